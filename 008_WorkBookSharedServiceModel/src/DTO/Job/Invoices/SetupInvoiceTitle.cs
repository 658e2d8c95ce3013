/*
 * Defines two shapes of invoice title setup. SetupInvoiceTitleVisualization maps the
 * SetupInvoiceTitleView source and adds the language name and the standard and type titles for
 * display. SetupInvoiceTitle is the body of the PUT route that creates a title with its name,
 * header, footer, invoice-date label and translation flag. Both tie a title to an invoice type
 * through wbEnum and to a language through LCID.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    [AliasAttribute("SetupInvoiceTitleView")]
    public class SetupInvoiceTitleVisualization
    {
        [AliasAttribute("SetupInvoiceTitleId")]
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public string Label { get; set; }
        [AliasAttribute("EnumVal"), ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), 44)]
        public int InvoiceTypeId { get; set; }
        /// <summary>
        /// Both Id and LCID carry PrimaryKey here, whereas SetupInvoiceTitle marks only Id as its
        /// key.
        /// </summary>
        [AliasAttribute("LCID"), PrimaryKey, ForeignKeyInformation(typeof(LanguageDTO), "Id")]
        public int LanguageCodeId { get; set; }
        [AliasAttribute("LangName")]
        public string LanguageName { get; set; }
        public string StandardTitle { get; set; }
        public string TypeTitle { get; set; }
        public bool IsDefault { get; set; }
    }

    [Route("/job/invoice/title/", "PUT", Summary = "Creates a new invoice title")]
    public class SetupInvoiceTitle
    {
        [AliasAttribute("SetupInvoiceTitleId")]
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// The enum key is named by the string "HeaderId" here rather than by nameof as in the view
        /// class, so renaming wbEnum.HeaderId would not be caught at this spot.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", 44)]
        public int InvoiceTypeId { get; set; }
        [ForeignKeyInformation(typeof(LanguageDTO), "Id"), AliasAttribute("LCID")]
        public int LanguageCodeId { get; set; }

        /// <summary>
        /// The title's wording (name, header, footer, invoice-date label) that activating a
        /// language copies; IsTranslated stays false until the copy is edited.
        /// </summary>
        public string Name { get; set; }
        public string Header { get; set; }
        public string Footer { get; set; }
        public string InvoiceDate { get; set; }
        public bool IsTranslated { get; set; }
        public string TypeTitle { get; set; }
        public bool IsDefault { get; set; }
    }
}
