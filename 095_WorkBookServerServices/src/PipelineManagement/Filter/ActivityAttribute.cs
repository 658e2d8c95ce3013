/*
 * Maps each activity attribute row of the attribute table for LINQ to SQL, and carries validation
 * attributes that mirror the column rules.
 */
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// An activity attribute (the client's ActivityAttribute: key AttributeId, AttributeName, IsActive), dbo.Attribute.
    /// </summary>
    [Table(Name = "dbo.Attribute")]
    public class ActivityAttribute
    {
        [Key]
        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int AttributeId { get; set; }

        /// <summary>
        /// Required and StringLength(128) match the NOT NULL NVarChar(128) column, so validation
        /// rejects a name the column could not store.
        /// </summary>
        [Required]
        [StringLength(128)]
        [Column(DbType = "NVarChar(128) NOT NULL", CanBeNull = false)]
        public string AttributeName { get; set; }

        /// <summary>
        /// A bare Column takes its column name and type from the property.
        /// </summary>
        [Column]
        public bool IsActive { get; set; }
    }
}
