/*
 * Holds rooted resource paths to PNG icons, all under /Assets/Icons and all file names ending in
 * _N; a value is a path string only, so a renamed file breaks it silently.
 */
namespace MFScanUtility.Constants
{
    /// <summary>
    /// IconPath
    /// </summary>
    public static class IconPath
    {
        public const string MainWindow_Settings = @"/Assets/Icons/MainSetting_N.png";
        public const string MainWindow_Document = @"/Assets/Icons/PDF_N.png";
        public const string MainWindow_Photo = @"/Assets/Icons/Photo_N.png";
        public const string MainWindow_Custom = @"/Assets/Icons/Custom_N.png";
        public const string MainWindow_Mail = @"/Assets/Icons/Mail_N.png";
        public const string MainWindow_OCR = @"/Assets/Icons/OCR_N.png";
        /// <summary>
        /// MainWindow_Stitch points at ImageMerge_N.png, so this file's name differs from its
        /// constant's.
        /// </summary>
        public const string MainWindow_Stitch = @"/Assets/Icons/ImageMerge_N.png";
        public const string MainWindow_ScanGear = @"/Assets/Icons/ScanGear_N.png";
    }
}
