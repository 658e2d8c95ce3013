// The entities of the client's ContactRessourceDomainContext that this part lacked, written from the
// client's proxies of this namespace, and the interest code tables (dbo.InterestGroup, dbo.Interest,
// dbo.ResourceInterest, as the shared model's InterestGroup, Interest and ResourceInterest name them) that the
// interest tree and the search by interests read.
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services
{

    /// <summary>
    /// A row of dbo.Country (the members of the client's InterCountry entity of this namespace: CountryCd, key CountryId, CountryName).
    /// </summary>
    [Table(Name = "dbo.Country")]
    public class InterCountry
    {
        [Column(CanBeNull = false)]
        [StringLength(10)]
        public string CountryCd { get; set; }

        [Key]
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int CountryId { get; set; }

        [Column(CanBeNull = false)]
        [StringLength(255)]
        public string CountryName { get; set; }
    }

    /// <summary>
    /// A row of dbo.Lang (the members of the client's LangForContact entity of this namespace: IsTranslated, LangName, key LCID).
    /// </summary>
    [Table(Name = "dbo.Lang")]
    public class LangForContact
    {
        [Column]
        public bool IsTranslated { get; set; }

        [Column(CanBeNull = false)]
        [StringLength(255)]
        public string LangName { get; set; }

        [Key]
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int LCID { get; set; }
    }

    /// <summary>
    /// The client's InterestGroupTemp of this namespace (key Id, InterestGroupId, InterestId, IsChecked, key Parent, Title).
    /// </summary>
    public class InterestGroupTemp
    {
        [Key]
        public int Id { get; set; }

        public int? InterestGroupId { get; set; }

        public int? InterestId { get; set; }

        public bool IsChecked { get; set; }

        [Key]
        public int? Parent { get; set; }

        public string Title { get; set; }
    }

    /// <summary>
    /// A row of dbo.QuickSearhResourceData (the members of the client's QuickSearhResourceData entity of this namespace: key EmpId, IsActive, key ResourceId, ResourceNameClean, ResourceTypeId).
    /// </summary>
    [Table(Name = "dbo.QuickSearhResourceData")]
    public class QuickSearhResourceData
    {
        [Key]
        [Column(IsPrimaryKey = true)]
        public int EmpId { get; set; }

        [Column]
        public bool IsActive { get; set; }

        [Key]
        [Column(IsPrimaryKey = true)]
        public int ResourceId { get; set; }

        [Column(CanBeNull = false)]
        [StringLength(512)]
        public string ResourceNameClean { get; set; }

        [Column]
        public short ResourceTypeId { get; set; }
    }

    /// <summary>A group of interest codes (dbo.InterestGroup).</summary>
    [Table(Name = "dbo.InterestGroup")]
    public class InterestGroup
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true)]
        public int InterestGroupID { get; set; }

        [Column]
        public string GroupName { get; set; }
    }

    /// <summary>An interest code of a group (dbo.Interest).</summary>
    [Table(Name = "dbo.Interest")]
    public class Interest
    {
        [Column(Name = "InterestID", IsPrimaryKey = true, IsDbGenerated = true)]
        public int InterestId { get; set; }

        [Column]
        public string InterestName { get; set; }

        [Column(Name = "InterestGroupID")]
        public int InterestGroupId { get; set; }
    }

    /// <summary>An interest code of a resource (dbo.ResourceInterest).</summary>
    [Table(Name = "dbo.ResourceInterest")]
    public class ResourceInterest
    {
        [Column(Name = "RecID", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecId { get; set; }

        [Column(Name = "ResourceID")]
        public int ResourceId { get; set; }

        [Column(Name = "InterestID")]
        public int InterestId { get; set; }
    }
}
