/*
 * Keeps one latitude and longitude pair as static state shared across the app.
 */
namespace MobileAppv1
{
    public static class MyPosition
    {
        /// <summary>
        /// Both fields read 0 until something assigns them.
        /// </summary>
        static public double latitude;
        static public double longitude;
    }
}
