/*
 * Maps each country row of the country table for LINQ to SQL and gives each column the validation
 * attributes that match it. CountryId is the key. The code and name columns are required. Every
 * other column may be null: the string columns have StringLength limits, and the integer columns
 * are nullable ints.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// A country of prospect accounts (the client's CountryProspect: key CountryId and the country's columns), dbo.Country.
    /// </summary>
    [Table(Name = "dbo.Country")]
    public class CountryProspect
    {
        /// <summary>
        /// Key marks CountryId as the entity key for validation, and IsPrimaryKey does the same for
        /// LINQ to SQL identity tracking.
        /// </summary>
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CountryId { get; set; }

        /// <summary>
        /// Required with StringLength(10) mirrors the NOT NULL NVarChar(10) column, so an empty or
        /// longer code fails validation before it reaches the database.
        /// </summary>
        [Required]
        [StringLength(10)]
        [Column(DbType = "NVarChar(10) NOT NULL", CanBeNull = false)]
        public string CountryCd { get; set; }

        [Required]
        [StringLength(255)]
        [Column(DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string CountryName { get; set; }

        /// <summary>
        /// The ISO code columns allow null, so only their length is checked.
        /// </summary>
        [StringLength(5)]
        [Column(DbType = "NVarChar(5)")]
        public string Iso2Cd { get; set; }

        [StringLength(5)]
        [Column(DbType = "NVarChar(5)")]
        public string Iso3Cd { get; set; }

        /// <summary>
        /// The integer columns from here on are int? so that a NULL in the database reads back as
        /// null instead of failing materialisation.
        /// </summary>
        [Column]
        public int? MajorLCID { get; set; }

        [StringLength(100)]
        [Column(DbType = "NVarChar(100)")]
        public string FlagImage16px { get; set; }

        [StringLength(100)]
        [Column(DbType = "NVarChar(100)")]
        public string FlagIcon16px { get; set; }

        [Column]
        public int? ExternalNum { get; set; }

        [StringLength(200)]
        [Column(DbType = "NVarChar(200)")]
        public string ExternalCd { get; set; }

        [Column]
        public int? BuildNo { get; set; }

        /// <summary>
        /// HasCounty, HasState and PublicNumRequired are stored as nullable ints, not bits, and are
        /// mapped as they stand.
        /// </summary>
        [Column]
        public int? HasCounty { get; set; }

        [Column]
        public int? HasState { get; set; }

        [Column]
        public int? PublicNumRequired { get; set; }

        [Column]
        public int? SalestaxMethod { get; set; }
    }
}
