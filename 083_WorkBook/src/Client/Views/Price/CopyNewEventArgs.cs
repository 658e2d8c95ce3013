using System;

namespace WorkBook.Client.Views.Price
{
    /// <summary>
    /// What the price-duplicate dialog (JobPriceDuplicate) hands to JobPrice for a copy of the current price (in no
    /// file of the first commit; written from those two callers): the arguments of CopyNewJobPriceQuery.
    /// </summary>
    public class CopyNewEventArgs : EventArgs
    {
        public int JobIdNew { get; set; }

        public bool UpdatePrice { get; set; }

        public bool SetCopyMark { get; set; }

        public DateTime PriceDate { get; set; }

        public string PriceTitle { get; set; }

        public bool CancelOriginal { get; set; }
    }
}
