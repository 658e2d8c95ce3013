using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup
{
    /// <summary>
    /// An attribute a subscription can carry (the client's Attribute of this namespace: key AttributeId, AttributeName),
    /// dbo.Attribute as Subscription's Attribute maps it, with the SubsAttribute association that SubsAttribute keeps
    /// in step (SubsAttribute_Attribute: AttributeId).
    /// </summary>
    [Table(Name = "dbo.Attribute")]
    public class Attribute
    {
        private EntityRef<SubsAttribute> _SubsAttribute;

        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int AttributeId { get; set; }

        [Column(DbType = "NVarChar(128) NOT NULL", CanBeNull = false)]
        public string AttributeName { get; set; }

        [System.Data.Linq.Mapping.Association(Name = "SubsAttribute_Attribute", Storage = "_SubsAttribute", ThisKey = "AttributeId", OtherKey = "AttributeId", IsForeignKey = true)]
        public SubsAttribute SubsAttribute
        {
            get { return this._SubsAttribute.Entity; }
            set { this._SubsAttribute.Entity = value; }
        }
    }
}
