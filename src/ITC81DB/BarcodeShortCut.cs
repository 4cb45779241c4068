namespace ITC81DB
{
    /// <summary>
    /// Read-only codes, one per barcode setting, referenced by name.
    /// </summary>
    public class BarcodeShortCut
    {
        public static readonly string MinAngle = "5362";
        public static readonly string MaxAngle = "5363";
        public static readonly string Frequency = "5364";
        public static readonly string ReadingPhaseTimeout = "78";
        public static readonly string Timeout = "79";
        public static readonly string ReadingConditions = "5250";
    }
}
