/*
 * Declares the ServiceStack request types behind the /dev testing endpoints and the OrmLite data
 * classes those tests read and write; the file holds only declarations, no logic. Route attributes
 * bind an HTTP verb and path to a request type. IReturn<T> and IReturnVoid tell typed clients what
 * response to expect. Several request types deliberately share one path and verb and differ only
 * in their Restrict attributes. The data classes use Alias, PrimaryKey, AutoIncrement and BelongTo
 * to map properties onto table and column names that differ from the C# names.
 */
using ServiceStack;
using System;
using System.Collections.Generic;

namespace WorkBook.DevelopmentTesting.Module.Services
{
    #region Exception tests

    /// <summary>
    /// Because the route is GET, ExceptionType is filled from the query string of the same name; a
    /// missing value leaves it null.
    /// </summary>
    [Route("/dev/exception", "GET")]
    public class ExceptionRequest : IReturnVoid
    {
        public string ExceptionType { get; set; }
    }

    /// <summary>
    /// Having no Route attribute, this type is reachable only through ServiceStack's predefined
    /// routes (where enabled) or by calling it in-process.
    /// </summary>
    public class SmallApiKeyTestRequest : IReturnVoid { }

    #endregion

    #region DevelopmentTestRequests

    /// <summary>
    /// This type and the next three form a start/first/second/third path set; none of them carries
    /// data, so the path alone selects the type.
    /// </summary>
    [Route("/dev/nestedResolves/start", "GET")]
    public class NestedResolvesEndingWithExceptionRequest : IReturnVoid
    {

    }

    [Route("/dev/nestedResolves/firstRequest", "GET")]
    public class NestedResolvesFirstRequest : IReturnVoid
    {

    }

    [Route("/dev/nestedResolves/secondRequest", "GET")]
    public class NestedResolvesSecondRequest : IReturnVoid
    {

    }

    [Route("/dev/nestedResolves/thirdRequest", "GET")]
    public class NestedResolvesThirdRequest : IReturnVoid
    {

    }


    /// <summary>
    /// Uses the same GET path as NestedResolvesEndingWithExceptionRequest and
    /// Nestedv3ResolvesEndingWithExceptionRequest. VisibilityTo Localhost hides it from the
    /// metadata pages for non-local callers, and AccessTo InProcess admits only in-process calls.
    /// So a change to the route or restriction of one of these types must be weighed against the
    /// others sharing the path.
    /// </summary>
    [ServiceStack.Restrict(VisibilityTo = ServiceStack.RequestAttributes.Localhost, AccessTo = ServiceStack.RequestAttributes.InProcess)]
    [Route("/dev/nestedResolves/start", "GET")]
    public class Nestedv2ResolvesEndingWithExceptionRequest : IReturnVoid
    {

    }

    /// <summary>
    /// Only AccessTo is set, so the type stays listed in metadata but can still be invoked only
    /// from inside the process, not over HTTP.
    /// </summary>
    [ServiceStack.Restrict(AccessTo = ServiceStack.RequestAttributes.InProcess)]
    [Route("/dev/nestedResolves/firstRequest", "GET")]
    public class Nestedv2ResolvesFirstRequest : IReturnVoid
    {

    }

    /// <summary>
    /// Carries no Restrict attribute, so unlike the two v2 types above it is open to ordinary HTTP
    /// calls on the shared path.
    /// </summary>
    [Route("/dev/nestedResolves/secondRequest", "GET")]
    public class Nestedv2ResolvesSecondRequest : IReturnVoid
    {

    }

    [Route("/dev/nestedResolves/thirdRequest", "GET")]
    public class Nestedv2ResolvesThirdRequest : IReturnVoid
    {

    }

    /// <summary>
    /// VisibilityTo None removes the type from every metadata listing, while access itself is left
    /// unrestricted.
    /// </summary>
    [ServiceStack.Restrict(VisibilityTo = ServiceStack.RequestAttributes.None)]
    [Route("/dev/nestedResolves/start", "GET")]
    public class Nestedv3ResolvesEndingWithExceptionRequest : IReturnVoid
    {

    }

    /// <summary>
    /// The v3 first, second and third types reuse the v1 paths without restrictions, like the v2
    /// second and third types.
    /// </summary>
    [Route("/dev/nestedResolves/firstRequest", "GET")]
    public class Nestedv3ResolvesFirstRequest : IReturnVoid
    {

    }

