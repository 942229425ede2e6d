/*
 * Shows the chosen course of the chosen center and lets the user book one of its sessions. On
 * construction it finds the center and course named in DataClass, lists one button per course
 * detail with its time and free places, and adds the course description last. A tap sends the
 * three indexes to ReserveCourseAsync, and the reply leads to a success or a failure page.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Phone.Controls;
using MobileAppv1.ServiceReference1;
using System;

namespace MobileAppv1
{
    public partial class ReserveSession : PhoneApplicationPage
    {
        public ReserveSession()
        {
            InitializeComponent();

            // Runs in the constructor, so DataClass must already hold the chosen names and the
            // details list when this page opens.
            fillPage();
        }

        private void fillPage()
        {
            // Must run first: it sets choosenCenterIndex, which the next line and
            // findChoosedCourseIndex both use.
            centerName.Text = DataClass.findChoosedCenter().name;
            CourseName.Text = DataClass.list[DataClass.choosenCenterIndex].courses[DataClass.findChoosedCourseIndex()].name;
            Button button;
            int size = DataClass.list[DataClass.choosenCenterIndex].courses[DataClass.choosenCourseIndex].coursedetails.Count;
            for (int i = 0; i < size; i++)
            {
                button = new Button();
                // The index is kept in Name so b_Click can turn it back into the detail index.
                button.Name = i.ToString();
                button.Width = 450;
                // Free places are nbMax minus nbPlaces, so a session with nbMax 20 and nbPlaces 15
                // shows "5 places available".
                button.Content = DataClass.list[DataClass.choosenCenterIndex].courses[DataClass.choosenCourseIndex].coursedetails[i].time.ToString()
                       + "\n" + (DataClass.list[DataClass.choosenCenterIndex].courses[DataClass.choosenCourseIndex].coursedetails[i].nbMax - DataClass.list[DataClass.choosenCenterIndex].courses[DataClass.choosenCourseIndex].coursedetails[i].nbPlaces)
                      + " places available";
                button.Click += new RoutedEventHandler(b_Click);
                listbox.Items.Add(button);
            }
            TextBlock t = new TextBlock();
            t.Text = DataClass.list[DataClass.choosenCenterIndex].courses[DataClass.choosenCourseIndex].desciption;
            listbox.Items.Add(t);
        }

        private void b_Click(object sender, RoutedEventArgs e)
        {
            Button b = (Button)sender;
            Service1Client proxy = new Service1Client();
            proxy.ReserveCourseCompleted += new EventHandler<ReserveCourseCompletedEventArgs>(proxy_ReserveCourseCompleted);
            // Sends positions in DataClass.list, its courses and their details, not stored ids.
            proxy.ReserveCourseAsync(DataClass.choosenCenterIndex, DataClass.choosenCourseIndex, int.Parse(b.Name));
        }
        public void proxy_ReserveCourseCompleted(object obj, ReserveCourseCompletedEventArgs e)
        {
            // True means booked. Either way the app moves to a status page, and a failed call shows
            // the failure page.
            if (e.Error == null && e.Result)
            {
                this.NavigationService.Navigate(new System.Uri("/ReservationStatusOk.xaml", System.UriKind.Relative));
            }
            else
            {
                this.NavigationService.Navigate(new System.Uri("/ReservationStatusFail.xaml", System.UriKind.Relative));
            }

        }
        private void goToCalendar_click(object sender, EventArgs e)
        {
            this.NavigationService.Navigate(new System.Uri("/myCalendar.xaml", System.UriKind.Relative));
        }

    }
}
