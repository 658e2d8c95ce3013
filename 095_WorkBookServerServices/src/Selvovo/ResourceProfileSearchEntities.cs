using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

// The entities of the resource profile search that the client's ResourceProfileDomainContext loads and the server
// lacked (written from its proxy entities of this namespace), and the rows of the search's result procedure.
namespace WorkBook.Server.Services.Selvovo
{
    /// <summary>
    /// The client's ResourceList entity of this namespace, on dbo.Ress.
    /// </summary>
    [Table(Name = "dbo.Ress")]
    public class ResourceList
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int RessID { get; set; }

        [Column]
        public string RessNavn { get; set; }

        [Column]
        public string ResInitials { get; set; }

        [Column]
        public short RessTypeID { get; set; }
    }

    /// <summary>
    /// The client's ResourceProfileSearch entity of this namespace, on dbo.ResourceProfileSearch.
    /// </summary>
    [Table(Name = "dbo.ResourceProfileSearch")]
    public class ResourceProfileSearch
    {
        [Column]
        public int? ProfileID { get; set; }

        [Column]
        public string ProfileText { get; set; }

        [Column]
        public decimal? ProfileValue { get; set; }

        [Column]
        public int? ProfileValueOperator { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int RecId { get; set; }

        [Column]
        public int? ResourceTypeId { get; set; }

        [Column]
        public int? SubjectID { get; set; }

        [Column]
        public int? UserId { get; set; }
    }

    /// <summary>
    /// A resource found by dbo.ResourceProfileSearchGetResult.
    /// </summary>
    public class ResourceProfileSearchGetResultResult
    {
        [Column]
        public int RessID { get; set; }
    }
}
