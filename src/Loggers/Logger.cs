using System;
using System.IO;

namespace MFScanUtility.Loggers
{
    /// <summary>
    /// Logger
    /// </summary>
    public static class Logger
    {
        /// <summary>
        /// The error log, under the user's local application data folder.
        /// </summary>
        public static readonly string LogFilePath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
            "Selnevel", "MF Scan Utility", "Error.log");

        /// <summary>
        /// Append one line with the time and the exception's text to the error log. It is called
        /// from catch blocks, so a failure to write is swallowed.
        /// </summary>
        /// <param name="exception">The exception to log</param>
        public static void WriteError(Exception exception)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(LogFilePath));
                File.AppendAllText(LogFilePath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + exception.ToString().Replace(Environment.NewLine, " ") + Environment.NewLine);
            }
            catch
            {
            }
        }
    }
}
