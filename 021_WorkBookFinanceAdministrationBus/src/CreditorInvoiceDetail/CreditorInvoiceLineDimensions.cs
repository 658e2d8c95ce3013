/*
 * Exposes a line's analytic dimension fields as a typed view. These are the ten numbered Dim
 * slots, the named reference ids, and the required/not-allowed dimension values. Every property is
 * a direct pass-through to the wrapped Line, so a write here changes the line itself and no value
 * is kept in this object. The interface also demands JobId, which is not declared in this class,
 * so an inherited public member from CreditorInvoiceLineBase must satisfy it.
 */
namespace WorkBook.FinanceAdministration.BusinessModel.CreditorInvoiceDetail
{
    public class CreditorInvoiceLineDimensions : CreditorInvoiceLineBase, ICreditorInvoiceLineDimensions
    {
        /// <summary>
        /// The converter's ConvertToDimensionsLine reaches this constructor with no LineType or
        /// company check, so the view carries no assumption about the line's kind.
        /// </summary>
        public CreditorInvoiceLineDimensions(CreditorInvoiceLine line) : base(line)
        {
        }

        #region  Interface implementation

        /// <summary>
        /// Each property below follows the same pattern: the getter reads the matching Line field
        /// and the setter writes it straight back, without validation or range checks. Null stays
        /// null.
        /// </summary>
        public int? LocationId { get => this.Line.LocationId; set => this.Line.LocationId = value; }

        public int? Dim1 { get => this.Line.Dim1; set => this.Line.Dim1 = value; }

        public int? Dim2 { get => this.Line.Dim2; set => this.Line.Dim2 = value; }

        public int? Dim3 { get => this.Line.Dim3; set => this.Line.Dim3 = value; }

        public int? Dim4 { get => this.Line.Dim4; set => this.Line.Dim4 = value; }

        public int? Dim5 { get => this.Line.Dim5; set => this.Line.Dim5 = value; }

        public int? Dim6 { get => this.Line.Dim6; set => this.Line.Dim6 = value; }

        public int? Dim7 { get => this.Line.Dim7; set => this.Line.Dim7 = value; }

        public int? Dim8 { get => this.Line.Dim8; set => this.Line.Dim8 = value; }

        public int? Dim9 { get => this.Line.Dim9; set => this.Line.Dim9 = value; }

        public int? Dim10 { get => this.Line.Dim10; set => this.Line.Dim10 = value; }

        public int? DivisionId { get => this.Line.DivisionId; set => this.Line.DivisionId = value; }

        public int? DepartmentId { get => this.Line.DepartmentId; set => this.Line.DepartmentId = value; }

        public int? ProductId { get => this.Line.ProductId; set => this.Line.ProductId = value; }

        public int? CustomerId { get => this.Line.CustomerId; set => this.Line.CustomerId = value; }

        public int? JobTypeId { get => this.Line.JobTypeId; set => this.Line.JobTypeId = value; }

        public int? PlatformId { get => this.Line.PlatformId; set => this.Line.PlatformId = value; }

        public int? EmployeeId { get => this.Line.EmployeeId; set => this.Line.EmployeeId = value; }

        public int? RegionId { get => this.Line.RegionId; set => this.Line.RegionId = value; }

        public int? QualityLevelId { get => this.Line.QualityLevelId; set => this.Line.QualityLevelId = value; }

        public int? CustomerSegmentId { get => this.Line.CustomerSegmentId; set => this.Line.CustomerSegmentId = value; }

        public int? CustomerGroupId { get => this.Line.CustomerGroupId; set => this.Line.CustomerGroupId = value; }

        public int? ProfitCenterId { get => this.Line.ProfitCenterId; set => this.Line.ProfitCenterId = value; }

        public int? PracticeAreaId { get => this.Line.PracticeAreaId; set => this.Line.PracticeAreaId = value; }

        public int? ConsultingCenterId { get => this.Line.ConsultingCenterId; set => this.Line.ConsultingCenterId = value; }

        public int? TechnologyId { get => this.Line.TechnologyId; set => this.Line.TechnologyId = value; }

        /// <summary>
        /// Unlike the id fields, this value and DimensionNotAllowed are typed long? rather than
        /// int?. They are passed through unchanged in both directions.
        /// </summary>
        public long? DimensionRequiered { get => this.Line.DimensionRequiered; set => this.Line.DimensionRequiered = value; }

        public long? DimensionNotAllowed { get => this.Line.DimensionNotAllowed; set => this.Line.DimensionNotAllowed = value; }

        /// <summary>
        /// The last three properties are part of the interface contract even though they are
        /// references rather than numbered dimensions.
        /// </summary>
        public int? PartialInvoiceReferenceId { get => this.Line.PartialInvoiceReferenceId; set => this.Line.PartialInvoiceReferenceId = value; }

        public int? PricelistId { get => this.Line.PricelistId; set => this.Line.PricelistId = value; }

        public int? ReferenceDriveId { get => this.Line.ReferenceDriveId; set => this.Line.ReferenceDriveId = value; }

        #endregion
    }
}
