namespace WorkBook.RestEngine
{
    /// <summary>
    /// A service whose work runs in a transaction on its connection and that can commit it before the request ends
    /// (062's purchase order approval commits the approval before it raises the approved event). Written from that
    /// caller; no file declares it.
    /// </summary>
    public interface IHasTransaction
    {
        /// <summary>
        /// Commits the transaction open on the service's connection; does nothing when none is open.
        /// </summary>
        void CommitTransaction();
    }
}
