using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// 报表参数数据可视化
    /// </summary>
    public class ReportParameterOptionVisualization
    {
        /// <summary>
        /// ID
        /// </summary>
        [PrimaryKey]
        [Alias("RecId")]
        public string Id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        [Alias("RecText")]
        public string Name { get; set; }
    }
}
