/*
 * Tests that the main page's buttons open the calendar and map pages.
 */
using System.Windows.Controls;
using Microsoft.Phone.Controls.Maps;
using Xunit;

namespace MobileAppv1.Tests
{
    public class MainPageTests : AppTest
    {
        [Fact]
        public void CalendarOpensTheCalendarPageWithItsTitle()
        {
            Tap("calendar");

            Assert.IsType<myCalendar>(Page);
            // Waits, because the title may not be on screen at once.
            Assert.NotNull(Wait<TextBlock>(text => text.Text == "my calendar"));
        }

        [Fact]
        public void StartReservationOpensTheMapPage()
        {
            Tap("start reservation");

            Assert.IsType<Map>(Assert.IsType<CenterLocatorSaaS>(Page).FindName("map1"));
        }
    }
}
