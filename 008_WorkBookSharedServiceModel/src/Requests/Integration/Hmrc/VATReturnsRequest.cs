/*
 * Defines the ServiceStack request DTOs for the HMRC VAT integration: authorisation and logout,
 * company and VRN validation, VAT group mappings, obligations and their approval workflow,
 * liabilities and payments, and previewing, finalizing, submitting and reading back VAT returns.
 * Each class pairs its input fields with the response type given by IReturn, which typed
 * ServiceStack clients use to deserialize the reply. Most requests name their target by an
 * obligation or company Id. GET routes read fields from the query string and POST routes from the
 * body, as the ApiMember attributes state. Several classes carry no Route attribute and so get no
 * custom path here.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
using ServiceStack.DataAnnotations;

// using WorkBook.Shared.Constants.Calculations; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.VAT;
using WorkBook.Shared.ServiceModel.DTO.Integration.Hmrc;

namespace WorkBook.Shared.ServiceModel.Requests.Integration.Hmrc
{
    /// <summary>
    /// Has the same fields as HMRCAuthorisationRequest's neighbour HMRCAuthorizedRequest below, but
    /// no Route attribute, and it returns a GenericBoolResponse. CompanyId is a plain int, so an
    /// omitted value arrives as 0, the case the doc comment ties to the user's default company.
    /// Code stays null when not supplied.
    /// </summary>
    public class HMRCAuthorisationRequest : IReturn<GenericBoolResponse>
    {
        /// <summary>
        /// Gets or sets CompanyId you wish to check authentication for,
        /// if no companyid is provided the authentication will be tested
        /// for the users default company.
        /// </summary>
        [ApiMember(ParameterType = "query", Description = "CompanyId you wish to check authentication for.")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Gets or sets HMRC Authorization Code.
        /// </summary>
        [ApiMember(ParameterType = "query", Description = "Authorization code from HMRC, only provide if applicable.")]
        public string Code { get; set; }
    }

    /// <summary>
    /// Takes the same CompanyId and optional Code as HMRCAuthorisationRequest, but answers with an
    /// HMRCAuthenticatedCompany object, so a caller reads the outcome from that object's fields.
    /// </summary>
    [Route("/integration/hmrc/authorised", "GET", Summary = "Returns true if current user is authorised with HMRC")]
    public class HMRCAuthorizedRequest : IReturn<HMRCAuthenticatedCompany>
    {
        /// <summary>
        /// Gets or sets CompanyId you wish to check authentication for,
        /// if no companyid is provided the authentication will be tested
        /// for the users default company.
        /// </summary>
        [ApiMember(ParameterType = "query", Description = "CompanyId you wish to check authentication for.")]
        public int CompanyId { get; set; }

        /// <summary>
        /// Gets or sets HMRC Authorization Code.
        /// </summary>
        [ApiMember(ParameterType = "query", Description = "Authorization code from HMRC, only provide if applicable.")]
        public string Code { get; set; }
    }

    /// <summary>
    /// Both validation requests return HMRCCompanyValidation and differ only in route and in what
    /// they check, so one response type serves both the setup check and the VRN check.
    /// </summary>
    [Route("/integration/hmrc/ValidateSetup", "GET", Summary = "Returns true setup is correct.")]
    public class HMRCValidateCompanySetupRequest : IReturn<HMRCCompanyValidation>
    {
        [ApiMember(ParameterType = "query", Description = "CompanyId to validate.")]
        public int CompanyId { get; set; }
    }

    [Route("/integration/hmrc/ValidateVRN", "GET", Summary = "Returns true if VRN is correct.")]
    public class HMRCValidateVatReturnNumberRequest : IReturn<HMRCCompanyValidation>
    {
        [ApiMember(ParameterType = "query", Description = "CompanyId of the VRN you with to validate.")]
        public int CompanyId { get; set; }
    }

    /// <summary>
    /// Carries no fields, so which authorisation ends is decided by the current user named in the
    /// summary, not by any request data.
    /// </summary>
    [Route("/integration/hmrc/logout", "GET", Summary = "Terminate any active HRMC authorisation for the current user, forcing a re-login upon next attempt at connecting to HMRC")]
    public class HMRCLogoutRequest : IReturn<bool>
    { }

    /// <summary>
    /// CompanyId is nullable here, unlike the int CompanyId elsewhere in this file, so a caller can
    /// leave it null instead of sending 0.
    /// </summary>
    [Route("/integration/hmrc/vatgroups", "GET", Summary = "Get a list of HMRC VAT group mappings between companies")]
    public class HMRCVatGroupsRequest : IReturn<List<HMRCVatGroup>>
    {
        [ApiMember(ParameterType = "query", Description = "CompanyId of the VatGroups you with to preview.")]
        public int? CompanyId { get; set; }
    }

    /// <summary>
    /// Id names a VAT group mapping, not a company, and it is read from the query string even on
    /// this delete route.
    /// </summary>
    [Route("/integration/hmrc/vatgroup", "delete", Summary = "Remove a HMRC VAT group mapping")]
    public class HMRCVatGroupDeleteRequest : IReturn<bool>
    {
        [ApiMember(ParameterType = "query", Description = "Id of vat group")]
        public int Id { get; set; }
    }

    /// <summary>
    /// This request and TestHMRCHeadersRequest have no fields and no Route attribute. The first
    /// answers with a list of strings, the second with an HMRCHeaderTestResponse.
    /// </summary>
    public class GetHMRCHeadersRequest : IReturn<List<string>>
    {
    }

    public class TestHMRCHeadersRequest : IReturn<HMRCHeaderTestResponse>
    {
    }

    /// <summary>
    /// Singular obligation routes act on one obligation by Id, while plural obligations routes act
    /// on a set. For example, GET /integration/hmrc/obligation?Id=5 returns one HMRCObligation, and
    /// GET /integration/hmrc/obligations returns only a list of ids.
    /// </summary>
    [Route("/integration/hmrc/obligation", "GET", Summary = "Retrieve VAT obligation")]
    public class HMRCObligationRequest : IReturn<HMRCObligation>
    {
        [ApiMember(ParameterType = "query", Description = "Id of the Obligation")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Returns ids rather than obligation objects; a caller can then fetch each obligation through
    /// HMRCObligationRequest. From and To are nullable, so either can be omitted, and status takes
    /// the O or F codes listed in its description.
    /// </summary>
    [Route("/integration/hmrc/obligations", "GET", Summary = "Retrieve VAT obligations")]
    public class HMRCObligationIdsRequest : HMRCDateParamsRequest, IReturn<List<int>>
    {
        [ApiMember(ParameterType = "query", Description = "Id of the company vrn number should be used from")]
        public int CompanyId { get; set; }

        [ApiMember(ParameterType = "query", Description = "Date from which to return obligations")]
        public DateTime? From { get; set; }

        [ApiMember(ParameterType = "query", Description = "Date to which to return obligations")]
        public DateTime? To { get; set; }

        [ApiMember(ParameterType = "query", Description = "Which obligation statuses to return (O=Open, F=Fulfilled)")]
        public string status { get; set; }
    }

    /// <summary>
    /// Has the same CompanyId, From and To inputs as HMRCObligationIdsRequest but no status filter,
    /// and answers with a list of full HMRCObligation objects.
    /// </summary>
    [Route("/integration/hmrc/obligations/sync", "GET", Summary = "Synchronize VAT obligations in WorkBook with the information provided by HMRC")]
    public class HMRCObligationsSynchronizeRequest : HMRCDateParamsRequest, IReturn<List<HMRCObligation>>
    {
        [ApiMember(ParameterType = "query", Description = "Id of the company vrn number should be used from")]
        public int CompanyId { get; set; }

        [ApiMember(ParameterType = "query", Description = "Date from which to return obligations")]
        public DateTime? From { get; set; }

        [ApiMember(ParameterType = "query", Description = "Date to which to return obligations")]
        public DateTime? To { get; set; }
    }

    [Route("/integration/hmrc/obligations/forapproval", "GET", Summary = "Retrieve VAT obligations for approval")]
    public class HMRCObligationsForApprovalRequest : IReturn<List<HMRCObligation>>
    {
        [ApiMember(ParameterType = "query", Description = "Resource that obligations are for approval with")]
        public int? ResourceId { get; set; }
    }

    /// <summary>
    /// IncludeDeleted is a nullable bool, so absent, true and false are three distinct inputs.
    /// </summary>
    [Route("/integration/hmrc/obligation/approvers", "GET", Summary = "Get a list of approvers for a VAT obligation")]
    public class HMRCObligationApproversRequest : IReturn<List<HMRCObligationApprover>>
    {
        [ApiMember(ParameterType = "query", Description = "Id of the obligation")]
        public int Id { get; set; }

        [ApiMember(ParameterType = "query", Description = "Whether to include deleted approvers or not")]
        public bool? IncludeDeleted { get; set; }
    }

    [Route("/integration/hmrc/obligation/approve", "POST", Summary = "Approve a specific VAT obligation")]
    public class HMRCObligationApproveRequest : IReturn<bool>
    {
        [ApiMember(ParameterType = "body", Description = "Id of the Obligation")]
        public int Id { get; set; }
    }

    /// <summary>
    /// The bulk approve takes a list of Ids plus AdministrativeApproval. As a plain bool,
    /// AdministrativeApproval is false when omitted, which the description treats as normal
    /// approval.
    /// </summary>
    [Route("/integration/hmrc/obligations/approve", "POST", Summary = "Approve a list of VAT obligations")]
    public class HMRCObligationsApproveRequest : IReturn<bool>
    {
        [ApiMember(ParameterType = "body", Description = "Ids of the Obligations to approve")]
        public List<int> Ids { get; set; }

        [ApiMember(ParameterType = "body", Description = "Indicates whether it is normal or administrative approval. System variable 784 must be enabled, and the current user must have access to finance in the company of the obligations.")]
        public bool AdministrativeApproval { get; set; }
    }

    /// <summary>
    /// A single reject pairs one Id with one Comment. Comment is a string and is null when not
    /// sent.
    /// </summary>
    [Route("/integration/hmrc/obligation/reject", "POST", Summary = "Reject approval of a specific VAT obligation")]
    public class HMRCObligationRejectRequest : IReturn<bool>
    {
        [ApiMember(ParameterType = "body", Description = "Id of the Obligation")]
        public int Id { get; set; }

        [ApiMember(ParameterType = "body", Description = "Rejection comment")]
        public string Comment { get; set; }
    }

    /// <summary>
    /// RejectionLookup holds int keys with string values, the same shape as the single reject's Id
    /// and Comment. A Dictionary holds each key at most once, so the same key cannot appear twice
    /// in one request.
    /// </summary>
    [Route("/integration/hmrc/obligations/reject", "POST", Summary = "Reject approval of multiple VAT obligations")]
    public class HMRCObligationsRejectRequest : IReturn<bool>
    {
        [ApiMember(ParameterType = "body", Description = "Rejection lookup")]
        public Dictionary<int, string> RejectionLookup { get; set; }
    }

    [Route("/integration/hmrc/obligation/revert", "POST", Summary = "Revert VAT obligation approval status to under preparation")]
    public class HMRCObligationRevertToUnderPreparationStatusRequest : IReturn<bool>
    {
        [ApiMember(ParameterType = "body", Description = "Id of the Obligation")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Liabilities and payments are both looked up by an obligation Id and return lists of
    /// HMRCLiability and HMRCPayment respectively.
    /// </summary>
    [Route("/integration/hmrc/liabilities", "GET", Summary = "Retrieve VAT liabilities")]
    public class LiabilitiesRequest : IReturn<List<HMRCLiability>>
    {
        [ApiMember(ParameterType = "query", Description = "Id of the obligation you would like to preview vat returns for.")]
        public int Id { get; set; }
    }

    [Route("/integration/hmrc/payments", "GET", Summary = "Retrieve VAT payments")]
    public class PaymentsRequest : IReturn<List<HMRCPayment>>
    {
        [ApiMember(ParameterType = "query", Description = "Id of the obligation you would like to preview vat returns for.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Shares the path /integration/hmrc/returns/submit with VatReturnRequest, and ServiceStack
    /// picks the DTO by verb. GET previews and returns an HMRCVatReturn, while POST submits and
    /// returns an HMRCVatReturnProcessed.
    /// </summary>
    [Route("/integration/hmrc/returns/submit", "GET", Summary = "Preview VAT return for period")]
    public class PreviewVatReturnRequest : IReturn<HMRCVatReturn>
    {
        [ApiMember(ParameterType = "query", Description = "Id of the obligation you would like to preview vat returns for.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Has no Route attribute. It takes an obligation Id and returns a list of
    /// VATReturnCodeDataVisualization entries.
    /// </summary>
    public class HMRCVATReturnCodeDataDetailsRequest : IReturn<List<VATReturnCodeDataVisualization>>
    {
        [ApiMember(ParameterType = "query", Description = "Id of the obligation you would like to preview vat returns for.")]
        public int Id { get; set; }
    }

    /// <summary>
    /// Finalizing is a POST keyed by obligation Id and answers with an HMRCObligation.
    /// </summary>
    [Route("/integration/hmrc/returns/finalize", "POST", Summary = "Finalize VAT return for period")]
    public class FinalizeVatReturnRequest : IReturn<HMRCObligation>
    {
        [ApiMember(ParameterType = "body", Description = "Id of the obligation")]
        public int Id { get; set; }
    }

    [Route("/integration/hmrc/returns/submit", "POST", Summary = "Submit VAT return for period")]
    public class VatReturnRequest : IReturn<HMRCVatReturnProcessed>
    {
        [ApiMember(ParameterType = "body", Description = "Id of the obligation")]
        public int Id { get; set; }

        /// <summary>
        /// AcceptTerms is a plain bool, so a POST body without it arrives as false, and the
        /// description says the value has to be true for the return to be submitted.
        /// </summary>
        [ApiMember(ParameterType = "body", Description = "Has to be true in order to submit VAT return to HMRC.")]
        public bool AcceptTerms { get; set; }
    }

    /// <summary>
    /// Reads back a submitted return by obligation Id and answers with a VatReturnResponse.
    /// </summary>
    [Route("/integration/hmrc/vat/return/", "GET", Summary = "Retrieve a submitted VAT return")]
    public class PeriodKeyRequest : IReturn<VatReturnResponse>
    {
        [ApiMember(ParameterType = "query", Description = "Id of the obligation you would like to preview vat returns for.")]
        public int Id { get; set; }
    }
}
