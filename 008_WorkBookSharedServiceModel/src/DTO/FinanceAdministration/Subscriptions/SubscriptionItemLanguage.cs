using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    /// <summary>
    /// SubscriptionItemLanguage
    /// </summary>
    [Alias("SubsItemLang")]
    public class SubscriptionItemLanguage
    {
        /// <summary>
        /// Int. PK.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        [Alias("RowId")]
        public int Id { get; set; }

        /// <summary>
        /// int. PK.
        /// </summary>
        [PrimaryKey]
        [Alias("SubsItemId")]
        [ForeignKeyInformation(typeof(SubscriptionItem))]
        public int SubscriptionItemId { get; set; }

        /// <summary>
        /// Int. FK. PK
        /// </summary>
        [PrimaryKey]
        [ForeignKeyInformation(typeof(LanguageDTO))]
        public int LCID { get; set; }

        /// <summary>
        /// String
        /// </summary>
        public string InvoiceText { get; set; }
    }
}
