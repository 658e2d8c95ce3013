using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// 报表简介定义
    /// </summary>
    [Alias("RepProfileDtl")]
    public class ReportProfileDefinition
    {
        /// <summary>
        /// 简介ID
        /// </summary>
        [PrimaryKey]
        [Alias("RepProfileId")]
        [ForeignKeyInformation(typeof(ReportProfile), "Id", "", 0)]
        public int ProfileId { get; set; }

        /// <summary>
        /// 报表ID
        /// </summary>
        [PrimaryKey]
        [Alias("RepId")]
        [ForeignKeyInformation(typeof(Report), "Id", "", 0)]
        public int ReportId { get; set; }

        /// <summary>
        /// 拥有权限
        /// </summary>
        public bool HasAccess { get; set; }

        // Written from 045 ReportProfileService, which fills them for each report of a new profile.
        public bool InclVal { get; set; }

        public int? AddRepProfileDefinedby { get; set; }

        public DateTime? AddRepProfileDefined { get; set; }
    }

    /// <summary>
    /// 报表简介
    /// </summary>
    [Alias("RepProfile")]
    public class ReportProfile
    {
        /// <summary>
        /// 报表简介ID
        /// </summary>
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the report profile.")]
        [Alias("RepProfileId")]
        public int Id { get; set; }

        /// <summary>
        /// 报表简介名
        /// </summary>
        [ApiMember(Name = "ReportProfileName", DataType = "string", Format = "string", IsRequired = true, Description = "The name of the report profile.")]
        [Alias("RepProfileName")]
        public string ReportProfileName { get; set; }

        /// <summary>
        /// 设置是否允许自动增加新报表
        /// </summary>
        [ApiMember(Name = "AutoAddNewReports", DataType = "boolean", Format = "boolean", IsRequired = false, Description = "The flag that indicates whether or not it allows the adding of new reports automatically. If true, the report profile allows the adding of new reports automatically. Otherwise, it does not.")]
        public bool? AutoAddNewReports { get; set; }

        // Written from 045 ReportProfileService: the user who made the profile (its name must be new among that
        // user's profiles) and when.
        public int? CreatedBy { get; set; }

        public DateTime? AddRepProfileDefined { get; set; }
    }

    /// <summary>
    /// 报表简介可视化对象
    /// </summary>
    public class ReportProfileVisualization
    {
        /// <summary>
        /// 唯一ID（由简介ID和报表ID组成）
        /// </summary>
        public string Id { get { return ReportProfileId.ToString() + "_" + ReportId.ToString(); } }

        /// <summary>
        /// 简介ID
        /// </summary>
        [ForeignKeyInformation(typeof(ReportProfile), "Id", "", 0)]
        public int ReportProfileId { get; set; }

        /// <summary>
        /// 应用元素
        /// </summary>
        public int ApplicationElementId { get; set; }

        /// <summary>
        /// 父元素
        /// </summary>
        public int ParentId { get; set; }

        /// <summary>
        /// 元素名称
        /// </summary>
        public string ElementName { get; set; }

        /// <summary>
        /// 报表ID
        /// </summary>
        [ForeignKeyInformation(typeof(Report), "Id", "", 0)]
        public int ReportId { get; set; }

        /// <summary>
        /// 显示名称
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// 拥有权限
        /// </summary>
        public bool Access { get; set; }

        /// <summary>
        /// 开发状态
        /// </summary>
        public int DevelopmentStatus { get; set; }
    }
}
