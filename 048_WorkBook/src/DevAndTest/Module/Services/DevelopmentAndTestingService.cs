/*
 * Serves development and testing endpoints: a GET that waits and returns true, messages to chosen
 * users, a channel or a broadcast, raw stored-procedure calls, and OrmLite reads of conversations,
 * jobs and job details. ServiceStack picks each handler by its request DTO type. Reads go through
 * the base class's Db member and messages through its Communication member. The nested and
 * trailing request classes carry the routes, and jobDTO is both a request and a table mapping. No
 * handler keeps state between calls.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using ServiceStack;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using WorkBook.Core.Module.Services;
using WorkBook.RestEngine;
// using WorkBook.Resources.ServiceModel.DTO; (namespace held by no part)

namespace WorkBook.DevAndTest.Module.Services
{
    public class DevelopmentAndTestingService : WorkBookService
    {
        [Route("/dev/get")]
        public Boolean Get(GetRequest request)
        {
            // Random.Next(1, 3) excludes its upper bound, so the value is 1 or 2 and the thread
            // blocks for 1000 or 2000 ms before returning true.
            Thread.Sleep(new Random().Next(1, 3) * 1000);
            return true;
        }

        public void Post(SpamRequest request)
        {
            // A null or empty users list falls through to the channel send below, so an empty list
            // does not mean nobody.
            if (request.users != null && request.users.Count > 0)
            {
                // OrmLite turns Contains on the list into an IN over the Initials column. Initials
                // with no matching resource are skipped, and resources that share initials each
                // get the message.
                List<Resource> resources = Db.Select<Resource>(x => request.users.Contains(x.Initials));
                foreach (Resource resource in resources)
                {
                    // One SendToUser call goes to each matched resource's Id, under the same
                    // DevelopmentSpam name the channel send uses.
                    Communication.SendToUser(resource.Id, "DevelopmentSpam", request.message);
                }
                // Returning here keeps a targeted send from also reaching the whole channel.
                return;
            }

            Communication.SendToChannel("DevelopmentSpam", request.message);
        }

        /// <summary>
        /// Returns one row per comment, pairing its plain text with its conversation id. There is
        /// no filter, so every comment is read.
        /// </summary>
        public List<ConversationCommentsJoinDTO> Get(ConvRequest request)
        {
            var joinBuilder = new JoinSqlBuilder<ConversationCommentsJoinDTO, ConversationsDTO>(null);
            // Inner join on Conversations.ConversationId, the column Id is aliased to, equal to
            // ConversationsComments.ConversationId. Conversations without comments yield no rows.
            joinBuilder = joinBuilder.Join<ConversationsDTO, ConversationsCommentsDTO>(x => x.Id, x => x.ConversationId);
            // The builder only produces SQL text. The BelongTo attributes on the join DTO decide
            // which table each selected column comes from.
            return Db.Select<ConversationCommentsJoinDTO>(joinBuilder.ToSql());
        }

        public String Get(SPErrorRequest request)
        {
            // Runs the procedure with four null arguments and discards the result. If it raises an
            // error, the exception leaves the method and the string below is never returned.
            Db.SqlList<object>("EXEC sp_standard null, null, null, null");
            return "If you read this, the SP didnt fail";
        }

        public List<jobDTO> Get(jobDTO request)
        {
            // The request's fields are ignored. Every row of the job table is read, with no filter
            // or paging.
            return Db.Select<jobDTO>();
        }

        public void Post(BroadcastRequest request)
        {
            Communication.Bradcast(request.Message);
        }

        public List<GetJobExpenseTimeEntry01AllDTO> Get(TestRequest request)
        {
            // Fixed arguments (UID 7217, JobId 902, null currency and dates) make every call
            // return the same rows, mapped onto the DTO through its Alias attributes.
            return Db.SqlList<GetJobExpenseTimeEntry01AllDTO>("exec [GetJobExpenseTimeEntry01All] @UID = 7217, @JobId = 902, @CurrencyID = Null, @FromDate = NULL, @EndDate = Null");
        }

        public List<JobDetailDataDTO> Get(JobDescriptionDetailsDatasRequest request)
        {
            // Builds a single SELECT over JobDetailData, restricted to the request's job and, when
            // given, to one detail.
            var sqlExpression = Db.From<JobDetailDataDTO>();
            // Inner join from each data row's DetailId to JobDetail.DetailId, which
            // JobDetailDTO.Id maps to. The join lets the filters below test JobDetail columns.
            sqlExpression.Join<JobDetailDTO, JobDetailDataDTO>((jd, jdd) => jd.Id == jdd.DetailId);
            // A data row is kept only if its parent detail belongs to the requested job.
            sqlExpression.Where<JobDetailDTO>(x => x.JobId == request.JobId);

            // DetailId is null when the shorter route without {DetailId} matched, and then this
            // filter is skipped.
            if (request.DetailId.HasValue)
            {
                // This filter is ANDed with the job filter. With JobId 5 and DetailId 12, rows
                // return only if detail 12 belongs to job 5; otherwise the list is empty.
                sqlExpression.Where<JobDetailDTO>(x => x.Id == request.DetailId);
            }

            return Db.Select<JobDetailDataDTO>(sqlExpression);
        }

        public List<JobDetailDTO> Get(JobDescriptionDetailsRequest request)
        {
            // Lists the job's JobDetail rows. A job with none gives an empty list.
            return Db.Select<JobDetailDTO>(x => x.JobId == request.JobId);
        }

        /// <summary>
        /// message is the text sent. users holds resource initials matched against
        /// Resource.Initials; leave it null or empty to send to the channel.
        /// </summary>
        [Route("/dev/spam")]
        public class SpamRequest
        {
            public String message { get; set; }

            public List<String> users { get; set; }
        }

        [Route("/Dev/SPERROR")]
        public class SPErrorRequest : IReturn<String>
        {

        }

        [Route("/Dev/INSERTERROR")]
        public class InsertErrorRequest : IReturn<String>
        {

        }

        [Route("/dev/thisisjobdata")]
        public class TestRequest : IReturn<GetJobExpenseTimeEntry01AllDTO>
        {

        }

        /// <summary>
        /// Both routes bind to this DTO. JobId is filled by either route, DetailId only by the
        /// second.
        /// </summary>
        [Route("/dev/job/{JobId}/description/detail/datas")]
        [Route("/dev/job/{JobId}/description/detail/{DetailId}/datas")]
        public class JobDescriptionDetailsDatasRequest : IReturn<JobDetailDataDTO>
        {
            public int JobId { get; set; }

            public int? DetailId { get; set; }
        }

        [Route("/dev/job/{JobId}/description/details")]
        public class JobDescriptionDetailsRequest : IReturn<JobDetailDataDTO>
        {
            public int JobId { get; set; }
        }
    }

    [Route("/dev/conv")]
    public class ConvRequest : IReturn<ConversationsDTO>
    {

    }

    [Route("/dev/get")]
    public class GetRequest : IReturn<Boolean>
    {

    }

    [Route("/dev/broadcast", "POST")]
    public class BroadcastRequest
    {
        public String Message { get; set; }
    }

    /// <summary>
    /// jobDTO is both the GET /dev/jobs request and, through Alias, the mapping of the job table.
    /// Its properties are read from columns of the same names, and JobID is the key.
    /// </summary>
    [Route("/dev/jobs", "GET")]
    [Alias("job")]
    public class jobDTO
    {
        
        [PrimaryKey]
        public Int32 JobID { get; set; }
        public String JobNavn { get; set; }
        public Int32 ProjektID { get; set; }
        public Int32 JobStatusID { get; set; }
        public Int32 JobTypeID { get; set; }
        public String Statusnote { get; set; }
        public String NextStepnote { get; set; }
        public DateTime? NextStepDato { get; set; }
        public DateTime? LeveringsDato { get; set; }
        public DateTime AfslutningsDato { get; set; }
        public Int32 JobAnsvarID { get; set; }
        public Int32 SelID { get; set; }
        public Int32 TeamID { get; set; }
        public Boolean Public { get; set; }
        public String JobRefKey { get; set; }
        public DateTime CreateDate { get; set; }
        public Boolean DebitFlg { get; set; }
        public float CompletePhase { get; set; }
        public Boolean JobTaskActive { get; set; }
        public Boolean JobTaskUseAllDays { get; set; }
        public Int32 JobRessAnsvarID { get; set; }
        public Int32 TimeRegAllow { get; set; }
        public String JobBeskrivelse { get; set; }
        public String JobFolderDalratra { get; set; }
        public Boolean JobFolderArkiveret { get; set; }
        public Int32? ProstatusID { get; set; }
        public Int32? ProductID { get; set; }
        public DateTime JobStart { get; set; }
        public Int32? RessDepID { get; set; }
        public Int32? KonID { get; set; }
        public Int32? ClientProductID { get; set; }
        public Boolean AdminOnly { get; set; }
        public Int32? FinKey { get; set; }
        public Int32 JournNo { get; set; }
        public String CustOrderNo { get; set; }
        public String CustAccountNo { get; set; }
        public String Code01 { get; set; }
        public String Code02 { get; set; }
        public String Code03 { get; set; }
        public String Code04 { get; set; }
        public String Code05 { get; set; }
        public Boolean TemplateJob { get; set; }
        public DateTime? PostDate { get; set; }
        public Boolean SuppTxtRequested { get; set; }
        public Int32? JobFldPri { get; set; }
        public Int32? JobFldPriTemplateId { get; set; }
        public Int32? JobFldSec { get; set; }
        public Int32? JobFldSecTemplateId { get; set; }
        public String tFldID { get; set; }
        public Int32? CompDepId { get; set; }
        public Int32 ExpAccMtd { get; set; }
        public Int32? ExpDefaultAccId { get; set; }
        public Int32? CreateEmpId { get; set; }
        public Int32? TmpId { get; set; }
        public String TmpCd { get; set; }
        public Int32? DebId { get; set; }
        public Int32? ChkListId { get; set; }
        public Int32? PostMethodTime { get; set; }
        public Int32? PostMethodMat { get; set; }
        public Int32? PostMethodExt { get; set; }
        public Boolean IsMediaJob { get; set; }
        public Boolean FlexTimeRegDisabled { get; set; }
        public Int32? Dim1 { get; set; }
        public Int32? Dim2 { get; set; }
        public Int32? Dim3 { get; set; }
        public Int32? Dim4 { get; set; }
        public Int32? Dim5 { get; set; }
        public Int32? Dim6 { get; set; }
        public Int32? Dim7 { get; set; }
        public Int32? Dim8 { get; set; }
        public Int32? Dim9 { get; set; }
        public Int32? Dim10 { get; set; }
        public Int32? CountryId { get; set; }
        public Int32? DivisionId { get; set; }
        public Int32? RegionId { get; set; }
        public Int32? PlatformId { get; set; }
        public Int32? QualityLevelId { get; set; }
        public Int32? ExternalNum { get; set; }
        public String ExternalCd { get; set; }
        public Int32? PostSpecId { get; set; }
        public DateTime? TmpDate { get; set; }
        public Boolean VouchRegAllowed { get; set; }
        public Boolean MaterialRegAllowed { get; set; }
        public Int32? CustGrpId { get; set; }
        public Int32? CustSegmentId { get; set; }
        public Boolean RetainerJob { get; set; }
        public String ImportCd { get; set; }
        public Int32? BonusType { get; set; }
        public Int32? BonusResourceShareType { get; set; }
        public Decimal? BonusAdminFeeMinimumAmount { get; set; }
        public Int32? BonusExpenceDeductMethodExtExp { get; set; }
        public Int32? BonusExpenceDeductMethodMat { get; set; }
        public Int32? BonusExpenceDeductMethodTime { get; set; }
        public DateTime? BonusCalcTS { get; set; }
        public Int32? JobAccessType { get; set; }
        public Int32? SalesManagerEmpId { get; set; }
        public Int32? ProductionManagerEmpId { get; set; }
        public Int32? EmployeeAccessType { get; set; }
        public Int32? ExternalUserAccessType { get; set; }
        public Int32 PricelistID { get; set; }
        public Int32? ProfitCenterId { get; set; }
        public Int32? PracticeAreaId { get; set; }
        public Int32? ConsultingCenterId { get; set; }
        public Int32? TechnologyId { get; set; }
        public Decimal? MileageSaleOverride { get; set; }
        public Int32? PipelineId { get; set; }
        public Boolean SubsistenceAllowanceAllowed { get; set; }
        public Boolean MileageEntryAllowed { get; set; }
        public Int32? BillingExternalExpenseType { get; set; }
        public Decimal? BillingExternalExpenseUnitAmount { get; set; }
        public Int32? BillingMileageType { get; set; }
        public Decimal? BillingMileageUnitAmount { get; set; }
        public Int32? BillingTimeEntryTravelTimeType { get; set; }
        public Decimal? BillingTimeEntryTravelTimeUnitAmount { get; set; }
        public Boolean DoMakeTalratorAdjustment { get; set; }
        public String TimeEntryInstruction { get; set; }
        public DateTime? PriceLookupDate { get; set; }
        public Boolean ExpenseEntryAllowed { get; set; }
        public Int32? SubsistenceAllowanceGrpId { get; set; }
        public Int32? MileageGrpId { get; set; }
        public Int32? MatGrpID { get; set; }
        public DateTime? LastReview { get; set; }
        public Int32? TicketCouponType { get; set; }
        public Int32? DeliveryDeptorId { get; set; }
        public Boolean SupportTicketEnable { get; set; }

    }
}