    [Route("/dev/nestedResolves/secondRequest", "GET")]
    public class Nestedv3ResolvesSecondRequest : IReturnVoid
    {

    }

    [Route("/dev/nestedResolves/thirdRequest", "GET")]
    public class Nestedv3ResolvesThirdRequest : IReturnVoid
    {

    }


    /// <summary>
    /// A separate path family from nestedResolves, so these four types do not collide with the ones
    /// above.
    /// </summary>
    [Route("/dev/nestedBackgroundWorks/start", "GET")]
    public class NestedBackgroundWorksEndingWithExceptionRequest : IReturnVoid
    {

    }

    [Route("/dev/nestedBackgroundWorks/firstRequest", "GET")]
    public class NestedBackgroundWorkFirstRequest : IReturnVoid
    {

    }

    [Route("/dev/nestedBackgroundWorks/secondRequest", "GET")]
    public class NestedBackgroundWorkSecondRequest : IReturnVoid
    {

    }

    [Route("/dev/nestedBackgroundWorks/thirdRequest", "GET")]
    public class NestedBackgroundWorkThirdRequest : IReturnVoid
    {

    }

    /// <summary>
    /// This type and DelayedResolveFollowedByNestedDelayedResolvesEndingWithExceptionRequest share
    /// the start path. The first/second/third paths are likewise each declared twice, and neither
    /// set is restricted.
    /// </summary>
    [Route("/dev/nestedDelayedResolveRequests/start", "GET")]
    public class DelayedResolveFollowedByNestedRequestResolvesEndingWithExceptionRequest : IReturnVoid
    {

    }

    [Route("/dev/nestedDelayedResolveRequests/firstRequest", "GET")]
    public class DelayedResolveNestedFirstRequest : IReturnVoid
    {

    }

    [Route("/dev/nestedDelayedResolveRequests/secondRequest", "GET")]
    public class DelayedResolveNestedSecondRequest : IReturnVoid
    {

    }

    [Route("/dev/nestedDelayedResolveRequests/thirdRequest", "GET")]
    public class DelayedResolveNestedThirdRequest : IReturnVoid
    {

    }

    /// <summary>
    /// This is the second declaration on the nestedDelayedResolveRequests start path; it differs
    /// from the one above only by type name.
    /// </summary>
    [Route("/dev/nestedDelayedResolveRequests/start", "GET")]
    public class DelayedResolveFollowedByNestedDelayedResolvesEndingWithExceptionRequest : IReturnVoid
    {

    }

    [Route("/dev/nestedDelayedResolveRequests/firstRequest", "GET")]
    public class DelayedResolveNestedFirstDelayedResolveRequest : IReturnVoid
    {

    }

    [Route("/dev/nestedDelayedResolveRequests/secondRequest", "GET")]
    public class DelayedResolveNestedSecondDelayedResolveRequest : IReturnVoid
    {

    }

    [Route("/dev/nestedDelayedResolveRequests/thirdRequest", "GET")]
    public class DelayedResolveNestedThirdDelayedResolveRequest : IReturnVoid
    {

    }


    /// <summary>
    /// Posted as a body. CompanyId and SysVarId are nullable so that an omitted value stays null
    /// instead of becoming 0 or the first enum member.
    /// </summary>
    [Route("/dev/ValidateVoucherSequenceTest", "POST")]
    public class ValidateVoucherSequenceTestRequest : IReturn<bool>
    {
        public string Prefix { get; set; }

        public string Suffix { get; set; }

        public int? CompanyId { get; set; }

        public WorkBook.Shared.Constants.SystemVariableEnum? SysVarId { get; set; }
    }

    [Route("/dev/wbupdateonly", "POST")]
    public class WBUpdateOnlyRequest : IReturn<bool> { }

    /// <summary>
    /// IReturn&lt;object&gt; leaves the response shape untyped for clients, so callers must inspect
    /// whatever the handler sends back.
    /// </summary>
    [Route("/dev/reuseconnection", "POST")]
    public class ReUseConnectionRequest : IReturn<object>
    {
        public bool ReUse { get; set; }
    }

    [Route("/dev/delayresolve", "GET")]
    public class DelayResolveRequest : IReturnVoid
    {

    }

    /// <summary>
    /// Message is the only input. The request declares a void response, so callers get no payload
    /// back.
    /// </summary>
    [Route("/dev/delayresolvespam", "POST")]
    public class DelayResolveSpamRequest : IReturnVoid
    {
        public string Message { get; set; }
    }

