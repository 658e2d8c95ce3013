/*
 * Translation is the entity that the domain service reads and writes; one instance is identified
 * by its key, property and LCID taken together.
 */
namespace WorkBook.Server.Services.Translation
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;


    public class Translation
    {
        /// <summary>
        /// Filled only when InsertTranslation creates a new control row.
        /// </summary>
        public int RecordID { get; set; }

        [Key]
        public string TranslationKey { get; set; }

        [Key]
        public string Property { get; set; }

        [Key]
        public int WorkBookLCID { get; set; }

        public string OriginalText { get; set; }

        public string TranslatedText { get; set; }

        public int Status { get; set; }

        public string Comment { get; set; }

        public string Uri { get; set; }

    }
}
