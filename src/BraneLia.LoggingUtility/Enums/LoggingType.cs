/*
 * Logging categories, each with an uppercase Description label.
 */
using System.ComponentModel;

namespace BraneLia.LoggingUtility.Enums
{
    public enum LoggingType
    {
        /// <summary>
        /// Empty is listed first, so it is the enum's default value, zero.
        /// </summary>
        [Description("EMPTY")]
        Empty,

        [Description("DEBUG")]
        Debug,

        [Description("ERROR")]
        Error,

        [Description("SOFT ERROR")]
        SoftError,

        [Description("HARD ERROR")]
        HardError
    }
}
