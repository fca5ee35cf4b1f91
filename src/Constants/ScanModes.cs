/*
 * Seven string constants whose values equal their names, matching the non-settings MainWindow icon
 * entries in IconPath one for one.
 */
namespace MFScanUtility.Constants
{
    /// <summary>
    /// ScanMode
    /// </summary>
    public static class ScanModes
    {
        public const string Document = "Document";
        public const string Photo = "Photo";
        public const string Custom = "Custom";
        public const string Mail = "Mail";
        public const string OCR = "OCR";
        public const string Stitch = "Stitch";
        public const string ScanGear = "ScanGear";
    }
}
