using System;

namespace MFScanUtility.Constants
{
    /// <summary>
    /// Enum MessageType
    /// </summary>
    public enum EnumMessageType
    {
    	/// <summary>
    	/// Information
    	/// </summary>
    	Information,
    	/// <summary>
    	/// Error
    	/// </summary>
    	Error
    }
}
