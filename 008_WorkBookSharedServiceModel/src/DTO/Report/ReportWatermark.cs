using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// 报表水印
    /// </summary>
    [Alias("RepWatermark")]
    [Route("/Report/Watermark", "PUT", Summary = "Inserts a Watermark")]
    [Route("/Report/Watermark/{Id}", "POST", Summary = "Updates a Watermark")]
    [Route("/Report/Watermark/{Id}", "DELETE", Summary = "Deletes a Watermark")]
    [AcceptsFormData]
    public class ReportWatermark
    {
        /// <summary>
        /// ID
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the report watermark.")]
        public int Id { get; set; }

        /// <summary>
        /// 公司Id
        /// </summary>
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id", "", 0)]
        [ApiMember(Name = "CompanyId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated company.")]
        public int? CompanyId { get; set; }

        /// <summary>
        /// 名称[极大值128]
        /// </summary>
        [Alias("WatermarkName")]
        [StringLength(128)]
        [ApiMember(Name = "Name", DataType = "string", IsRequired = true, Description = "The name of the report watermark.")]
        public string Name { get; set; }

        /// <summary>
        /// 图像大小模式
        /// </summary>
        [ApiMember(Name = "SizeMode", DataType = "integer", Format = "int32", IsRequired = true, Description = "The size mode of the report watermark.")]
        public int SizeMode { get; set; }

        /// <summary>
        /// 水平对齐方式
        /// </summary>
        [ApiMember(Name = "HorizontalAlignment", DataType = "integer", Format = "int32", IsRequired = true, Description = "The horizontal alignment of the report watermark.")]
        public int HorizontalAlignment { get; set; }

        /// <summary>
        /// 垂直对齐方式
        /// </summary>
        [ApiMember(Name = "VerticalAlignment", DataType = "integer", Format = "int32", IsRequired = true, Description = "The vertical alignment of the report watermark.")]
        public int VerticalAlignment { get; set; }

        /// <summary>
        /// 平铺
        /// </summary>
        [ApiMember(Name = "Tiling", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is tiled. If true, the report watermark is tiled. Otherwise, it is not.")]
        public bool Tiling { get; set; }

        /// <summary>
        /// 透明度
        /// </summary>
        [ApiMember(Name = "Transparency", DataType = "integer", Format = "int32", IsRequired = true, Description = "The transparency of the report watermark.")]
        public int Transparency { get; set; }

        /// <summary>
        /// 打印范围[极大值50]
        /// </summary>
        [StringLength(50)]
        [ApiMember(Name = "PageRange", DataType = "string", IsRequired = false, Description = "The page range of the report watermark.")]
        public string PageRange { get; set; }

        /// <summary>
        /// 前置
        /// </summary>
        [ApiMember(Name = "InFront", DataType = "boolean", IsRequired = true, Description = "The flag that indicates whether or not it is in front. If true, the report watermark is in front. Otherwise, it is not.")]
        public bool InFront { get; set; }

        /// <summary>
        /// 图像内容
        /// </summary>
        [ApiMember(Name = "ImageData", DataType = "string", Format = "byte", IsRequired = true, Description = "The associated image data.")]
        public byte[] ImageData { get; set; }
    }
}
