using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

// The customers, dimension roles and resources with initials that the client's GeneralApprovalDomainContext loads and
// the server lacked (written from its proxy entities of this namespace).
namespace WorkBook.Server.Services.Setup.CompanySettings.GeneralApprove
{
    /// <summary>
    /// The client's Cust entity of this namespace, on dbo.Cust.
    /// </summary>
    [Table(Name = "dbo.Cust")]
    public class Cust
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int CustId { get; set; }

        [Column]
        public string CustName { get; set; }

        [Column]
        public bool IsActive { get; set; }
    }

    /// <summary>
    /// The client's DimensionRole entity of this namespace, on dbo.DimensionRole.
    /// </summary>
    [Table(Name = "dbo.DimensionRole")]
    public class DimensionRole
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int Id { get; set; }

        [Column]
        public string RoleName { get; set; }
    }

    /// <summary>
    /// The client's RessWithInitials entity of this namespace, on dbo.Ress.
    /// </summary>
    [Table(Name = "dbo.Ress")]
    public class RessWithInitials
    {
        [Column]
        public string ResInitials { get; set; }

        [Column]
        public bool RessAktiv { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int RessID { get; set; }

        [Column]
        public string RessNavn { get; set; }

        [Column]
        public short RessTypeID { get; set; }

        [Column]
        public int? UserAcountType { get; set; }
    }
}
