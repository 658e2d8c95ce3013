using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// 报表链接参数数据
    /// </summary>
    public class ReportLinkParameterData
    {
        /// <summary>
        /// ID
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// 报表链接ID
        /// </summary>
        [References(typeof(ReportLink))]
        [ForeignKeyInformation(typeof(ReportLink), "Id", "", 0)]
        public Guid ReportLinkId { get; set; }

        /// <summary>
        /// 区域ID
        /// </summary>
        public int? LCID { get; set; }

        /// <summary>
        /// 布局ID
        /// </summary>
        public int? LayoutId { get; set; }

        /// <summary>
        /// 水印ID
        /// </summary>
        [Alias("WatermarkID")]
        public int? WatermarkId { get; set; }

        /// <summary>
        /// 输出币种ID
        /// </summary>
        [Alias("OutputCurrencyID")]
        public int? CurrencyId { get; set; }

        /// <summary>
        /// 活动公司ID
        /// </summary>
        public int? ActiveCompId { get; set; }

        /// <summary>
        /// 文本1
        /// </summary>
        public string Txt1 { get; set; }

        /// <summary>
        /// 文本2
        /// </summary>
        public string Txt2 { get; set; }

        /// <summary>
        /// 文本3
        /// </summary>
        public string Txt3 { get; set; }

        /// <summary>
        /// 文本4
        /// </summary>
        public string Txt4 { get; set; }

        /// <summary>
        /// 文本5
        /// </summary>
        public string Txt5 { get; set; }

        /// <summary>
        /// 文本6
        /// </summary>
        public string Txt6 { get; set; }

        /// <summary>
        /// 文本7
        /// </summary>
        public string Txt7 { get; set; }

        /// <summary>
        /// 文本8
        /// </summary>
        public string Txt8 { get; set; }

        /// <summary>
        /// 数字1
        /// </summary>
        public int? Num1 { get; set; }

        /// <summary>
        /// 数字2
        /// </summary>
        public int? Num2 { get; set; }

        /// <summary>
        /// 数字3
        /// </summary>
        public int? Num3 { get; set; }

        /// <summary>
        /// 数字4
        /// </summary>
        public int? Num4 { get; set; }

        /// <summary>
        /// 数字5
        /// </summary>
        public int? Num5 { get; set; }

        /// <summary>
        /// 数字6
        /// </summary>
        public int? Num6 { get; set; }

        /// <summary>
        /// 金额1
        /// </summary>
        public decimal? Money1 { get; set; }

        /// <summary>
        /// 金额2
        /// </summary>
        public decimal? Money2 { get; set; }

        /// <summary>
        /// 金额3
        /// </summary>
        public decimal? Money3 { get; set; }

        /// <summary>
        /// 金额4
        /// </summary>
        public decimal? Money4 { get; set; }

        /// <summary>
        /// 金额5
        /// </summary>
        public decimal? Money5 { get; set; }

        /// <summary>
        /// 金额6
        /// </summary>
        public decimal? Money6 { get; set; }

        /// <summary>
        /// 日期1
        /// </summary>
        public DateTime? Date1 { get; set; }

        /// <summary>
        /// 日期2
        /// </summary>
        public DateTime? Date2 { get; set; }

        /// <summary>
        /// 日期3
        /// </summary>
        public DateTime? Date3 { get; set; }

        /// <summary>
        /// 日期4
        /// </summary>
        public DateTime? Date4 { get; set; }

        /// <summary>
        /// 日期5
        /// </summary>
        public DateTime? Date5 { get; set; }

        /// <summary>
        /// 日期6
        /// </summary>
        public DateTime? Date6 { get; set; }

        /// <summary>
        /// 日部分1
        /// </summary>
        public char? FlexDate1 { get; set; }

        /// <summary>
        /// 日部分2
        /// </summary>
        public char? FlexDate2 { get; set; }

        /// <summary>
        /// 日部分3
        /// </summary>
        public char? FlexDate3 { get; set; }

        /// <summary>
        /// 日部分4
        /// </summary>
        public char? FlexDate4 { get; set; }

        /// <summary>
        /// 日部分5
        /// </summary>
        public char? FlexDate5 { get; set; }

        /// <summary>
        /// 日部分6
        /// </summary>
        public char? FlexDate6 { get; set; }

        /// <summary>
        /// 组合框1
        /// </summary>
        public string Combo1 { get; set; }

        /// <summary>
        /// 组合框2
        /// </summary>
        public string Combo2 { get; set; }

        /// <summary>
        /// 组合框3
        /// </summary>
        public string Combo3 { get; set; }

        /// <summary>
        /// 组合框4
        /// </summary>
        public string Combo4 { get; set; }

        /// <summary>
        /// 组合框5
        /// </summary>
        public string Combo5 { get; set; }

        /// <summary>
        /// 组合框6
        /// </summary>
        public string Combo6 { get; set; }

        /// <summary>
        /// 组合框7
        /// </summary>
        public string Combo7 { get; set; }

        /// <summary>
        /// 组合框8
        /// </summary>
        public string Combo8 { get; set; }

        /// <summary>
        /// 组合框9
        /// </summary>
        public string Combo9 { get; set; }

        /// <summary>
        /// 组合框10
        /// </summary>
        public string Combo10 { get; set; }

        /// <summary>
        /// 列表框1
        /// </summary>
        public string List1 { get; set; }

        /// <summary>
        /// 列表框2
        /// </summary>
        public string List2 { get; set; }

        /// <summary>
        /// 列表框3
        /// </summary>
        public string List3 { get; set; }

        /// <summary>
        /// 列表框4
        /// </summary>
        public string List4 { get; set; }

        /// <summary>
        /// 多选列表1 Conatins valid values From Core.utfn_ItemIndexToList
        /// </summary>
        public int? ListMulti1 { get; set; }

        /// <summary>
        /// 多选列表2
        /// </summary>
        public int? ListMulti2 { get; set; }

        /// <summary>
        /// 多选列表3
        /// </summary>
        public int? ListMulti3 { get; set; }

        /// <summary>
        /// 复选框1
        /// </summary>
        public bool Chk1 { get; set; }

        /// <summary>
        /// 复选框2
        /// </summary>
        public bool Chk2 { get; set; }

        /// <summary>
        /// 复选框3
        /// </summary>
        public bool Chk3 { get; set; }

        /// <summary>
        /// 复选框4
        /// </summary>
        public bool Chk4 { get; set; }

        /// <summary>
        /// 复选框5
        /// </summary>
        public bool Chk5 { get; set; }

        /// <summary>
        /// 复选框6
        /// </summary>
        public bool Chk6 { get; set; }

        /// <summary>
        /// 复选框7
        /// </summary>
        public bool Chk7 { get; set; }

        /// <summary>
        /// 复选框8
        /// </summary>
        public bool Chk8 { get; set; }

        /// <summary>
        /// 复选框9
        /// </summary>
        public bool Chk9 { get; set; }

        /// <summary>
        /// 复选框10
        /// </summary>
        public bool Chk10 { get; set; }

        /// <summary>
        /// 复选框11
        /// </summary>
        public bool Chk11 { get; set; }

        /// <summary>
        /// 复选框12
        /// </summary>
        public bool Chk12 { get; set; }

        /// <summary>
        /// 复选框13
        /// </summary>
        public bool Chk13 { get; set; }

        /// <summary>
        /// 复选框14
        /// </summary>
        public bool Chk14 { get; set; }

        /// <summary>
        /// 复选框15
        /// </summary>
        public bool Chk15 { get; set; }

        /// <summary>
        /// 表单控制值ID1
        /// </summary>
        public int? FormCtlValueId1 { get; set; }

        /// <summary>
        /// 表单控制值ID2
        /// </summary>
        public int? FormCtlValueId2 { get; set; }

        /// <summary>
        /// 表单控制值ID3
        /// </summary>
        public int? FormCtlValueId3 { get; set; }

        /// <summary>
        /// 表单控制值ID4
        /// </summary>
        public int? FormCtlValueId4 { get; set; }

        /// <summary>
        /// 表单控制值ID5
        /// </summary>
        public int? FormCtlValueId5 { get; set; }

        /// <summary>
        /// 表单控制值代码1
        /// </summary>
        public string FormCtlValueCd1 { get; set; }

        /// <summary>
        /// 表单控制值代码2
        /// </summary>
        public string FormCtlValueCd2 { get; set; }

        /// <summary>
        /// 表单控制值代码3
        /// </summary>
        public string FormCtlValueCd3 { get; set; }

        /// <summary>
        /// 表单控制值代码4
        /// </summary>
        public string FormCtlValueCd4 { get; set; }

        /// <summary>
        /// 表单控制值代码5
        /// </summary>
        public string FormCtlValueCd5 { get; set; }

        /// <summary>
        /// 表单记录集1
        /// </summary>
        public int? FormRecordSet1 { get; set; }

        /// <summary>
        /// 表单记录集2
        /// </summary>
        public int? FormRecordSet2 { get; set; }

        /// <summary>
        /// 表单记录集3
        /// </summary>
        public int? FormRecordSet3 { get; set; }

        /// <summary>
        /// 表单记录集4
        /// </summary>
        public int? FormRecordSet4 { get; set; }

        /// <summary>
        /// 表单记录集5
        /// </summary>
        public int? FormRecordSet5 { get; set; }

        /// <summary>
        /// 更新日期
        /// </summary>
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// 包含PDF文件
        /// </summary>
        public int? IncludePDFFile { get; set; }

        /// <summary>
        /// 使用替代文件位置
        /// </summary>
        public bool UseAltFileLocation { get; set; }

        /// <summary>
        /// 替代文件位置
        /// </summary>
        public string AltFileLocation { get; set; }

        /// <summary>
        /// 显示文件名
        /// </summary>
        public string DisplayFilename { get; set; }

        /// <summary>
        /// 包含首页
        /// </summary>
        public bool IncludeFrontpage { get; set; }

        /// <summary>
        /// 字体名称
        /// </summary>
        public string FontName { get; set; }
    }

    /// <summary>
    /// 报表链接参数数据列表
    /// </summary>
    public class ReportLinkParameterDataList
    {
        /// <summary>
        /// ID
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }

        /// <summary>
        /// 报表链接ID
        /// </summary>
        [References(typeof(ReportLink))]
        [ForeignKeyInformation(typeof(ReportLink), "Id", "", 0)]
        public Guid ReportLinkId { get; set; }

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
