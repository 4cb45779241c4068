/*
 * Frame delimiter characters: STX 0x02 and ETX 0x03, plus carriage return 0x0d and line feed 0x0a,
 * which are also gathered in CharSaperate for use with String.Split.
 */
using System;

namespace ITC81DB
{
    public class SerialData
    {
        #region Public Fields

        public static readonly char STX = Convert.ToChar(0x02);
        public static readonly char[] CharSaperate = new char[] { '\r', '\n' };
        public static readonly char ETX = Convert.ToChar(0x03);
        public static readonly char ETXs1 = Convert.ToChar(0x0d);
        public static readonly char ETXs2 = Convert.ToChar(0x0a);

        #endregion
    }
}
