/*
 * Holds six named string codes as public constants, with no logic; nothing in this file reads or
 * sends them.
 */
namespace ITC81DB
{
    public class BarcodeShortCut
    {
        public const string MinAngle = "5362";
        public const string MaxAngle = "5363";
        public const string Frequency = "5364";
        public const string ReadingPhaseTimeout = "78";
        public const string Timeout = "79";
        public const string ReadingConditions = "5250";
    }
}
