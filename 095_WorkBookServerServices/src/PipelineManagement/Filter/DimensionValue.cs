using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// A value of a dimension (the client's DimensionValue of this namespace: key DimNum and DimDtlId, DimDtlName,
    /// CompId, IsActive, the Dimension_DimensionValue association), a row of dbo.DimensionDetailNameList (the same columns).
    /// </summary>
    [Table(Name = "dbo.DimensionDetailNameList")]
    public class DimensionValue
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int DimNum { get; set; }

        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int DimDtlId { get; set; }

        [StringLength(255)]
        [Column(DbType = "NVarChar(255)")]
        public string DimDtlName { get; set; }

        [Column]
        public int? CompId { get; set; }

        [Column(DbType = "Int NOT NULL")]
        public int IsActive { get; set; }

        private EntityRef<Dimension> _Dimension;

        /// <summary>
        /// The value's dimension (Dimension_DimensionValue: DimNum), set by Dimension.DimensionValues as values are added.
        /// </summary>
        [System.Data.Linq.Mapping.Association(Name = "Dimension_DimensionValue", Storage = "_Dimension", ThisKey = "DimNum", OtherKey = "DimNum", IsForeignKey = true)]
        public Dimension Dimension
        {
            get { return this._Dimension.Entity; }
            set { this._Dimension.Entity = value; }
        }
    }
}
