/*
 * The start page. Its three handlers navigate to the calendar page, to the page for setting the
 * position, and to the center search page where a reservation begins. It holds no state of its
 * own.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

namespace MobileAppv1
{
    public partial class MainPage : PhoneApplicationPage
    {
        // Constructor
        public MainPage()
        {
            InitializeComponent();

        }
        private void Calendar_click(object sender, EventArgs e)
        {

            this.NavigationService.Navigate(new System.Uri("/myCalendar.xaml", System.UriKind.Relative));
        }

        private void SettingMyPosition(object sender, EventArgs e)
        {
            this.NavigationService.Navigate(new System.Uri("/SetMyPosition.xaml", System.UriKind.Relative));
            
        }

        private void StartReservation_Click(object sender, EventArgs e)
        {
            this.NavigationService.Navigate(new System.Uri("/CenterLocatorSaaS.xaml", System.UriKind.Relative));
            
        }
    }
}
