using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Invoices
{
    /// <summary>
    /// Translated payment term text per language.
    /// </summary>
    [Route("/finance/paymenttermlang", Verbs = "POST", Summary = "Updates a PaymentTermTranslation")]
    [AliasAttribute("PayTermLang")]
    public class PaymentTermTranslation
    {
        /// <summary>
        /// Three properties are marked PrimaryKey, and only RowId auto-increments. A payment term
        /// and LCID pair identifies one translation.
        /// </summary>
        [AliasAttribute("RowId"), PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [AliasAttribute("PayTermId"), PrimaryKey, ForeignKeyInformation(typeof(PaymentTerms), nameof(PaymentTerms.Id))]
        public int PaymentTermId { get; set; }

        [PrimaryKey, ForeignKeyInformation(typeof(LanguageDTO), nameof(LanguageDTO.Id))]
        public int LCID { get; set; }

        public string InvoiceText { get; set; }

        /// <summary>
        /// Name, Description and IsTranslated are the translatable copy that activating a language
        /// writes (GlobalizationService); IsTranslated stays false until the text is edited.
        /// </summary>
        public string Name { get; set; }

        public string Description { get; set; }

        public bool IsTranslated { get; set; }
    }
}
