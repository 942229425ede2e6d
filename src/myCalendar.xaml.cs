/*
 * A page with no code of its own beyond loading its markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;

namespace MobileAppv1
{
    public partial class myCalendar : PhoneApplicationPage
    {
        public myCalendar()
        {
            InitializeComponent();
        }
    }
}