    [Route("/dev/refreshmodetest", "POST")]
    public class RefreshModeTestRequest : IReturn<bool> { }

    [Route("/dev/wbintest", "POST")]
    public class WBInTestRequest : IReturn<bool> { }

    /// <summary>
    /// Serves two roles at once: the GET /dev/jobs request type, declared to return a list of
    /// itself, and an OrmLite mapping to the table named job. Every property can therefore be bound
    /// from the query string. Non-nullable properties such as AfslutningsDato or JobStart fall back
    /// to their default value when not supplied, while the nullable ones stay null.
    /// </summary>
    [ServiceStack.DataAnnotations.Alias("job")]
    [Route("/dev/jobs", "GET")]
    public class jobDTO : IReturn<List<jobDTO>>
    {


        /// <summary>
        /// The key carries no AutoIncrement, so OrmLite writes whatever JobID value the object
        /// holds on insert instead of leaving it to the database.
        /// </summary>
        [ServiceStack.DataAnnotations.PrimaryKey]
        public int JobID { get; set; }

        public string JobNavn { get; set; }
        public int ProjektID { get; set; }
        public int JobStatusID { get; set; }
        public int JobTypeID { get; set; }
        public string Statusnote { get; set; }
        public string NextStepnote { get; set; }
        public DateTime? NextStepDato { get; set; }
        public DateTime? LeveringsDato { get; set; }
        public DateTime AfslutningsDato { get; set; }
        public int JobAnsvarID { get; set; }
        public int SelID { get; set; }
        public int TeamID { get; set; }
        public bool Public { get; set; }
        public string JobRefKey { get; set; }
        public DateTime CreateDate { get; set; }
        public bool DebitFlg { get; set; }
        public float CompletePhase { get; set; }
        public bool JobTaskActive { get; set; }
        public bool JobTaskUseAllDays { get; set; }
        public int JobRessAnsvarID { get; set; }
        public int TimeRegAllow { get; set; }
        public string JobBeskrivelse { get; set; }
        public string JobFolderDalratra { get; set; }
        public bool JobFolderArkiveret { get; set; }
        public int? ProstatusID { get; set; }
        public int? ProductID { get; set; }
        public DateTime JobStart { get; set; }
        public int? RessDepID { get; set; }
        public int? KonID { get; set; }
        public int? ClientProductID { get; set; }
        public bool AdminOnly { get; set; }
        public int? FinKey { get; set; }
        public int JournNo { get; set; }
        public string CustOrderNo { get; set; }
        public string CustAccountNo { get; set; }
        public string Code01 { get; set; }
        public string Code02 { get; set; }
        public string Code03 { get; set; }
        public string Code04 { get; set; }
        public string Code05 { get; set; }
        public bool TemplateJob { get; set; }
        public DateTime? PostDate { get; set; }
        public bool SuppTxtRequested { get; set; }

