using System.Windows;
using Microsoft.Phone.Controls;

namespace MobileAppv1
{
    public partial class App : Application
    {
        /// <summary>
        /// The frame that shows the app's pages. The phone navigates it to the first page.
        /// </summary>
        public PhoneApplicationFrame RootFrame { get; private set; }

        public App()
        {
            InitializeComponent();

            RootFrame = new PhoneApplicationFrame();
            RootVisual = RootFrame;
        }
    }
}
