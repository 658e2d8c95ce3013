/*
 * Price-quote related notification payloads with no constructors: callers set Id, Type and each
 * extra field themselves, and every class only fixes its NotificationChannel. The extra fields
 * name the job, price, activity line, currency or purchase order detail that the change belongs
 * to.
 */
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.Notifications
{
    public class PriceQuoteActivityPurchaseOrderDetailNotification : BaseNotification<int>
    {
        public int PriceQuoteActivityId { get; set; }
        public int PurchaseOrderDetailId { get; set; }

        public override NotificationChannel Channel => NotificationChannel.PriceQuoteActivityPurchaseOrderDetailNotification;
    }

    public class PriceQuoteVATAndTaxMethodNotification : BaseNotification<int>
    {
        public int MethodId { get; set; }

        public override NotificationChannel Channel => NotificationChannel.PriceQuoteVATAndTaxMethodNotification;
    }

    public class PriceQuoteStatusChangeNotification : BaseNotification<int>
    {
        /// <summary>
        /// Status as a plain int, with no enum type at this level.
        /// </summary>
        public int PriceQuoteStatus { get; set; }
        public int JobId { get; set; }
        /// <summary>
        /// Free-form action text; no values are defined here.
        /// </summary>
        public string Action { get; set; }

        public override NotificationChannel Channel => NotificationChannel.PriceQuoteStatusChangeNotification;
    }

    public class PriceQuoteUpdateNotification : BaseNotification<int>
    {
        public int JobId { get; set; }
        public int StatusId { get; set; }
        /// <summary>
        /// Read-only and mirrors the inherited Id, so setting Id is how a caller sets the price id
        /// here.
        /// </summary>
        public int PriceId => Id;

        public override NotificationChannel Channel => NotificationChannel.PriceQuoteUpdateNotification;
    }

    public class PriceQuoteCurrencyChangeNotification : BaseNotification<int>
    {
        public int JobId { get; set; }
        public int PriceQuoteCurrencyId { get; set; }

        public override NotificationChannel Channel => NotificationChannel.PriceQuoteCurrencyChangeNotification;
    }

    public class PriceQuoteActivityNotification : BaseNotification<int>
    {
        public int JobId { get; set; }
        /// <summary>
        /// Unlike PriceQuoteUpdateNotification, PriceId here is a separate settable field
        /// independent of Id.
        /// </summary>
        public int PriceId { get; set; }

        public override NotificationChannel Channel => NotificationChannel.PriceQuoteActivityNotification;
    }

    public class PricePhaseUpdateNotification : BaseNotification<int>
    {
        public int PriceQuoteId { get; set; }
        public int JobId { get; set; }

        public override NotificationChannel Channel => NotificationChannel.PricePhaseNotification;
    }

    public class PriceActivityLineMultiResourceUpdateNotification : BaseNotification<int>
    {
        public int PriceId { get; set; }
        public int ActivityLineId { get; set; }

        public override NotificationChannel Channel => NotificationChannel.PriceActivityLineMultiResourceNotification;
    }

    public class JobPriceQuoteApproversUpdateNotification: BaseNotification<int>
    {
        public int JobId { get; set; }
        public int PriceId { get; set; }
        public override NotificationChannel Channel => NotificationChannel.JobPriceQuoteApproversNotification;
    }

    public class JobPriceCurrencyReferenceUpdateNotification : BaseNotification<int>
    {
        /// <summary>
        /// Only the job price id is carried; no job id is included.
        /// </summary>
        public int JobPriceId { get; set; }
        public override NotificationChannel Channel => NotificationChannel.JobPriceCurrencyNotification;
    }

    public class PriceQuoteDisplaySettingUpdateNotification : BaseNotification<int>
    {
        public int ReferenceId { get; set; }
        /// <summary>
        /// A plain int rather than an enum; together with ReferenceId it identifies the record the
        /// display setting belongs to.
        /// </summary>
        public int ReferenceType { get; set; }
        /// <summary>
        /// The channel name differs from the class name: it reports on
        /// ActivityPriceQuoteDisplaySettingUpdateNotification.
        /// </summary>
        public override NotificationChannel Channel => NotificationChannel.ActivityPriceQuoteDisplaySettingUpdateNotification;
    }
}
