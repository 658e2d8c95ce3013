/*
 * Declares the shapes used to exchange VAT returns with HMRC. These are an abstract VatReturn
 * holding the nine return boxes, several error bodies that share an abstract base, and a generic
 * PostResponse. PostResponse pairs an HTTP status with either data or a parsed error.
 */
using System.Net;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.Hmrc
{
    [System.ComponentModel.Description("NoTest")]
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public abstract class VatReturn
    {
        /// <summary>
        /// The column mapping limits periodKey to four characters.
        /// </summary>
        [StringLength(4)]
        public string periodKey { get; set; }
        /// <summary>
        /// Each box is stored with two decimals, and boxes 6 to 9 still allow pence here despite
        /// the whole-pounds notes. The calculator's cast rounds those boxes before setting them.
        /// </summary>
        [DecimalLength(38,2)]
        public decimal vatDueSales { get; set; } //Box 1
        [DecimalLength(38, 2)]
        public decimal vatDueAcquisitions { get; set; } //Box 2
        [DecimalLength(38, 2)]
        public decimal totalVatDue { get; set; } //Box 3
        [DecimalLength(38, 2)]
        public decimal vatReclaimedCurrPeriod { get; set; } //Box 4
        [DecimalLength(38, 2)]
        public decimal netVatDue { get; set; } //Box 5
        [DecimalLength(38, 2)]
        public decimal totalValueSalesExVAT { get; set; } //Box 6, Whole Pounds only.
        [DecimalLength(38, 2)]
        public decimal totalValuePurchasesExVAT { get; set; } //Box 7, Whole Pounds only.
        [DecimalLength(38, 2)]
        public decimal totalValueGoodsSuppliedExVAT { get; set; } //Box 8, Whole Pounds only.
        [DecimalLength(38, 2)]
        public decimal totalAcquisitionsExVAT { get; set; } //Box 9, Whole Pounds only.

        public bool finalised { get; set; }
    }

    //
    // ERROR MODELS
    //

    [System.ComponentModel.Description("NoTest")]
    [Restrict(VisibilityTo = RequestAttributes.None)]
    public abstract class HMRCAbstractErrorResponse
    {

    }

    public class HMRCBaseErrorResponse : HMRCAbstractErrorResponse
    {
        public int? statusCode { get; set; }
        public string message { get; set; }

    }

    public class HMRCCompanyValidation : HMRCBaseErrorResponse
    {
        public int CompanyId { get; set; }
    }

    public class HMRCErrorResponse : HMRCAbstractErrorResponse {

        public string error { get; set; }
        public string error_description { get; set; }

    }

    public class HMRCOAuth2RFCErrorResponse : HMRCAbstractErrorResponse
    {

        public string code { get; set; }
        public string message { get; set; }
        public HMRCSubErrorResponse[] errors { get; set; }
    }

    /// <summary>
    /// This type inherits code, message and an errors array of its own, so each sub-error can nest
    /// further sub-errors, and it adds the path it refers to.
    /// </summary>
    public class HMRCSubErrorResponse : HMRCOAuth2RFCErrorResponse
    {
        public string path { get; set; }
    }

    [SkipSerialization]
    [DatabaseTable(false)]
    public class PostResponse<T>
    {
        public HttpStatusCode HttpStatus { get; set; }
        /// <summary>
        /// The property is typed as the OAuth2 error shape only, so the other error types above
        /// cannot be stored here.
        /// </summary>
        public HMRCOAuth2RFCErrorResponse ErrorResponse { get; set; }
        public T Data { get; set; }
    }
}
