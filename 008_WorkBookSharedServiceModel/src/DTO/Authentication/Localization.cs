using System;

namespace WorkBook.Shared.ServiceModel.DTO.Authentication
{
    /// <summary>
    /// The localization
    /// </summary>
    /// <remarks>
    /// Localization has been simplified in a way that
    /// WorkBook UI is now driven by an additional two
    /// statuses to override resource information.
    ///
    /// This is driven from resource language.
    ///
    /// The "decimal group" and "decimal separator" should
    /// be scaled out in to an additional table for format
    /// management.
    /// </remarks>
    [DatabaseTable(isExisting: false)]
    public class Localization
    {
        public Localization()
        {
        }

        /// <summary>
        /// The user's language and patterns (092 CurrentSessionDtoBuilder builds it from the user settings
        /// GlobalizeLanguage / GlobalizeDatePattern / GlobalizeTimePattern; the date pattern is the DateTimePattern).
        /// </summary>
        public Localization(string language, string dateTimePattern, string timePattern)
        {
            Language = language;
            DateTimePattern = dateTimePattern;
            TimePattern = timePattern;
        }

        /// <summary>
        /// The language
        /// </summary>
        /// <value>The language.</value>
        public string Language { get; set; }

        /// <summary>
        /// Date time pattern
        /// </summary>
        /// <value>The date time pattern.</value>
        /// <remarks>
        /// Simple: dd-MM-yyyy<para />
        /// Short: dd. mmm. yy<para />
        /// Medium: dd. mmm. yyyy<para />
        /// Long: d. mmmm yyyy<para />
        /// </remarks>
        public string DateTimePattern { get; set; }

        /// <summary>
        /// Time pattern
        /// </summary>
        /// <value>The time pattern.</value>
        public string TimePattern { get; set; }

        /// <summary>
        /// DEPR: This have been hooked to DateTimePattern - to good to let go.
        /// </summary>
        /// <value>The date pattern.</value>
        [Obsolete("The user settings does not exist. Kept for backwards compatibility.")]
        public string DatePattern => "short";

        /// <summary>
        /// DEPR: This have been hooked to DateTimePattern - to good to let go.
        /// </summary>
        /// <value>The decimal group.</value>
        [Obsolete("The user settings does not exist. Kept for backwards compatibility.")]
        public string DecimalGroup => string.Empty;

        /// <summary>
        /// DEPR: This have been hooked to DateTimePattern - to good to let go.
        /// </summary>
        /// <value>The decimal separator.</value>
        [Obsolete("The user settings does not exist. Kept for backwards compatibility.")]
        public string DecimalSeparator => string.Empty;
    }
}
