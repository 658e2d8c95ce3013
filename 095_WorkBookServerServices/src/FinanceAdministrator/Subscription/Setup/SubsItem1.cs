using System;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup
{
    /// <summary>
    /// An item that can be added to a subscription (the client's SubsItem1 entity of this namespace: key ItemId, the
    /// item's defaults that the add dialog copies into the new item list row), read from dbo.SubsItem through SubsItem.
    /// </summary>
    public class SubsItem1
    {
        [Key]
        public int ItemId { get; set; }

        public Nullable<int> ItemNum { get; set; }

        public string ItemName { get; set; }

        public string Descr { get; set; }

        public Nullable<int> ItemGroupId { get; set; }

        public Nullable<int> AId { get; set; }

        public Nullable<int> CurrencyId { get; set; }

        public Nullable<decimal> DefaultPriceOneOff { get; set; }

        public Nullable<decimal> DefaultSubsFeePrice { get; set; }

        public bool IsDependent { get; set; }

        public Nullable<int> PriceModel { get; set; }

        public Nullable<decimal> CostPrice { get; set; }

        public Nullable<int> CreditorId { get; set; }

        public Nullable<int> MinimumQty { get; set; }
    }
}
