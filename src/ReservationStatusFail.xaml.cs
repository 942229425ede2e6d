/*
 * A page that only loads its view through InitializeComponent; it holds no state and no handlers.
 */
using Microsoft.Phone.Controls;

namespace MobileAppv1
{
    public partial class ReservationStatusFail : PhoneApplicationPage
    {
        public ReservationStatusFail()
        {
            InitializeComponent();
        }
    }
}
