/*
 * Declares string constants whose values are each exactly their own names, so code can use a
 * compile-time symbol while the string handed on stays identical. Entries are grouped by comment
 * into title, settings, scan now, objective, functions, common, about and error, with STRINGID and
 * CTRLID prefixes kept apart.
 */
namespace MFScanUtility.Constants
{
    /// <summary>
    /// ResourceIDs
    /// </summary>
    public static class ResourceIds
    {
        /// <summary>
        /// helpURL is the only key in mixed case; since the value equals the name, that casing
        /// carries into the string as well.
        /// </summary>
        public const string helpURL = "helpURL";
        public const string SUL_STRINGID_SCANUTILITY_TITLE = "SUL_STRINGID_SCANUTILITY_TITLE";
        /// <summary>
        /// The CTRLID prefix sets these keys apart from the STRINGID ones; value and name still
        /// match exactly.
        /// </summary>
        public const string SUL_CTRLID_BUTTON_WEBHELP = "SUL_CTRLID_BUTTON_WEBHELP";
        //Settings
        public const string SUL_STRINGID_SETTING_TITLE = "SUL_STRINGID_SETTING_TITLE";
        public const string SUL_STRINGID_SCAN_SETTING = "SUL_STRINGID_SCAN_SETTING";
        public const string SUL_STRINGID_DEVICE_NAME = "SUL_STRINGID_DEVICE_NAME";
        //Scan Now
        public const string SUL_STRINGID_SCANNOW_TITLE = "SUL_STRINGID_SCANNOW_TITLE";
        //Objective
        public const string SUL_STRINGID_DOCUMENTTYPE_TITLE = "SUL_STRINGID_DOCUMENTTYPE_TITLE";
        public const string SUL_STRINGID_DOCUMENT = "SUL_STRINGID_DOCUMENT";
        /// <summary>
        /// Objective and function entries come as STRINGID and CTRLID pairs sharing a suffix, e.g.
        /// SUL_STRINGID_PHOTO with SUL_CTRLID_FUNCBUTTON_PHOTO, so keep that pairing when adding
        /// one.
        /// </summary>
        public const string SUL_CTRLID_FUNCBUTTON_DOCUMENT = "SUL_CTRLID_FUNCBUTTON_DOCUMENT";
        public const string SUL_STRINGID_PHOTO = "SUL_STRINGID_PHOTO";
        public const string SUL_CTRLID_FUNCBUTTON_PHOTO = "SUL_CTRLID_FUNCBUTTON_PHOTO";
        public const string SUL_STRINGID_CUSTOM = "SUL_STRINGID_CUSTOM";
        public const string SUL_CTRLID_FUNCBUTTON_CUSTOM = "SUL_CTRLID_FUNCBUTTON_CUSTOM";
        public const string SUL_STRINGID_OBJECTIVE_TITLE = "SUL_STRINGID_OBJECTIVE_TITLE";
        //Functions
        public const string SUL_STRINGID_FUNC_MAIL = "SUL_STRINGID_FUNC_MAIL";
        public const string SUL_CTRLID_FUNCBUTTON_MAIL = "SUL_CTRLID_FUNCBUTTON_MAIL";
        public const string SUL_STRINGID_FUNC_OCR = "SUL_STRINGID_FUNC_OCR";
        public const string SUL_CTRLID_FUNCBUTTON_OCR = "SUL_CTRLID_FUNCBUTTON_OCR";
        public const string SUL_STRINGID_FUNCTIONS_TITLE = "SUL_STRINGID_FUNCTIONS_TITLE";
        /// <summary>
        /// The IMAGEMERGE suffix here differs from the Stitch name used in ScanModes and IconPath,
        /// so a search by one name misses the other.
        /// </summary>
        public const string SUL_STRINGID_IMAGEMERGE = "SUL_STRINGID_IMAGEMERGE";
        public const string SUL_CTRLID_FUNCBUTTON_IMAGEMERGE = "SUL_CTRLID_FUNCBUTTON_IMAGEMERGE";
        public const string SUL_STRINGID_SCANGEAR = "SUL_STRINGID_SCANGEAR";
        public const string SUL_CTRLID_FUNCBUTTON_SCANGEAR = "SUL_CTRLID_FUNCBUTTON_SCANGEAR";
        //Common
        public const string SU_STRINGID_OK = "SU_STRINGID_OK";
        /// <summary>
        /// Common keys use the SU_ prefix rather than SUL_, so a key must be spelled with its exact
        /// prefix.
        /// </summary>
        public const string SU_STRINGID_CANCEL = "SU_STRINGID_CANCEL";
        //About
        public const string IDS_ABOUTBOX = "IDS_ABOUTBOX";
        /// <summary>
        /// About keys start with IDS_, and IDS_ABOUTBOX has no STRINGID part.
        /// </summary>
        public const string IDS_STRINGID_ABOUT = "IDS_STRINGID_ABOUT";
        //Error
        public const string IDS_STRINGID_ERROR_CONTENTS01 = "IDS_STRINGID_ERROR_CONTENTS01";
        /// <summary>
        /// Error suffixes are not consecutive (01 to 04, then 38 and 56), so the next key cannot be
        /// found by adding one to the last number.
        /// </summary>
        public const string IDS_STRINGID_ERROR_CONTENTS02 = "IDS_STRINGID_ERROR_CONTENTS02";
        public const string IDS_STRINGID_ERROR_CONTENTS03 = "IDS_STRINGID_ERROR_CONTENTS03";
        public const string IDS_STRINGID_ERROR_CONTENTS04 = "IDS_STRINGID_ERROR_CONTENTS04";
        public const string IDS_STRINGID_ERROR_CONTENTS38 = "IDS_STRINGID_ERROR_CONTENTS38";
        public const string IDS_STRINGID_ERROR_CONTENTS56 = "IDS_STRINGID_ERROR_CONTENTS56";
    }
}
