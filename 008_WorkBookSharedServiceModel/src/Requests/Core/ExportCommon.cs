/*
 * Holds shared export settings: output format, CSV separator, encoding and culture, header row,
 * grouping, and PDF title texts. It has no route or IReturn type of its own.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System.ComponentModel;

namespace WorkBook.Shared.ServiceModel.Requests.Core
{
    [Description("NoTest")]
    [DatabaseTable(false)]
    public class ExportCommon
    {
        /// <summary>
        /// Nullable, so an omitted value can be told apart from an explicit false. The description
        /// gives false as the default.
        /// </summary>
        [ApiMember(Name = "GroupData", Description = "Optionally group data, default false")]
        public bool? GroupData { get; set; }
        /// <summary>
        /// A free-form string rather than an enum, so nothing in this class limits it to the three
        /// formats listed.
        /// </summary>
        [ApiMember(Name = "Format", Description = "Currently supported formats: xlsx (default), csv, pdf")]
        public string Format { get; set; }
        /// <summary>
        /// Seperator is the ApiMember name clients send, so renaming the property changes the
        /// request contract.
        /// </summary>
        [ApiMember(Name = "Seperator", Description = "Seperator for CSV")]
        public string Seperator { get; set; }
        [ApiMember(Name = "TextEncoding", Description = "Output encoding for CSV")]
        public string TextEncoding { get; set; }
        [ApiMember(Name = "Culture", Description = "Culture used for formatting values in CSV")]
        public string Culture { get; set; }
        [ApiMember(Name = "IncludeHeaderRow", Description = "Include header row")]
        public bool? IncludeHeaderRow { get; set; }
        [ApiMember(Name = "Title", Description = "Title of the report, only used in pdf export", IsRequired = false)]
        public string Title { get; set; }
        [ApiMember(Name = "Subtitle", Description = "Subtitle of the report, only used in pdf export", IsRequired = false)]
        public string Subtitle { get; set; }

    }

}
