using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

// The entities of the subscriptions that the client's SubscriptionDomainContext loads and the server lacked (written
// from its proxy entities of this namespace, on the tables the tree names).
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    /// <summary>
    /// The client's CompText entity of this namespace, on dbo.CompText.
    /// </summary>
    [Table(Name = "dbo.CompText")]
    public class CompText
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int CompId { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int LCID { get; set; }

        [Column]
        public int RecId { get; set; }

        [Column]
        public string TextHeading { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int TextId { get; set; }

        [Column]
        public string TextVal { get; set; }
    }

    /// <summary>
    /// The client's SubsCust2 entity of this namespace, on dbo.SubsCust.
    /// </summary>
    [Table(Name = "dbo.SubsCust")]
    public class SubsCust2
    {
        [Column]
        public int CustId { get; set; }

        [Column]
        public int? DebtorId { get; set; }

        [Column]
        public string Email { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int SubsCustId { get; set; }
    }

    /// <summary>
    /// The client's Ress1 entity of this namespace, on dbo.Ress.
    /// </summary>
    [Table(Name = "dbo.Ress")]
    public class Ress1
    {
        [Column]
        public bool RessAktiv { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int? RessID { get; set; }

        [Column]
        public string RessNavn { get; set; }

        [Column]
        public short RessTypeID { get; set; }

        [Column]
        public int? UserAcountType { get; set; }
    }
}
