using System.Collections.Generic;
using System.Windows;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.Setup.DataImport
{
    /// <summary>
    /// Holds one mapping row for an import grid: a source column, the chosen target column and
    /// sample values.
    /// </summary>
    public class ImportGridData
    {
        /// <summary>
        /// Unique Identifier
        /// </summary>
        public int RecordId { get; set; }

        /// <summary>
        /// 来源数据字段
        /// </summary>
        public string SourceColumn { get; set; }
        /// <summary>
        /// 目标数据字段
        /// </summary>
        public string ImportTargetColumn { get; set; }

        /// <summary>
        /// 可选维护字段
        /// </summary>
        public List<string> TargetColumnTypes { get; set; }

        /// <summary>
        /// 源数据实例值
        /// </summary>
        public string SampleData { get; set; }
        /// <summary>
        /// 默认值
        /// </summary>
        public string DefaultData { get; set; }
    }
}