        public int? JobFldPri { get; set; }
        public int? JobFldPriTemplateId { get; set; }
        public int? JobFldSec { get; set; }
        public int? JobFldSecTemplateId { get; set; }
        /// <summary>
        /// No Alias is given, so the column name is taken verbatim from the property name,
        /// including its lowercase first letter.
        /// </summary>
        public string tFldID { get; set; }
        public int? CompDepId { get; set; }
        public int ExpAccMtd { get; set; }
        public int? ExpDefaultAccId { get; set; }
        public int? CreateEmpId { get; set; }
        public int? TmpId { get; set; }
        public string TmpCd { get; set; }
        public int? DebId { get; set; }
        public int? ChkListId { get; set; }
        public int? PostMethodTime { get; set; }
        public int? PostMethodMat { get; set; }
        public int? PostMethodExt { get; set; }
        public bool IsMediaJob { get; set; }
        public bool FlexTimeRegDisabled { get; set; }
        public int? Dim1 { get; set; }
        public int? Dim2 { get; set; }
        public int? Dim3 { get; set; }
        public int? Dim4 { get; set; }
        public int? Dim5 { get; set; }
        public int? Dim6 { get; set; }
        public int? Dim7 { get; set; }
        public int? Dim8 { get; set; }
        public int? Dim9 { get; set; }
        public int? Dim10 { get; set; }
        public int? CountryId { get; set; }
        public int? DivisionId { get; set; }
        public int? RegionId { get; set; }
        public int? PlatformId { get; set; }
        public int? QualityLevelId { get; set; }
        public int? ExternalNum { get; set; }
        public string ExternalCd { get; set; }
        public int? PostSpecId { get; set; }
        public DateTime? TmpDate { get; set; }
        public bool VouchRegAllowed { get; set; }
        public bool MaterialRegAllowed { get; set; }
        public int? CustGrpId { get; set; }
        public int? CustSegmentId { get; set; }
        public bool RetainerJob { get; set; }
        public string ImportCd { get; set; }
        public int? BonusType { get; set; }
        public int? BonusResourceShareType { get; set; }
        public decimal? BonusAdminFeeMinimumAmount { get; set; }
        public int? BonusExpenceDeductMethodExtExp { get; set; }
        public int? BonusExpenceDeductMethodMat { get; set; }
        public int? BonusExpenceDeductMethodTime { get; set; }
        public DateTime? BonusCalcTS { get; set; }
        public int? JobAccessType { get; set; }
        public int? SalesManagerEmpId { get; set; }
        public int? ProductionManagerEmpId { get; set; }
        public int? EmployeeAccessType { get; set; }
        public int? ExternalUserAccessType { get; set; }
        public int PricelistID { get; set; }
        public int? ProfitCenterId { get; set; }
        public int? PracticeAreaId { get; set; }
        public int? ConsultingCenterId { get; set; }
        public int? TechnologyId { get; set; }
        public decimal? MileageSaleOverride { get; set; }
        public int? PipelineId { get; set; }
        public bool SubsistenceAllowanceAllowed { get; set; }
        public bool MileageEntryAllowed { get; set; }
        public int? BillingExternalExpenseType { get; set; }
        public decimal? BillingExternalExpenseUnitAmount { get; set; }
        public int? BillingMileageType { get; set; }
        public decimal? BillingMileageUnitAmount { get; set; }
        public int? BillingTimeEntryTravelTimeType { get; set; }
        public decimal? BillingTimeEntryTravelTimeUnitAmount { get; set; }
        public string TimeEntryInstruction { get; set; }
        public DateTime? PriceLookupDate { get; set; }
        public bool ExpenseEntryAllowed { get; set; }
        public int? SubsistenceAllowanceGrpId { get; set; }
        public int? MileageGrpId { get; set; }
        public int? MatGrpID { get; set; }
        public DateTime? LastReview { get; set; }
        public int? TicketCouponType { get; set; }
        public int? DeliveryDeptorId { get; set; }
        public bool SupportTicketEnable { get; set; }
        public bool TimeAndMaterial { get; set; }


    }
    #endregion

    /// <summary>
    /// No verb list is given, so the route accepts every HTTP verb. Redis, Iterations and Length
    /// bind from the query string or body, and the numbers default to 0 when absent.
    /// </summary>
    [Route("/dev/cachetest")]
    public class CacheTestRequest : IReturn<bool>
    {
        public bool Redis { get; set; }
        public int Iterations { get; set; }
        public int Length { get; set; }
    }

    [Route("/dev/get")]
    public class GetRequest : IReturn<bool> { }

    /// <summary>
    /// Lacks an IReturn marker, so typed ServiceStack clients cannot infer a response type and must
    /// name one at the call site.
    /// </summary>
    [Route("/dev/broadcast", "POST")]
    public class BroadcastRequest
    {
        public string Message { get; set; }

    }

    /// <summary>
    /// Has no route and no properties, so it can only be sent through predefined routes or
    /// in-process.
    /// </summary>
    public class SqlCustomRequest { }

    public class GetMemberExpressionRequest { }

    /// <summary>
    /// A projection for an OrmLite join of ConversationsDTO with ConversationsCommentsDTO. Both
    /// tables expose a column named ConversationId (ConversationsDTO.Id is aliased to it), so
    /// BelongTo pins this value to the Conversations side.
    /// </summary>
    public class ConversationCommentsJoinDTO
    {
        [ServiceStack.DataAnnotations.BelongTo(typeof(ConversationsDTO))]
        public int ConversationId { get; set; }
        /// <summary>
        /// BelongTo and Alias together read the comment's CommentPlainText column into Text;
        /// without the alias, OrmLite would look for a column named Text.
        /// </summary>
        [ServiceStack.DataAnnotations.BelongTo(typeof(ConversationsCommentsDTO))]
        [ServiceStack.DataAnnotations.Alias("CommentPlainText")]
        public string Text { get; set; }

