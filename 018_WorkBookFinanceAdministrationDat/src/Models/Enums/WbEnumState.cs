using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.FinanceAdministration.DataAccess.Models.Enums
{
    /// <summary>
    /// Stores the Enum items.
    /// </summary>
    [Alias("wbEnum")]
    public class WbEnumState : IIdentifier
    {
        /// <summary>
        /// Accessor for <see cref="Id"/>.
        /// </summary>
        [AutoIncrement]
        [Alias("EnumId")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "ID")]
        public int Id { get; set; }

        /// <summary>
        /// Accessor for <see cref="HeaderId"/>.
        /// </summary>
        [PrimaryKey]
        [Alias("EnumHdrId")]
        [ApiMember(Name = "HeaderId", DataType = "integer", Format = "int32", IsRequired = true, Description = "Enum ID")]
        [GeneratedTypeOverride("wb.EnumType")]
        public WBEnumsEnum HeaderId { get; set; }

        /// <summary>
        /// Accessor for <see cref="Value"/>.
        /// </summary>
        [PrimaryKey]
        [Alias("EnumVal")]
        [ApiMember(Name = "Value", DataType = "integer", Format = "int32", IsRequired = true, Description = "Value")]
        public int Value { get; set; }

        /// <summary>
        /// Accessor for <see cref="Description"/>.
        /// </summary>
        [Alias("EnumDesc")]
        [ApiMember(Name = "Description", DataType = "string", IsRequired = true, Description = "Description")]
        public string Description { get; set; }

        /// <summary>
        /// Accessor for <see cref="Color"/>.
        /// </summary>
        [Alias("ValText")]
        [ApiMember(Name = "Color", DataType = "string", IsRequired = false, Description = "Color")]
        public string Color { get; set; }

        /// <summary>
        /// Accessor for <see cref="Icon"/>.
        /// </summary>
        [Alias("ImageName")]
        [ApiMember(Name = "Icon", DataType = "string", IsRequired = false, Description = "Image name")]
        public string Icon { get; set; }

        /// <summary>
        /// Accessor for <see cref="SortIndex"/>.
        /// </summary>
        [ApiMember(Name = "SortIndex", DataType = "integer", Format = "int32", IsRequired = false, Description = "Sort index")]
        public int? SortIndex { get; set; }

        /// <summary>
        /// Accessor for <see cref="Name"/>.
        /// </summary>
        [Alias("EnumName")]
        [ApiMember(Name = "Name", DataType = "string", IsRequired = true, Description = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// Accessor for <see cref="ValueNumber"/>.
        /// </summary>
        [Alias("ValNum")]
        [ApiMember(Name = "ValueNumber", DataType = "integer", Format = "int32", IsRequired = false, Description = "Value number")]
        public int? ValueNumber { get; set; }

        /// <summary>
        /// Accessor for <see cref="ValueCode"/>.
        /// </summary>
        [Alias("ValCd")]
        [ApiMember(Name = "ValueCode", DataType = "string", IsRequired = false, Description = "Value code")]
        public string ValueCode { get; set; }
    }
}
