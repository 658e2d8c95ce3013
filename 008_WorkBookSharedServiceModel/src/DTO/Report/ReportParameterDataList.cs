using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// 报表参数数据列表
    /// </summary>
    [Alias("RepParmDataList")]
    public class ReportParameterDataList
    {
        /// <summary>
        /// 记录ID
        /// </summary>
        [Alias("RecId")]
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }

        /// <summary>
        /// 报表参数数据
        /// </summary>
        [Alias("RepParmDataId")]
        [ForeignKeyInformation(typeof (ReportParameterData), "Id", "", 0)]
        public int ReportParameterDataId { get; set; }

        /// <summary>
        /// 引用类型
        /// </summary>
        [Alias("RefType")]
        public string ReferenceType { get; set; }

        /// <summary>
        /// 值ID
        /// </summary>
        [Alias("ValueId")]
        public int ValueId { get; set; }
    }
}