        /// <summary>
        /// No BelongTo is given. Of the two joined classes only ConversationsDTO declares RefType,
        /// so that is the one column it can match by name.
        /// </summary>
        public int RefType { get; set; }
    }

    [ServiceStack.DataAnnotations.Alias("Conversations")]
    public class ConversationsDTO
    {
        /// <summary>
        /// Aliasing the key to ConversationId makes its column name match
        /// ConversationsCommentsDTO.ConversationId, which the join projection above relies on.
        /// </summary>
        [ServiceStack.DataAnnotations.PrimaryKey]
        [ServiceStack.DataAnnotations.Alias("ConversationId")]
        public int Id { get; set; }

        public int RefType { get; set; }

        public int? RefId { get; set; }

        public DateTime? CreateDate { get; set; }

        public int? CreateResourceId { get; set; }

        public bool IsPrivate { get; set; }

        public bool IsDraft { get; set; }

        public int? JobId { get; set; }

        public int? ParentResourceId { get; set; }

        public int GroupId { get; set; }
    }

    [ServiceStack.DataAnnotations.Alias("ConversationsComments")]
    public class ConversationsCommentsDTO
    {
        [ServiceStack.DataAnnotations.PrimaryKey]
        public int ConvComId { get; set; }

        public int ConversationId { get; set; }

        public int? ResourceId { get; set; }

        public DateTime CreateDate { get; set; }

        public int TextFormatType { get; set; }

        public int? RichTextStorageId { get; set; }

        public string CommentPlainText { get; set; }

        public int? TimeRegRecId { get; set; }

        public decimal? TimeRegHours { get; set; }

        public bool IsAutoInserted { get; set; }

        public bool IsDraft { get; set; }

        public string Code { get; set; }

        public int? SynonymTeamId { get; set; }

        public bool IsPrivate { get; set; }
    }

    /// <summary>
    /// Aliases map the short column names (RecId, EmpName, RegDate, RegHrs, RegDescr) onto the
    /// readable property names, so queries must use the aliased names when written as raw SQL.
    /// </summary>
    [WorkBook.Shared.ServiceModel.DatabaseFunctionOutput("GetJobExpenseTimeEntry01All")]
    public class GetJobExpenseTimeEntry01AllDTO
    {
        [ServiceStack.DataAnnotations.PrimaryKey]
        [ServiceStack.DataAnnotations.AutoIncrement]
        [ServiceStack.DataAnnotations.Alias("RecId")]
        public int Id { get; set; }

        [ServiceStack.DataAnnotations.PrimaryKey]
        [ServiceStack.DataAnnotations.AutoIncrement]
        [ServiceStack.DataAnnotations.Alias("JobID")]
        public int JobId { get; set; }

        [ServiceStack.DataAnnotations.Alias("EmpName")]
        public string ResourceName { get; set; }

        public string ActivityText { get; set; }

        [ServiceStack.DataAnnotations.Alias("RegDate")]
        public DateTime RegistrationDate { get; set; }

        public string TaskText { get; set; }

        [ServiceStack.DataAnnotations.Alias("RegHrs")]
        public decimal? Hours { get; set; }

        [ServiceStack.DataAnnotations.Alias("RegDescr")]
        public string Description { get; set; }

        /// <summary>
        /// Still mapped to RegDescrReq, so reads keep populating it; any code that touches it gets
        /// a compiler warning from the Obsolete attribute.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("RegDescrReq")]
        [Obsolete("Whether a description is required is determined by system variables 750, 728, 567 among others. This field will be removed in a future version")]
        public bool DescriptionRequired { get; set; }

        public string CurrencyCode { get; set; }

        public decimal? Cost { get; set; }

        public decimal? Sale { get; set; }

        public decimal? CostTotal { get; set; }

        public decimal? SaleTotal { get; set; }

        public int? JournNo { get; set; }

        public DateTime PostDate { get; set; }

        public string EmpCompName { get; set; }

        public string UpdateResource { get; set; }

        public DateTime? UpdateDate { get; set; }

        public int? ApprovalStatus { get; set; }

        public string ApprovalStatusDescr { get; set; }

        public string ApprovelIcon { get; set; }

        public bool DoInvoice { get; set; }

        public decimal? InvoiceAmount { get; set; }

        public bool IsSettled { get; set; }

        public string CorrectionType { get; set; }

        public DateTime? CorrectionDate { get; set; }

        public int? CorrectionJob { get; set; }

        public string CorrectionResourceName { get; set; }

        public string CorrectionNote { get; set; }

        public string TariffName { get; set; }

