/*
 * Maps report definitions to the table aliased "Rep" and documents each field for the API.
 * Attributes fit the C# names to the stored column names and describe each field's type and
 * whether it is required. Active, Public and ReportEngine carry IgnoreDataMember, so serializers
 * that honour it leave them out even though ApiMember still documents them. The remaining booleans
 * are feature switches, one per report, for currency, layout, language, watermark, sub-report
 * status, API data sourcing and reading from a secondary database.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    [Alias("Rep")]
    public class Report
    {
        /// <summary>
        /// The key comes from the database on insert, so a new Report is sent with Id left at 0 and
        /// is read back with the assigned value.
        /// </summary>
        [Alias("RepId")]
        [PrimaryKey]
        [AutoIncrement]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the report.")]
        public int Id { get; set; }

        /// <summary>
        /// Nullable, so a report may exist without any group; null means no group, not group 0.
        /// </summary>
        [Alias("RepGrpId")]
        [ApiMember(Name = "GroupId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated group.")]
        public int? GroupId { get; set; }

        [Alias("RepName")]
        [ApiMember(Name = "Name", DataType = "string", IsRequired = true, Description = "The name of the report.")]
        public string Name { get; set; }

        /// <summary>
        /// Optional caption shown to users, kept apart from the required Name.
        /// </summary>
        [Alias("RepCaption")]
        [ApiMember(Name = "DisplayName", DataType = "string", IsRequired = false, Description = "The display name of the report.")]
        public string DisplayName { get; set; }

        /// <summary>
        /// Plain int although documented as not required, so a missing value reads as 0 rather than
        /// null.
        /// </summary>
        [Alias("DevStatus")]
        [ApiMember(Name = "DevelopmentStatus", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated development status.")]
        public int DevelopmentStatus { get; set; }

        /// <summary>
        /// Stored under the IsActive column, but IgnoreDataMember keeps it out of serialized
        /// output, so clients cannot see or set it through serializers that honour that attribute.
        /// </summary>
        [Alias("IsActive")]
        [IgnoreDataMember]
        [ApiMember(Name = "Active", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is active. If true, the report is active. Otherwise, it is not.")]
        public bool Active { get; set; }

        /// <summary>
        /// Handled the same way as Active: aliased to IsPublic and left out of serialized output.
        /// </summary>
        [Alias("IsPublic")]
        [IgnoreDataMember]
        [ApiMember(Name = "Public", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is public. If true, the report is public. Otherwise, it is not.")]
        public bool Public { get; set; }

        /// <summary>
        /// No Alias, so its column name is the property name itself; it is also hidden from
        /// serialized output.
        /// </summary>
        [IgnoreDataMember]
        [ApiMember(Name = "ReportEngine", DataType = "integer", Format = "int32", IsRequired = false, Description = "The associated report engine.")]
        public int ReportEngine { get; set; }

        /// <summary>
        /// The C# name differs from the column MultiCurrencySupport, so queries written in raw SQL
        /// must use the column name.
        /// </summary>
        [Alias("MultiCurrencySupport")]
        [ApiMember(Name = "CurrencyEnabled", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it has currency enabled. If true, the currency for the report is enabled. Otherwise, it is not.")]
        public bool CurrencyEnabled { get; set; }

        [Alias("EnableLayoutOption")]
        [ApiMember(Name = "LayoutEnabled", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it has layout enabled. If true, the layout for the report is enabled. Otherwise, it is not.")]
        public bool LayoutEnabled { get; set; }

        [Alias("EnableLanguageOption")]
        [ApiMember(Name = "LanguageEnabled", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it has language enabled. If true, the language for the report is enabled. Otherwise, it is not.")]
        public bool LanguageEnabled { get; set; }

        [Alias("EnableWatermarkOption")]
        [ApiMember(Name = "WatermarkEnabled", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it has watermark enabled. If true, the watermark for the report is enabled. Otherwise, it is not.")]
        public bool WatermarkEnabled { get; set; }

        [Alias("IsSubreport")]
        [ApiMember(Name = "Subreport", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is a sub-report. If true, the report is a sub - report. Otherwise, it is not.")]
        public bool Subreport { get; set; }

        /// <summary>
        /// True means the data comes from an API request; false means it comes from a stored
        /// procedure.
        /// </summary>
        [Alias("ApiCompatible")]
        [ApiMember(Name = "ApiCompatible", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not the report data source is an API request or a stored procedure. If true, the report is API compatible. Otherwise, it is not.")]
        public bool ApiCompatible { get; set; }

        /// <summary>
        /// Only allows the secondary read-only database when one is present; it does not require
        /// one.
        /// </summary>
        [Alias("CanUseSecondaryDatabase")]
        [ApiMember(Name = "CanUseSecondaryDatabase", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not the report data source can read from the secondary read-only database if present. If true, the report can read from the secondary database. Otherwise, it can not.")]
        public bool CanUseSecondaryDatabase { get; set; }
    }
}
