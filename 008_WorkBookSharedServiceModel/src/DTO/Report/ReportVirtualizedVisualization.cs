using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// 报表虚拟可视化对象
    /// </summary>
    public class ReportVirtualizedVisualization
    {
        /// <summary>
        /// ID
        /// </summary>
        [PrimaryKey]
        public int Id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 显示名称
        /// </summary>
        public string DisplayName { get; set; }

        /// <summary>
        /// 分组ID
        /// </summary>
        public int? GroupId { get; set; }

        /// <summary>
        /// 分组名称
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// 是否可用货币
        /// </summary>
        public bool CurrencyEnabled { get; set; }
        
        /// <summary>
        /// 是否启用布局
        /// </summary>
        public bool LayoutEnabled { get; set; }
        
        /// <summary>
        /// 是否启用语言
        /// </summary>
        public bool LanguageEnabled { get; set; }

        /// <summary>
        /// 是否启用水印
        /// </summary>
        public bool WatermarkEnabled { get; set; }
    }
}
