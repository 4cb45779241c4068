// Stand-in for setting the machine's clock (the panel ControlCenterBasicTime would set the
// system time of the device). Nothing outside this program is changed: the time the user sets is
// kept as an offset from the machine's clock, for this program only and until it ends.
using System;

namespace ITC81DB.Controls
{
    public static class SystemClock
    {
        private static TimeSpan m_Offset = TimeSpan.Zero;

        /// <summary>
        /// The program's time: the machine's clock plus the offset.
        /// </summary>
        public static DateTime Now
        {
            get { return DateTime.Now + m_Offset; }
        }

        /// <summary>
        /// Makes Now read the given time from this moment on.
        /// </summary>
        public static void SetTime(DateTime time)
        {
            m_Offset = time - DateTime.Now;
        }
    }
}
