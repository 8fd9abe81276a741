using System;

namespace RED615Tool
{
    /// <summary>
    /// File version and IED type.
    /// </summary>
    public class XmlVersion
    {
        /// <summary>
        /// Negative when the file names no usable version.
        /// </summary>
        public int Major = -1;
        /// <summary>
        /// Free text, empty when absent; never null.
        /// </summary>
        public string IedType = string.Empty;
    }
}
