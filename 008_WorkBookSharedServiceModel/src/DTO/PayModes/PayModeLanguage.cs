/*
 * Maps the per-language texts of a pay mode from the PayModeDbLang table. These are the invoice
 * and credit note texts, the label and annotation layout, an optional currency, and a copied name
 * and comment.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.PayModes
{
    [Alias("PayModeDbLang")]
    public class PayModeLanguage
    {
        /// <summary>
        /// RecId is generated on insert, and PayModeId and LCID also carry PrimaryKey, so keep all
        /// three in step when changing the key.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }

        [PrimaryKey]
        [Alias("DbPayModeId")]
        [ForeignKeyInformation(typeof(PayMode), nameof(PayMode.Id))]
        public int PayModeId { get; set; }

        /// <summary>
        /// LCID holds a LanguageDTO.Id.
        /// </summary>
        [PrimaryKey]
        [ForeignKeyInformation(typeof(LanguageDTO), nameof(LanguageDTO.Id))]
        public int LCID { get; set; }

        [Alias("PayTextInvoice")]
        public string InvoiceText { get; set; }

        [Alias("PayTextCreditnote")]
        public string CreditNoteText { get; set; }

        [Alias("PayLabel")]
        public string Label { get; set; }

        [Alias("PayDbAnnotationLayout")]
        public string AnnotationLayout { get; set; }

        public int? CurrencyId { get; set; }

        /// <summary>
        /// The pay mode's name and comment copied when a language is activated; IsTranslated stays
        /// false until the copy is edited.
        /// </summary>
        public string Name { get; set; }

        public string Comment { get; set; }

        public bool IsTranslated { get; set; }
    }

}
