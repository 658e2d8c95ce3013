using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// 报表输出日志
    /// </summary>
    [Alias("RepPrintLog")]
    public class ReportPrintLog
    {
        /// <summary>
        /// ID
        /// </summary>
        [Alias("RecId")]
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }

        /// <summary>
        /// 用户ID
        /// </summary>
        public int? UserId { get; set; }

        /// <summary>
        /// 用户名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// 用户标识
        /// </summary>
        public string UserInitial { get; set; }

        /// <summary>
        /// 报表ID
        /// </summary>
        [Alias("RepId")]
        [ForeignKeyInformation(typeof(Report), "Id", "", 0)]
        public int ReportId { get; set; }

        /// <summary>
        /// 报表参数数据ID
        /// </summary>
        [Alias("RepParmDataId")]
        [ForeignKeyInformation(typeof(ReportParameterData), "Id", "", 0)]
        public int? ReportParameterDataId { get; set; }

        /// <summary>
        /// 报表名称
        /// </summary>
        [Alias("RepName")]
        public string ReportName { get; set; }

        /// <summary>
        /// 报表标题
        /// </summary>
        [Alias("RepCaption")]
        public string ReportCaption { get; set; }

        /// <summary>
        /// 本地ID
        /// </summary>
        public int? LCID { get; set; }

        /// <summary>
        /// 执行开始
        /// </summary>
        [Alias("StartExecSp")]
        public DateTime? PrintStart { get; set; }

        /// <summary>
        /// 执行结束
        /// </summary>
        [Alias("PrintDate")]
        public DateTime? PrintCompleted { get; set; }

        /// <summary>
        /// 执行持续时间（单位：秒）
        /// </summary>
        [Alias("ExecDurationSecond")]
        public int? PrintDuration { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public int? BuildNo { get; set; }

        /// <summary>
        /// 次版本号
        /// </summary>
        public int? BuildPatch { get; set; }

        /// <summary>
        /// 自动输出
        /// </summary>
        public bool AutomaticPrint { get; set; }

        /// <summary>
        /// 完成
        /// </summary>
        public bool Completed { get; set; }
    }
}
