namespace WorkBook.Client.Views.Setup.FinanceSettings
{
    /// <summary>
    /// An id and the name shown for it (HoldingAccount lists its bank finance accounts as such pairs before it keys them
    /// by id). Written from its caller: no file of the first commit holds it.
    /// </summary>
    public class IdNamePair<TId, TName>
    {
        public IdNamePair(TId id, TName name)
        {
            this.Id = id;
            this.Name = name;
        }

        public TId Id { get; private set; }

        public TName Name { get; private set; }
    }
}
