/*
 * Maps rows of Pipeline12MonthEstimateData. Each row pairs a PipelineEstimateId with a DataType
 * and its title and an optional SortOrder, then carries twelve nullable monthly amounts and a
 * nullable total.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Pipeline.Visualization
{

    [ServiceStack.DataAnnotations.Alias("Pipeline12MonthEstimateData")]
    public class Pipeline12MonthEstimateVisualization
    {
        /// <summary>
        /// RecordId is the auto-incremented key, exposed as Id.
        /// </summary>
        [ServiceStack.DataAnnotations.PrimaryKey()]
        [ServiceStack.DataAnnotations.AutoIncrement()]
        [ServiceStack.DataAnnotations.Alias("RecordId")]
        public int Id { get; set; }
        public int PipelineEstimateId { get; set; }   
        public int DataType { get; set; }
        public string DataTypeTitle { get; set; }
        public int? SortOrder { get; set; }
        /// <summary>
        /// Month1 to Month12 read the short columns M1 to M12 through Alias. The property names can
        /// change freely, but the aliases must keep matching the columns.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("M1")]
        public decimal? Month1 { get; set; }
        [ServiceStack.DataAnnotations.Alias("M2")]
        public decimal? Month2 { get; set; }
        [ServiceStack.DataAnnotations.Alias("M3")]
        public decimal? Month3 { get; set; }
        [ServiceStack.DataAnnotations.Alias("M4")]
        public decimal? Month4 { get; set; }
        [ServiceStack.DataAnnotations.Alias("M5")]
        public decimal? Month5 { get; set; }
        [ServiceStack.DataAnnotations.Alias("M6")]
        public decimal? Month6 { get; set; }
        [ServiceStack.DataAnnotations.Alias("M7")]
        public decimal? Month7 { get; set; }
        [ServiceStack.DataAnnotations.Alias("M8")]
        public decimal? Month8 { get; set; }
        [ServiceStack.DataAnnotations.Alias("M9")]
        public decimal? Month9 { get; set; }
        [ServiceStack.DataAnnotations.Alias("M10")]
        public decimal? Month10 { get; set; }
        [ServiceStack.DataAnnotations.Alias("M11")]
        public decimal? Month11 { get; set; }
        [ServiceStack.DataAnnotations.Alias("M12")]
        public decimal? Month12 { get; set; }
        /// <summary>
        /// Total has no alias and is read as stored; nothing in this class derives it from the
        /// monthly values.
        /// </summary>
        public decimal? Total { get; set; }
    }
}
