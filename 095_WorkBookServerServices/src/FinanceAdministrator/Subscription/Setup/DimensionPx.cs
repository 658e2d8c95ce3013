using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup
{
    /// <summary>
    /// A dimension for the subscription setup's lists (the client's DimensionPx of this namespace: key DimNum, DimName,
    /// IsActive, SubsDim), dbo.Dimension as Subscription's DimensionPx maps it, with the SubsDim association that SubsDim
    /// keeps in step (SubsDim_DimensionPx: DimNum = DimId).
    /// </summary>
    [Table(Name = "dbo.Dimension")]
    public class DimensionPx
    {
        private EntityRef<SubsDim> _SubsDim;

        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int DimNum { get; set; }

        [Column(DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
        public string DimName { get; set; }

        [Column(DbType = "Bit NOT NULL")]
        public bool IsActive { get; set; }

        [System.Data.Linq.Mapping.Association(Name = "SubsDim_DimensionPx", Storage = "_SubsDim", ThisKey = "DimNum", OtherKey = "DimId", IsForeignKey = true)]
        public SubsDim SubsDim
        {
            get { return this._SubsDim.Entity; }
            set { this._SubsDim.Entity = value; }
        }
    }
}
