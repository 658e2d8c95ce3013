using System.Collections.Generic;

namespace WorkBook.Client.Controls.TranslationLayer
{
    /// <summary>
    /// Translation status class
    /// </summary>
    public class TranslationStatus
    {
        /// <summary>
        /// Gets or sets translation status
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// Gets or sets translation description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets translation status list
        /// </summary>
        public List<TranslationStatus> TranslationStatusList
        {
            get
            {
                // A new list is built on every read, so changes made to the returned list are
                // lost.
                return GetTranslationStatusList();
            }
        }

        /// <summary>
        /// Get translation status list
        /// </summary>
        /// <returns>list of translation statuses</returns>
        private static List<TranslationStatus> GetTranslationStatusList()
        {
            // Codes rise in steps of ten; 0, "Not translated", is listed last, not in numeric
            // order.
            return new List<TranslationStatus>
            {
                new TranslationStatus { Status = 10, Description = "Auto translated" },
                new TranslationStatus { Status = 20, Description = "Awaiting approval" },
                new TranslationStatus { Status = 30, Description = "Outdated" },
                new TranslationStatus { Status = 40, Description = "Use fallback value" },
                new TranslationStatus { Status = 50, Description = "Approved" },
                new TranslationStatus { Status = 0, Description = "Not translated" }
            };
        }
    }
}
