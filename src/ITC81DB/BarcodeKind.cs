namespace ITC81DB
{
    /// <summary>
    /// Values of SystemConfigurationItem2.Barcode, compared with it as int.
    /// </summary>
    public static class BarcodeKind
    {
        public const int None = 0;
    }
}
