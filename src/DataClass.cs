/*
 * Holds, as static state shared between pages, the detailed centers and the chosen center and
 * course. findChoosedCenter must run before findChoosedCourseIndex, because the second searches
 * the courses of the center at choosenCenterIndex.
 */
using System.Collections.Generic;
using MobileAppv1.ServiceReference1;

namespace MobileAppv1
{
    public static class DataClass
    {
        public static List<Center> list = new List<Center>();
        public static string choosenCenter;
        public static string choosenCourse;
        public static int choosenCenterIndex;
        public static int choosenCourseIndex;

        public static void Add(List<Center> CentersList)
        {
            foreach (Center center in CentersList)
            {
                list.Add(center);
            }
        }

        /// <summary>
        /// Scans from the current choosenCenterIndex rather than from zero, and leaves the index on
        /// the match. With names [A, B, C], a start of 0 and the target "B", the result is 1. With
        /// no match the scan stops at the count, and the step back gives the last center.
        /// </summary>
        public static Center findChoosedCenter()
        {
            bool flag = true;
            int size = list.Count;
            while (flag && choosenCenterIndex < size)
            {
                Center c = list[choosenCenterIndex];
                if (c.name == choosenCenter)
                {
                    flag = false;
                }
                choosenCenterIndex++;
            }

            choosenCenterIndex--;
            return list[choosenCenterIndex];
        }

        /// <summary>
        /// The same scan over the chosen center's courses, starting at 0. Three courses with no
        /// match give 2, and an empty list gives -1.
        /// </summary>
        public static int findChoosedCourseIndex()
        {
            bool flag = true;
            int i = 0;
            int size = list[choosenCenterIndex].courses.Count;
            while (flag && i < size)
            {
                course c = list[choosenCenterIndex].courses[i];
                if (c.name == choosenCourse)
                {
                    flag = false;
                }
                i++;
            }
            i--;
            choosenCourseIndex = i;
            return choosenCourseIndex;
        }
    }
}
