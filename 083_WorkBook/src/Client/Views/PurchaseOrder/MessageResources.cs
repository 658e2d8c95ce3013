namespace WorkBook.Client.Views.PurchaseOrder
{
    /// <summary>
    /// The message ids that the purchase order names as MessageResources.X (written from its caller; no file holds them):
    /// the delete and approve confirmations. Own values (70604, 70605; no file shows them).
    /// </summary>
    public static class MessageResources
    {
        public const int DELETEPUCHASERORDER = 70604;
        public const int APPROVEPURCHASEORDER = 70605;
    }
}
