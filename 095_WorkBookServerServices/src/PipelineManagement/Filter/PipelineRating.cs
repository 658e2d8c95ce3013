using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// A pipeline rating as the filter lists it (the client's PipelineRating: key RatingId, RatingNum, RatingName),
    /// dbo.PipelineRating. The built PipeLineRating is the client's other entity of that name.
    /// </summary>
    [Table(Name = "dbo.PipelineRating")]
    public class PipelineRating
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RatingId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int RatingNum { get; set; }

        [Required]
        [StringLength(200)]
        [Column(DbType = "NVarChar(200) NOT NULL", CanBeNull = false)]
        public string RatingName { get; set; }
    }
}
