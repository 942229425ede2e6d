using System;
using System.Globalization;
using System.Windows;
using Microsoft.Phone.Controls;

namespace MobileAppv1
{
    public partial class SetMyPosition : PhoneApplicationPage
    {
        public SetMyPosition()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the typed position in MyPosition and goes back. The fields are read with the
        /// invariant culture, so "36.8" is 36.8 whatever the phone's language.
        /// </summary>
        private void save_click(object sender, EventArgs e)
        {
            double lat, lon;
            if (!double.TryParse(latitude.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out lat)
                || !double.TryParse(longitude.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out lon))
            {
                MessageBox.Show("Type a latitude and a longitude in degrees, such as 36.8 and 10.18.");
                return;
            }
            MyPosition.latitude = lat;
            MyPosition.longitude = lon;
            this.NavigationService.GoBack();
        }
    }
}