        public decimal? TariffAdditionalPercentCost { get; set; }

        public decimal? TariffAdditionalPercentSale { get; set; }

        public bool RecCustVis { get; set; }

        /// <summary>
        /// Declared as int rather than bool, so the column's numeric value arrives as is, without
        /// conversion.
        /// </summary>
        public int IsBillable { get; set; }
    }

    /// <summary>
    /// Maps the JobDetailData table. DetailId carries the same column name that JobDetailDTO.Id is
    /// aliased to, which makes joins between the two line up by name.
    /// </summary>
    [ServiceStack.DataAnnotations.Alias("JobDetailData")]
    public class JobDetailDataDTO
    {
        [ServiceStack.DataAnnotations.PrimaryKey]
        [ServiceStack.DataAnnotations.AutoIncrement]
        [ServiceStack.DataAnnotations.Alias("RecId")]
        public int Id { get; set; }

        public int DetailId { get; set; }

        /// <summary>
        /// Aliased to SubjectNum and typed as a nullable short, so values must fit in 16 bits and a
        /// NULL column stays null.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("SubjectNum")]
        public short? SubjectNumber { get; set; }

        public string SubjectText { get; set; }

        public string Context { get; set; }

        public bool DisplayLine { get; set; }

        /// <summary>
        /// The property is named Active but reads and writes the SubjectIsActive column.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("SubjectIsActive")]
        public bool Active { get; set; }

        public int? ValueId { get; set; }

        public int? SysJobTypeDetailId { get; set; }

        public int? CheckedByUserId { get; set; }

        public DateTime? CheckedDate { get; set; }
    }


    [ServiceStack.DataAnnotations.Alias("JobDetail")]
    public class JobDetailDTO
    {
        /// <summary>
        /// The auto-increment key is aliased to DetailId, so inserts leave it to the database and
        /// the generated value appears under that column name.
        /// </summary>
        [ServiceStack.DataAnnotations.PrimaryKey]
        [ServiceStack.DataAnnotations.AutoIncrement]
        [ServiceStack.DataAnnotations.Alias("DetailId")]
        public int Id { get; set; }
        public int JobId { get; set; }
        public int JobTypeId { get; set; }
        public string Title { get; set; }
        public int? Stat { get; set; }
        public int? StatResId { get; set; }
        public int? UpdateResId { get; set; }
        public DateTime? UpdateDate { get; set; }
    }

    /// <summary>
    /// RecordId is auto-incremented, so OrmLite omits it from inserts and the database assigns it.
    /// IsReady is a plain bool, while IsReallyReady is nullable and so can hold a third, unset
    /// state.
    /// </summary>
    [ServiceStack.DataAnnotations.Alias("TestDataTable")]
    public class TestDataTable

    {
        [ServiceStack.DataAnnotations.PrimaryKey]
        [ServiceStack.DataAnnotations.AutoIncrement]
        public int RecordId { get; set; }
        public int? EmpId { get; set; }
        public int? JobID { get; set; }
        public string Description { get; set; }
        public int? CurrencyID { get; set; }
        public decimal? CurrencyAmount { get; set; }
        public string ErrorDescription { get; set; }
        public int? CreditorID { get; set; }
        public DateTime? VoucherDate { get; set; }
        public int? ActivityID { get; set; }
        public string RefKey { get; set; }
        public int? Location { get; set; }
        public int? State { get; set; }
        public int? County { get; set; }
        public string TaxCode { get; set; }
        public string VoucherNumber { get; set; }
        public bool IsReady { get; set; }
        public int? ApprovalStatus { get; set; }
        public decimal? Percentage { get; set; }
        public bool? IsReallyReady { get; set; }
        /// <summary>
        /// DateTimeOffset keeps the offset alongside the time, unlike VoucherDate, which is a plain
        /// DateTime.
        /// </summary>
        public DateTimeOffset? VoucherDateUTC { get; set; }
    }
    /// <summary>
    /// Has no class-level Alias, so OrmLite uses VendInv itself as the table name.
    /// </summary>
    public class VendInv
    {
        public int RecId { get; set; }

        /// <summary>
        /// Reads and writes the CompID column while exposing it as CompanyId; raw SQL against this
        /// table must use CompID.
        /// </summary>
        [ServiceStack.DataAnnotations.Alias("CompID")]
        public int CompanyId { get; set; }
        public string VouchNo { get; set; }
        public DateTime Postdate { get; set; }
    }

}
