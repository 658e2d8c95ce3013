using System.Runtime.Serialization;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// 报表参数
    /// </summary>
    [Alias("RepParm")]
    public class ReportParameter
    {
        /// <summary>
        /// 参数ID
        /// </summary>
        [Alias("ParmId")]
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }

        /// <summary>
        /// 报表ID
        /// </summary>
        [Alias("RepId")]
        [ForeignKeyInformation(typeof(Report), "Id", "", 0)]
        public int ReportId { get; set; }

        /// <summary>
        ///  控制源
        /// </summary>
        [Alias("CtlSource")]
        public string ControlSource { get; set; }

        /// <summary>
        /// 参数名称
        /// </summary>
        [Alias("ParmName")]
        [IgnoreDataMember]
        public string Name { get; set; }

        /// <summary>
        /// 索引
        /// </summary>
        [Alias("ParmIndex")]
        public int SortIndex { get; set; }

        /// <summary>
        /// 参数标题
        /// </summary>
        [Alias("ParmCaption")]
        public string DisplayName { get; set; }

        /// <summary>
        /// 数据类型
        /// </summary>
        [Alias("DataType")]
        public string DataType { get; set; }

        /// <summary>
        /// 是否存在选项
        /// </summary>
        [Ignore]
        public bool HasOptions { get { return ListRowSourceType > 0; } }

        /// <summary>
        /// 数据源Row类型
        /// </summary>
        [IgnoreDataMember]
        public int? ListRowSourceType { get; set; }

        /// <summary>
        /// 数据源Row
        /// </summary>
        [IgnoreDataMember]
        public string ListRowSource { get; set; }

        /// <summary>
        /// 数据源枚举ID
        /// </summary>
        [Alias("ListEnumHdrId")]
        [IgnoreDataMember]
        public int? ListEnumId { get; set; }

        /// <summary>
        /// 必需
        /// </summary>
        [Alias("IsRequired")]
        public bool Required { get; set; }

        /// <summary>
        /// 隐藏
        /// </summary>
        [Alias("IsHidden")]
        public bool Hidden { get; set; }

        /// <summary>
        /// 子参数
        /// </summary>
        [Alias("ChildParm")]
        public string ChildParameter { get; set; }

        /// <summary>
        /// 隐藏标签
        /// </summary>
        public bool HideLabel { get; set; }

        /// <summary>
        /// Silver Light 参数名称
        /// </summary>
        [Alias("SilverlightParameterName")]
        public string PageReportParameter { get; set; }
    }
}
