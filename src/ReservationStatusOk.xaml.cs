/*
 * Another page that does nothing beyond loading its view with InitializeComponent.
 */
using Microsoft.Phone.Controls;

namespace MobileAppv1
{
    public partial class ReservationStatusOk : PhoneApplicationPage
    {
        public ReservationStatusOk()
        {
            InitializeComponent();
        }
    }
}
