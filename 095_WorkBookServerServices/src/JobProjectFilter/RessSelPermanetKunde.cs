using System.Data.Linq.Mapping;

namespace JobProjectFilter
{
    /// <summary>
    /// A customer of a permanent selection (SelID, KundeRessID; the server's only; selection 1 holds the customers
    /// that the client lists show without a pinned state), dbo.RessSelPermanetKunde.
    /// </summary>
    [Table(Name = "dbo.RessSelPermanetKunde")]
    public class RessSelPermanetKunde
    {
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int SelID { get; set; }

        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int KundeRessID { get; set; }
    }
}
