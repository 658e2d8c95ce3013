namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Written from its caller (CopyInvoiceFromJob, which switches on THBEnum.ParentType; no file holds it).
    /// </summary>
    public static class THBEnum
    {
        /// <summary>
        /// What an invoice is copied into: Price = 1 (the value JobPrice opens the copy with, together with its price
        /// id); Job = 2 (own value: no caller shows it).
        /// </summary>
        public enum ParentType
        {
            Price = 1,
            Job = 2
        }
    }
}
