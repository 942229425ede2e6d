using System.Windows;
using System.Windows.Controls;
using Microsoft.Phone.Controls;

namespace MobileAppv1
{
    public partial class AvailabilityMatcherSaaS : PhoneApplicationPage
    {
        public AvailabilityMatcherSaaS()
        {
            InitializeComponent();

            // DataClass.list was filled by the map page before navigating here.
            fillPage();
        }

        /// <summary>
        /// One button per course of every center in DataClass.list.
        /// </summary>
        private void fillPage()
        {
            Button button;
            for (int i = 0; i < DataClass.list.Count; i++)
            {
                for (int j = 0; j < DataClass.list[i].courses.Count; j++)
                {
                    button = new Button();
                    // The button name holds the positions of the center and the course, which
                    // b_Click parses back.
                    button.Name = i + " " + j;
                    button.Width = 450;
                    button.Content = DataClass.list[i].name + ": " + DataClass.list[i].courses[j].name;
                    button.Click += new RoutedEventHandler(b_Click);
                    listbox.Items.Add(button);
                }
            }
        }

        private void b_Click(object sender, RoutedEventArgs e)
        {
            Button b = (Button)sender;
            string[] position = b.Name.Split(' ');
            // findChoosedCenter starts its search at choosenCenterIndex, so it finds this center.
            DataClass.choosenCenterIndex = int.Parse(position[0]);
            DataClass.choosenCenter = DataClass.list[DataClass.choosenCenterIndex].name;
            DataClass.choosenCourse = DataClass.list[DataClass.choosenCenterIndex].courses[int.Parse(position[1])].name;
            this.NavigationService.Navigate(new System.Uri("/ReserveSession.xaml", System.UriKind.Relative));
        }
    }
}
