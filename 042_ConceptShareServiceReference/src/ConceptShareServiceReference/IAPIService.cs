#pragma warning disable 1591

namespace ConceptShareServiceReference {
    [System.CodeDom.Compiler.GeneratedCode("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.conceptshare.com/services/v4", ConfigurationName="ConceptShareServiceReference.IAPIService")]
    public interface IAPIService
    {
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RegisterUser", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RegisterUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RegisterUserAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<bool> RegisterUserAsync(APIContext context, int userId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetProjectWorkflowTemplateList"

, ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetProjectWorkflowTemplateListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetProjectWorkflowTemplateListAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Workflow[]> GetProjectWorkflowTemplateListAsync(APIContext context);
        

        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetDeliverableWorkflowTemplateList"

, ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetDeliverableWorkflowTemplateListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetDeliverableWorkflowTemplateListAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Workflow[]> GetDeliverableWorkflowTemplateListAsync(APIContext context);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddFlag", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddFlagResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddFlagAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Flag> AddFlagAsync(APIContext context, string name, string color);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateFlag", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateFlagResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateFlagAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Flag> UpdateFlagAsync(APIContext context, int flagId, string name, string color, System.Nullable<bool> isActive);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetFlagList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetFlagListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetFlagListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Flag[]> GetFlagListAsync(APIContext context);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetFlag", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetFlagResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetFlagAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Flag> GetFlagAsync(APIContext context, int flagId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveFlag", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveFlagResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveFlagAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Flag> RemoveFlagAsync(APIContext context, int flagId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/SetCommentFlag", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/SetCommentFlagResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/SetCommentFlagAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task SetCommentFlagAsync(APIContext context, int commentId, int flagId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveCommentFlag", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveCommentFlagResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveCommentFlagAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task RemoveCommentFlagAsync(APIContext context, int commentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddFlagResolution", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddFlagResolutionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddFlagResolutionAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<FlagResolution> AddFlagResolutionAsync(APIContext context, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateFlagResolution", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateFlagResolutionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateFlagResolutionAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<FlagResolution> UpdateFlagResolutionAsync(APIContext context, int resolutionId, string name, System.Nullable<bool> isActive);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetFlagResolutionList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetFlagResolutionListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetFlagResolutionListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<FlagResolution[]> GetFlagResolutionListAsync(APIContext context);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetFlagResolution", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetFlagResolutionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetFlagResolutionAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<FlagResolution> GetFlagResolutionAsync(APIContext context, int resolutionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveFlagResolution", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveFlagResolutionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveFlagResolutionAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<FlagResolution> RemoveFlagResolutionAsync(APIContext context, int resolution);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/SetCommentFlagResolution", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/SetCommentFlagResolutionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/SetCommentFlagResolutionAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task SetCommentFlagResolutionAsync(APIContext context, int commentId, int resolutionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveCommentFlagResolution", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveCommentFlagResolutionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveCommentFlagResolutionAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task RemoveCommentFlagResolutionAsync(APIContext context, int commentId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveAccountUser", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveAccountUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveAccountUserAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<AccountUser> RemoveAccountUserAsync(APIContext context, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetTeamList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetTeamListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetTeamListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Team[]> GetTeamListAsync(APIContext context);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetUserTeamList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetUserTeamListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetUserTeamListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Team[]> GetUserTeamListAsync(APIContext context, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddTeam", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddTeamResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddTeamAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Team> AddTeamAsync(APIContext context, string name, string description, int managerId, System.Nullable<bool> workRequiresDelegation, System.Nullable<int> projectRoleId, System.Nullable<int> reviewRoleId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateTeam", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateTeamResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateTeamAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Team> UpdateTeamAsync(APIContext context, int teamId, string name, string description, System.Nullable<int> managerId, System.Nullable<bool> workRequiresDelegation, System.Nullable<int> projectRoleId, System.Nullable<int> reviewRoleId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveTeam", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveTeamResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveTeamAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Team> RemoveTeamAsync(APIContext context, int teamId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetTeamMemberList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetTeamMemberListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetTeamMemberListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<TeamMember[]> GetTeamMemberListAsync(APIContext context, int teamId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddUpdateUserToTeam", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddUpdateUserToTeamResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddUpdateUserToTeamAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<TeamMember> AddUpdateUserToTeamAsync(APIContext context, int teamId, int userId, bool isTeamManager);
 

        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetTeamProfile", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetTeamProfileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetTeamProfileAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<TeamProfile> GetTeamProfileAsync(APIContext context, int teamId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveUserFromTeam", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveUserFromTeamResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveUserFromTeamAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<TeamMember> RemoveUserFromTeamAsync(APIContext context, int teamId, int userId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetResourceUrl", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetResourceUrlResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetResourceUrlAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<string> GetResourceUrlAsync(APIContext context, ResourceUrlOptions urlOptions);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetReviewDialogUrl", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetReviewDialogUrlResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetReviewDialogUrlAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<string> GetReviewDialogUrlAsync(APIContext context, string accountIntegrationId, ReviewDialogUrlOptions urlOptions);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetResourceUrlForUser", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetResourceUrlForUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetResourceUrlForUserAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<string> GetResourceUrlForUserAsync(APIContext context, int userId, ResourceUrlOptions urlOptions);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveAccountIntegration", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveAccountIntegrationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveAccountIntegrationAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<bool> RemoveAccountIntegrationAsync(APIContext context, string accountIntegrationId);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddUpdateReview", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddUpdateReviewResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddUpdateReviewAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ReviewDto> AddUpdateReviewAsync(APIContext context, AddUpdateReviewDto review);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetReviewChain", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetReviewChainResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetReviewChainAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ReviewDetailed[]> GetReviewChainAsync(APIContext context, int reviewId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetReviewProfile", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetReviewProfileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetReviewProfileAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Review> GetReviewProfileAsync(APIContext context, int reviewId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetReviewProfileFull", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetReviewProfileFullResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetReviewProfileFullAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ReviewData> GetReviewProfileFullAsync(APIContext context, int reviewId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetReviewStatistics", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetReviewStatisticsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetReviewStatisticsAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ReviewStatistics> GetReviewStatisticsAsync(APIContext context, int reviewId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetReviewList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetReviewListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetReviewListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Review[]> GetReviewListAsync(APIContext context, int projectId, System.Nullable<int> deliverableId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddUpdateReviewFull", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddUpdateReviewFullResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddUpdateReviewFullAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Review> AddUpdateReviewFullAsync(APIContext context, System.Nullable<int> reviewId, System.Nullable<int> projectId, System.Nullable<int> referenceId, System.Nullable<ReferenceType> referenceType, ReviewType reviewType, System.Nullable<int> statusId, System.Nullable<int> priority, System.Nullable<AutoApproveMethod1> autoApproveMethod, System.Nullable<bool> isReviewCommentsOnly, System.Nullable<bool> isAllowedFeedback, System.Nullable<bool> isAllowedNotes, System.Nullable<bool> isAllowedMembersToView, string title, string description, string code, string[] autoTags, System.Nullable<System.DateTime> dueDate, ReviewMember[] arrMembers, ReviewItem[] arrItems, System.Nullable<bool> requireResourceOnDeferral, System.Nullable<bool> allowDeferralResponses, System.Nullable<bool> bitElectronicSignatureRequired, ExternalReviewer[] arrExternalReviewers, System.Nullable<int> previousReviewId, System.Nullable<StartRule1> startRule);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveReview", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveReviewResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveReviewAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Review> RemoveReviewAsync(APIContext context, int reviewId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetReviewMemberList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetReviewMemberListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetReviewMemberListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ReviewMember[]> GetReviewMemberListAsync(APIContext context, int reviewId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddUpdateReviewMember", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddUpdateReviewMemberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddUpdateReviewMemberAPIFaultExceptionFault", 

Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ReviewMember> AddUpdateReviewMemberAsync(APIContext context, int reviewId, int referenceId, ReferenceType referenceType, System.Nullable<int> statusId, string comments, System.Nullable<System.DateTime> completionDate, System.Nullable<int> reviewRoleId, System.Nullable<bool> automaticallyAddMembersToProject);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddUpdateExternalReviewer", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddUpdateExternalReviewerResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddUpdateExternalReviewerAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ReviewMember> AddUpdateExternalReviewerAsync(APIContext context, int reviewId, string email, string firstName, string lastName, System.Nullable<int> reviewRoleId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveReviewMember", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveReviewMemberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveReviewMemberAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ReviewMember> RemoveReviewMemberAsync(APIContext context, int reviewId, int referenceId, ReferenceType referenceType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetReviewItemList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetReviewItemListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetReviewItemListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ReviewItem[]> GetReviewItemListAsync(APIContext context, int reviewId, System.Nullable<int> assetId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddReviewItem", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddReviewItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddReviewItemAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ReviewItem> AddReviewItemAsync(APIContext context, int reviewId, int assetId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveReviewItem", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveReviewItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveReviewItemAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ReviewItem> RemoveReviewItemAsync(APIContext context, int reviewId, int assetId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetReviewResponses", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetReviewResponsesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetReviewResponsesAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ReviewResponse[]> GetReviewResponsesAsync(APIContext context, int reviewId, System.Nullable<int> assetId, System.Nullable<int> referenceId, System.Nullable<int> referenceType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetReviewItemProfile", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetReviewItemProfileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetReviewItemProfileAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ReviewItem> GetReviewItemProfileAsync(APIContext context, int reviewId, int assetId, System.Nullable<bool> includeStatistics);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetReviewRole", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetReviewRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetReviewRoleAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ReviewRole> GetReviewRoleAsync(APIContext context, int reviewRoleId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetReviewRoleList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetReviewRoleListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetReviewRoleListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ReviewRole[]> GetReviewRoleListAsync(APIContext context);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddReviewRole", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddReviewRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddReviewRoleAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ReviewRole> AddReviewRoleAsync(APIContext context, AddReviewRoleDto reviewRole);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateReviewRole", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateReviewRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateReviewRoleAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ReviewRole> UpdateReviewRoleAsync(APIContext context, UpdateReviewRoleDto reviewRole);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveReviewRole", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveReviewRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveReviewRoleAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task RemoveReviewRoleAsync(APIContext context, int id, System.Nullable<int> replacementRoleId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountSamlSettings", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetAccountSamlSettingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountSamlSettingsAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<AccountSamlSettings> GetAccountSamlSettingsAsync(APIContext ctx);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateAccountSamlSettings", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateAccountSamlSettingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateAccountSamlSettingsAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<AccountSamlSettings> UpdateAccountSamlSettingsAsync(APIContext ctx, AccountSamlSettings settings);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetProjectRoleList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetProjectRoleListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetProjectRoleListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Role[]> GetProjectRoleListAsync(APIContext context);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddProjectRole", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddProjectRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddProjectRoleAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Role> AddProjectRoleAsync(APIContext context, string name, string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateProjectRole", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateProjectRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateProjectRoleAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Role> UpdateProjectRoleAsync(APIContext context, int roleId, string name, string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveProjectRole", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveProjectRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveProjectRoleAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Role> RemoveProjectRoleAsync(APIContext context, int roleId, System.Nullable<int> newRoleId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountRoleList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetAccountRoleListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountRoleListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Role[]> GetAccountRoleListAsync(APIContext context);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddAccountRole", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddAccountRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddAccountRoleAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Role> AddAccountRoleAsync(APIContext context, string name, string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateAccountRole", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateAccountRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateAccountRoleAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Role> UpdateAccountRoleAsync(APIContext context, int roleId, string name, string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveAccountRole", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveAccountRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveAccountRoleAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Role> RemoveAccountRoleAsync(APIContext context, int roleId, System.Nullable<int> newRoleId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetInstanceRoleList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetInstanceRoleListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetInstanceRoleListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Role[]> GetInstanceRoleListAsync(APIContext context);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddInstanceRole", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddInstanceRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddInstanceRoleAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Role> AddInstanceRoleAsync(APIContext context, string name, string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateInstanceRole", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateInstanceRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateInstanceRoleAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Role> UpdateInstanceRoleAsync(APIContext context, int roleId, string name, string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveInstanceRole", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveInstanceRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveInstanceRoleAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Role> RemoveInstanceRoleAsync(APIContext context, int roleId, System.Nullable<int> newRoleId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetProjectRolePermissionList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetProjectRolePermissionListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetProjectRolePermissionListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<RolePermission[]> GetProjectRolePermissionListAsync(APIContext context, int roleId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddProjectRolePermission", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddProjectRolePermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddProjectRolePermissionAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<RolePermission> AddProjectRolePermissionAsync(APIContext context, int roleId, int permissionId);
 

        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveProjectRolePermission", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveProjectRolePermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveProjectRolePermissionAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<RolePermission> RemoveProjectRolePermissionAsync(APIContext context, int roleId, int permissionId);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountRolePermissionList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetAccountRolePermissionListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountRolePermissionListAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<RolePermission[]> GetAccountRolePermissionListAsync(APIContext context, int roleId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddAccountRolePermission", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddAccountRolePermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddAccountRolePermissionAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<RolePermission> AddAccountRolePermissionAsync(APIContext context, int roleId, int permissionId);
        

        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveAccountRolePermission", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveAccountRolePermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveAccountRolePermissionAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<RolePermission> RemoveAccountRolePermissionAsync(APIContext context, int roleId, int permissionId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetInstanceRolePermissionList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetInstanceRolePermissionListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetInstanceRolePermissionListAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<RolePermission[]> GetInstanceRolePermissionListAsync(APIContext context, int roleId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddInstanceRolePermission", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddInstanceRolePermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddInstanceRolePermissionAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<RolePermission> AddInstanceRolePermissionAsync(APIContext context, int roleId, int permissionId);
        

        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveInstanceRolePermission", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveInstanceRolePermissionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveInstanceRolePermissionAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<RolePermission> RemoveInstanceRolePermissionAsync(APIContext context, int roleId, int permissionId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetStatusList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetStatusListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetStatusListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Status[]> GetStatusListAsync(APIContext context, StatusType statusType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddStatus", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddStatusAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Status> AddStatusAsync(APIContext context, EditableStatusType statusType, string name, string code, string color);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateStatus", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateStatusAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Status> UpdateStatusAsync(APIContext context, EditableStatusType statusType, int statusId, string name, string code, string color);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveStatus", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveStatusAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Status> RemoveStatusAsync(APIContext context, int statusId, System.Nullable<int> newStatusId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetStatusGroupList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetStatusGroupListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetStatusGroupListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<StatusGroup[]> GetStatusGroupListAsync(APIContext context, StatusGroupType statusGroupType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetStatusGroupListFromStatus", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetStatusGroupListFromStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetStatusGroupListFromStatusAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<StatusGroup[]> GetStatusGroupListFromStatusAsync(APIContext context, int statusId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddStatusGroup", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddStatusGroupResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddStatusGroupAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<StatusGroup> AddStatusGroupAsync(APIContext context, EditableStatusGroupType statusGroupType, string name, string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateStatusGroup", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateStatusGroupResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateStatusGroupAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<StatusGroup> UpdateStatusGroupAsync(APIContext context, EditableStatusGroupType statusGroupType, int statusGroupId, string name, string code);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveStatusGroup", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveStatusGroupResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveStatusGroupAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<StatusGroup> RemoveStatusGroupAsync(APIContext context, int statusGroupId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetStatusGroupItemList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetStatusGroupItemListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetStatusGroupItemListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Status[]> GetStatusGroupItemListAsync(APIContext context, int statusGroupId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddStatusToStatusGroup", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddStatusToStatusGroupResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddStatusToStatusGroupAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Status> AddStatusToStatusGroupAsync(APIContext context, int statusGroupId, int statusId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveStatusFromStatusGroup", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveStatusFromStatusGroupResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveStatusFromStatusGroupAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Status> RemoveStatusFromStatusGroupAsync(APIContext context, int statusGroupId, int statusId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetToDoProfile", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetToDoProfileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetToDoProfileAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ToDo> GetToDoProfileAsync(APIContext context, int toDoId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetToDoList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetToDoListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetToDoListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ToDo[]> GetToDoListAsync(APIContext context, int projectId, System.Nullable<int> deliverableId, System.Nullable<int> assignedToId, System.Nullable<ReferenceType> assignedToRefType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddToDo", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddToDoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddToDoAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ToDo> AddToDoAsync(APIContext context, System.Nullable<int> statusId, string name, string code, string description, int projectId, int assignToRefId, ReferenceType assignToRefType, System.Nullable<int> referenceId, System.Nullable<ToDoReferenceType> referenceType, System.Nullable<System.DateTime> dueDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateToDo", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateToDoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateToDoAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ToDo> UpdateToDoAsync(APIContext context, int toDoId, System.Nullable<int> statusId, string name, string code, string description, System.Nullable<int> projectId, System.Nullable<int> assignToRefId, System.Nullable<ReferenceType> assignToRefType, System.Nullable<int> referenceId, System.Nullable<ToDoReferenceType> referenceType, System.Nullable<System.DateTime> dueDate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveToDo", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveToDoResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveToDoAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ToDo> RemoveToDoAsync(APIContext context, int toDoId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetMyProfile", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetMyProfileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetMyProfileAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<User> GetMyProfileAsync(APIContext context);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateMyProfile", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateMyProfileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateMyProfileAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<User> UpdateMyProfileAsync(APIContext context, string firstName, string lastName, string userName, string ldapName, string password, System.Nullable<int> timeZoneId, System.Nullable<int> languageId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetUserProfile", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetUserProfileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetUserProfileAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<User> GetUserProfileAsync(APIContext context, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddUser", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddUserAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<User> AddUserAsync(APIContext context, System.Nullable<bool> isActive, string firstName, string lastName, string userName, string password, System.Nullable<int> timeZoneId, System.Nullable<int> languageId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateUser", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateUserAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<User> UpdateUserAsync(APIContext context, int userId, string firstName, string lastName, string userName, string ldapName, string password, System.Nullable<int> timeZoneId, System.Nullable<int> languageId);
        

        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetApiToken", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetApiTokenResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetApiTokenAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<string> GetApiTokenAsync(APIContext context, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetUserId", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetUserIdResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetUserIdAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<int> GetUserIdAsync(APIContext context, string emailAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateUserProfileImage", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateUserProfileImageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateUserProfileImageAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<bool> UpdateUserProfileImageAsync(APIContext context, int userId, byte[] fileData);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveCustomForm", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveCustomFormResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveCustomFormAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<CustomForm> RemoveCustomFormAsync(APIContext context, int customFormId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetCustomFieldProfile", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetCustomFieldProfileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetCustomFieldProfileAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<CustomField> GetCustomFieldProfileAsync(APIContext context, int customFieldId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetCustomFieldList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetCustomFieldListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetCustomFieldListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<CustomField[]> GetCustomFieldListAsync(APIContext context, int customFormId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddUpdateCustomFieldTextBox", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddUpdateCustomFieldTextBoxResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddUpdateCustomFieldTextBoxAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<CustomField> AddUpdateCustomFieldTextBoxAsync(APIContext context, System.Nullable<int> customFieldId, System.Nullable<int> customFormId, System.Nullable<bool> isRequired, System.Nullable<int> orderId, string code, string label, string subLabel, string defaultValue, bool isMultiline, int visibleLines, string watermarkText);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddUpdateCustomFieldList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddUpdateCustomFieldListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddUpdateCustomFieldListAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<CustomField> AddUpdateCustomFieldListAsync(APIContext context, System.Nullable<int> customFieldId, System.Nullable<int> customFormId, System.Nullable<bool> isRequired, System.Nullable<int> orderId, string code, string label, string subLabel, string defaultValue, bool isMultiSelect, int visibleLines, ListDisplayType displayType, string[] items, string[] values);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddUpdateCustomFieldDateTime", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddUpdateCustomFieldDateTimeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddUpdateCustomFieldDateTimeAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<CustomField> AddUpdateCustomFieldDateTimeAsync(APIContext context, System.Nullable<int> customFieldId, System.Nullable<int> customFormId, System.Nullable<bool> isRequired, System.Nullable<int> orderId, string code, string label, string subLabel, string defaultValue, DateTimeDisplayType dateTimeDisplayType, DateFormat dateFormat, TimeFormat timeFormat);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveCustomField", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveCustomFieldResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveCustomFieldAPIFaultExceptionFault", 

Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<CustomField> RemoveCustomFieldAsync(APIContext context, int customFieldId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetCustomFormListByProject", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetCustomFormListByProjectResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetCustomFormListByProjectAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<CustomFormApplication[]> GetCustomFormListByProjectAsync(APIContext context, int projectId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddCustomFormToProject", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddCustomFormToProjectResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddCustomFormToProjectAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<CustomFormApplication> AddCustomFormToProjectAsync(APIContext context, int customFormId, int projectId, System.Nullable<int> orderId, System.Nullable<bool> isEnabled);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateCustomFormToProject", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateCustomFormToProjectResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateCustomFormToProjectAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<CustomFormApplication> UpdateCustomFormToProjectAsync(APIContext context, int customFieldEntryId, System.Nullable<int> customFormId, System.Nullable<int> projectId, System.Nullable<int> orderId, System.Nullable<bool> isEnabled);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveCustomFormToProject", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveCustomFormToProjectResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveCustomFormToProjectAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<CustomFormApplication> RemoveCustomFormToProjectAsync(APIContext context, int customFieldEntryId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetCustomFieldEntryList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetCustomFieldEntryListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetCustomFieldEntryListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<CustomFieldEntry[]> GetCustomFieldEntryListAsync(APIContext context, System.Nullable<int> referenceId, CustomFormType customFormType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetCustomFieldEntryListForReview", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetCustomFieldEntryListForReviewResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetCustomFieldEntryListForReviewAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<CustomFieldEntry[]> GetCustomFieldEntryListForReviewAsync(APIContext context, System.Nullable<int> reviewId, int projectId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetCustomFieldEntryListForAsset", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetCustomFieldEntryListForAssetResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetCustomFieldEntryListForAssetAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<CustomFieldEntry[]> GetCustomFieldEntryListForAssetAsync(APIContext context, System.Nullable<int> assetId, int projectId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetReviewCustomForms", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetReviewCustomFormsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetReviewCustomFormsAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ReviewCustomForms> GetReviewCustomFormsAsync(APIContext context, System.Nullable<int> reviewId, int projectId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddCustomFieldEntry", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddCustomFieldEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddCustomFieldEntryAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<CustomFieldEntry[]> AddCustomFieldEntryAsync(APIContext context, CustomFieldEntry[] data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateCustomFieldEntry", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateCustomFieldEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateCustomFieldEntryAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<CustomFieldEntry[]> UpdateCustomFieldEntryAsync(APIContext context, CustomFieldEntry[] data);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveCustomFieldEntry", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveCustomFieldEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveCustomFieldEntryAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<CustomFieldEntry> RemoveCustomFieldEntryAsync(APIContext context, int customFieldEntryId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetDeliverableProfile", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetDeliverableProfileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetDeliverableProfileAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Deliverable> GetDeliverableProfileAsync(APIContext context, int deliverableId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetDeliverableList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetDeliverableListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetDeliverableListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Deliverable[]> GetDeliverableListAsync(APIContext context, int projectId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddDeliverable", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddDeliverableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddDeliverableAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Deliverable> AddDeliverableAsync(APIContext context, int projectId, System.Nullable<int> userId, System.Nullable<int> statusId, System.Nullable<int> phaseId, System.Nullable<int> phaseGroupId, System.Nullable<bool> isVisibleByAll, string name, string description, string code, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, string[] tagList, System.Nullable<int> workflowTemplateId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateDeliverable", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateDeliverableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateDeliverableAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Deliverable> UpdateDeliverableAsync(APIContext context, int deliverableId, System.Nullable<int> userId, System.Nullable<int> statusId, System.Nullable<int> phaseId, System.Nullable<int> phaseGroupId, System.Nullable<bool> isVisibleByAll, string name, string description, string code, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, string[] tagList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveDeliverable", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveDeliverableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveDeliverableAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Deliverable> RemoveDeliverableAsync(APIContext context, int deliverableId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetDeliverableMemberList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetDeliverableMemberListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetDeliverableMemberListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<DeliverableMember[]> GetDeliverableMemberListAsync(APIContext context, int deliverableId, System.Nullable<DeliverableMemberType> deliverableMemberType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddTeamToDeliverable", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddTeamToDeliverableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddTeamToDeliverableAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<DeliverableMember> AddTeamToDeliverableAsync(APIContext context, int deliverableId, int teamId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveTeamFromDeliverable", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveTeamFromDeliverableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveTeamFromDeliverableAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<DeliverableMember> RemoveTeamFromDeliverableAsync(APIContext context, int deliverableId, int teamId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddUserToDeliverable", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddUserToDeliverableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddUserToDeliverableAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<DeliverableMember> AddUserToDeliverableAsync(APIContext context, int deliverableId, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveUserFromDeliverable", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveUserFromDeliverableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveUserFromDeliverableAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<DeliverableMember> RemoveUserFromDeliverableAsync(APIContext context, int deliverableId, int userId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetFolderProfile", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetFolderProfileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetFolderProfileAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Folder> GetFolderProfileAsync(APIContext context, int folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetFolderMoveList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetFolderMoveListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetFolderMoveListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Folder[]> GetFolderMoveListAsync(APIContext context, System.Nullable<int> folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetFolderBreadcrumbs", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetFolderBreadcrumbsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetFolderBreadcrumbsAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Folder[]> GetFolderBreadcrumbsAsync(APIContext context, int folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetFolderItemList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetFolderItemListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetFolderItemListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<FolderItem[]> GetFolderItemListAsync(APIContext context, int folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddFolder", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddFolderAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Folder> AddFolderAsync(APIContext context, System.Nullable<int> parentFolderId, string name, string description);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateFolder", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateFolderAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Folder> UpdateFolderAsync(APIContext context, int folderId, System.Nullable<int> parentFolderId, string name, string description);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveFolder", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveFolderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveFolderAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Folder> RemoveFolderAsync(APIContext context, int folderId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddLocalization", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddLocalizationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddLocalizationAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Localization> AddLocalizationAsync(APIContext context, LocalizationType type, string txtKey, string txtDefaultValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateLocalization", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateLocalizationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateLocalizationAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Localization> UpdateLocalizationAsync(APIContext context, int localizationId, string txtKey, string txtDefaultValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveLocalization", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveLocalizationResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveLocalizationAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Localization> RemoveLocalizationAsync(APIContext context, int localizationId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetLocalizationEntryProfile", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetLocalizationEntryProfileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetLocalizationEntryProfileAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<LocalizationEntry> GetLocalizationEntryProfileAsync(APIContext context, int languageId, int localizationId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetLocalizationEntryList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetLocalizationEntryListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetLocalizationEntryListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<LocalizationEntry[]> GetLocalizationEntryListAsync(APIContext context, LocalizationType type, System.Nullable<int> language);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddLocalizationEntry", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddLocalizationEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddLocalizationEntryAPIFaultExceptionFault", 

Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<LocalizationEntry> AddLocalizationEntryAsync(APIContext context, int localizationId, int languageId, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateLocalizationEntry", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateLocalizationEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateLocalizationEntryAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<LocalizationEntry> UpdateLocalizationEntryAsync(APIContext context, int localizationId, int languageId, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveLocalizationEntry", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveLocalizationEntryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveLocalizationEntryAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<LocalizationEntry> RemoveLocalizationEntryAsync(APIContext context, int localizationEntryId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddLocalizationOverride", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddLocalizationOverrideResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddLocalizationOverrideAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<LocalizationOverride> AddLocalizationOverrideAsync(APIContext context, int localizationEntryId, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateLocalizationOverride", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateLocalizationOverrideResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateLocalizationOverrideAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<LocalizationOverride> UpdateLocalizationOverrideAsync(APIContext context, int localizationEntryId, string value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveLocalizationOverride", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveLocalizationOverrideResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveLocalizationOverrideAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<LocalizationOverride> RemoveLocalizationOverrideAsync(APIContext context, int localizationOverrideId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountOptions", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetAccountOptionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountOptionsAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<AccountOption[]> GetAccountOptionsAsync(APIContext context, System.Nullable<int> intAccount, System.Nullable<int> intOption);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountModuleList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetAccountModuleListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountModuleListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<AccountModule[]> GetAccountModuleListAsync(APIContext context, System.Nullable<int> accountId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateAccountModules", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateAccountModulesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateAccountModulesAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task UpdateAccountModulesAsync(APIContext context, int accountId, UpdateAccountModule[] modules);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountSettings", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetAccountSettingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountSettingsAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<AccountSetting[]> GetAccountSettingsAsync(APIContext context);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/SetAccountSetting", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/SetAccountSettingResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/SetAccountSettingAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<bool> SetAccountSettingAsync(APIContext context, int settingId, string value);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateAccountOption", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateAccountOptionResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateAccountOptionAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<AccountOption> UpdateAccountOptionAsync(APIContext context, int intAccount, int intOption, string txtValue);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetProjectList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetProjectListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetProjectListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Project[]> GetProjectListAsync(APIContext context);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetProjectProfile", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetProjectProfileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetProjectProfileAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Project> GetProjectProfileAsync(APIContext context, int projectId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddProject", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddProjectResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddProjectAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Project> AddProjectAsync(APIContext context, System.Nullable<int> userId, System.Nullable<int> statusId, System.Nullable<int> phaseId, System.Nullable<int> phaseGroupId, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, string name, string description, string[] tagList, System.Nullable<int> workflowTemplateId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateProject", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateProjectResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateProjectAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Project> UpdateProjectAsync(APIContext context, int projectId, System.Nullable<int> userId, System.Nullable<int> statusId, System.Nullable<int> phaseId, System.Nullable<int> phaseGroupId, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, string name, string description, string[] tagList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveProject", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveProjectResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveProjectAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Project> RemoveProjectAsync(APIContext context, int projectId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/ArchiveProject", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/ArchiveProjectResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/ArchiveProjectAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Project> ArchiveProjectAsync(APIContext context, int projectId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UnarchiveProject", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UnarchiveProjectResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UnarchiveProjectAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Project> UnarchiveProjectAsync(APIContext context, int projectId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetProjectMemberList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetProjectMemberListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetProjectMemberListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ProjectMember[]> GetProjectMemberListAsync(APIContext context, int projectId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddUpdateProjectMember", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddUpdateProjectMemberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddUpdateProjectMemberAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ProjectMember> AddUpdateProjectMemberAsync(APIContext context, int projectId, int referenceId, ReferenceType referenceType, System.Nullable<int> roleId);
        

        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveProjectMember", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveProjectMemberResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveProjectMemberAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ProjectMember> RemoveProjectMemberAsync(APIContext context, int projectId, int referenceId, ReferenceType referenceType);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetProjectTemplateProfile", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetProjectTemplateProfileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetProjectTemplateProfileAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ProjectTemplate> GetProjectTemplateProfileAsync(APIContext context, int projectTemplateId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetProjectTemplateList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetProjectTemplateListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetProjectTemplateListAPIFaultExceptionFault", 

Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ProjectTemplate[]> GetProjectTemplateListAsync(APIContext context);
        

        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddProjectTemplate", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddProjectTemplateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddProjectTemplateAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ProjectTemplate> AddProjectTemplateAsync(APIContext context, int userId, System.Nullable<int> phaseId, System.Nullable<int> phaseGroupId, System.Nullable<int> workflowTemplateId, string name, string description, string[] tagList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateProjectTemplate", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateProjectTemplateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateProjectTemplateAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ProjectTemplate> UpdateProjectTemplateAsync(APIContext context, int projectTemplateId, System.Nullable<int> userId, System.Nullable<int> phaseId, System.Nullable<int> phaseGroupId, System.Nullable<int> workflowTemplateId, string name, string description, string[] tagList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveProjectTemplate", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveProjectTemplateResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveProjectTemplateAPIFaultExceptionFault", 

Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ProjectTemplate> RemoveProjectTemplateAsync(APIContext context, int projectTemplateId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetReminderList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetReminderListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetReminderListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Reminder[]> GetReminderListAsync(APIContext context, int referenceId, ReminderType referenceType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddReminder", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddReminderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddReminderAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Reminder> AddReminderAsync(APIContext context, int referenceId, ReminderType referenceType, int amount, AmountType amountType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateReminder", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateReminderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateReminderAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Reminder> UpdateReminderAsync(APIContext context, int reminderId, System.Nullable<int> referenceId, System.Nullable<ReminderType> referenceType, System.Nullable<int> amount, System.Nullable<AmountType> amountType);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveReminder", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveReminderResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveReminderAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Reminder> RemoveReminderAsync(APIContext context, int reminderId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GenerateFeedbackSummary", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GenerateFeedbackSummaryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GenerateFeedbackSummaryAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<byte[]> GenerateFeedbackSummaryAsync(APIContext context, FeedbackSummaryOptions options);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GenerateAssetFeedbackSummaryWithMetaData", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GenerateAssetFeedbackSummaryWithMetaDataResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GenerateAssetFeedbackSummaryWithMetaDataAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<string> GenerateAssetFeedbackSummaryWithMetaDataAsync(APIContext context, int assetId, System.Collections.Generic.Dictionary<string, string> additionalMetaData);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GenerateFeedbackSummaryToLocalUri", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GenerateFeedbackSummaryToLocalUriResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GenerateFeedbackSummaryToLocalUriAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<bool> GenerateFeedbackSummaryToLocalUriAsync(APIContext context, FeedbackSummaryOptions options, string outputFilePathWithExtension);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GenerateArchiveProject", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GenerateArchiveProjectResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GenerateArchiveProjectAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<byte[]> GenerateArchiveProjectAsync(APIContext context, int projectId, ArchiveProjectOptions options, FeedbackSummaryOptions feedbackSummaryOptions);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GenerateArchiveProjectToLocalUri", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GenerateArchiveProjectToLocalUriResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GenerateArchiveProjectToLocalUriAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<bool> GenerateArchiveProjectToLocalUriAsync(APIContext context, int projectId, ArchiveProjectOptions options, FeedbackSummaryOptions feedbackSummaryOptions, string outputPath);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetResourcePickList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetResourcePickListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetResourcePickListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<AccountResource[]> GetResourcePickListAsync(APIContext context, System.Nullable<int> intReferenceId, System.Nullable<int> intReferenceType, bool bitIncludeUsers, bool bitIncludeTeams, bool bitIncludeProjectMembers, bool bitIncludeProjectRoles, System.Nullable<int> intProject, System.Nullable<int> intTask, System.Nullable<bool> bitActiveOnly, System.Nullable<bool> bitCheckCanAdd);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountUserList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetAccountUserListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountUserListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<AccountUser[]> GetAccountUserListAsync(APIContext context);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountUserProfile", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetAccountUserProfileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountUserProfileAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<AccountUser> GetAccountUserProfileAsync(APIContext context, int userId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountUserProfileByEmail", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetAccountUserProfileByEmailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountUserProfileByEmailAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<AccountUser> GetAccountUserProfileByEmailAsync(APIContext context, string emailAddress);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddAccountUser", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddAccountUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddAccountUserAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<AccountUser> AddAccountUserAsync(APIContext context, int userId, int roleId, int projectRoleId, bool isActive, System.Nullable<int> reviewRoleId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddAccountUserNew", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddAccountUserNewResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddAccountUserNewAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<AccountUser> AddAccountUserNewAsync(APIContext context, string userName, string firstName, string lastName, System.Nullable<int> roleId, System.Nullable<int> projectRoleId, System.Nullable<int> languageId, System.Nullable<int> timeZoneId, System.Nullable<int> reviewRoleId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateAccountUser", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateAccountUserResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateAccountUserAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<AccountUser> UpdateAccountUserAsync(APIContext context, int userId, System.Nullable<int> roleId, System.Nullable<int> projectRoleId, System.Nullable<bool> isActive, System.Nullable<int> reviewRoleId);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/ChangeAccountUserPassword", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/ChangeAccountUserPasswordResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/ChangeAccountUserPasswordAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<bool> ChangeAccountUserPasswordAsync(APIContext context, int userId, string newPassword);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AcceptTermsAndConditions", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AcceptTermsAndConditionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AcceptTermsAndConditionsAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<bool> AcceptTermsAndConditionsAsync(APIContext context, int userId, bool markAsAccepted);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/Authorize", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AuthorizeResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AuthorizeAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<User> AuthorizeAsync(string userName, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetSupportedLanguages", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetSupportedLanguagesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetSupportedLanguagesAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Language[]> GetSupportedLanguagesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetSupportedTimeZones", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetSupportedTimeZonesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetSupportedTimeZonesAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<ConceptShareServiceReference.TimeZone[]> GetSupportedTimeZonesAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetKnownEvents", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetKnownEventsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetKnownEventsAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<string[]> GetKnownEventsAsync(APIContext context);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetKnownAssetUploadParameters", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetKnownAssetUploadParametersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetKnownAssetUploadParametersAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<string[]> GetKnownAssetUploadParametersAsync(APIContext context);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountDetails", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetAccountDetailsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountDetailsAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Account> GetAccountDetailsAsync(APIContext context, int accountId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetUserList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetUserListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetUserListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<User[]> GetUserListAsync(APIContext context, System.Nullable<int> accountId, string searchText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetAccountListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<AccountProfile[]> GetAccountListAsync(APIContext context, System.Nullable<int> accountId, string accountName, string domain, string ownerEmail, string ownerName, System.Nullable<bool> bitActive);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountProfile", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetAccountProfileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountProfileAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<AccountProfile> GetAccountProfileAsync(APIContext context, int accountId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddAccount", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddAccountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddAccountAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Account> AddAccountAsync(APIContext context, bool active, string ownerEmail, int packageId, System.Nullable<AccountType> type, string name, string domain, string headerText, int userLimit, long storage, long storagePerUser);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateAccount", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateAccountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateAccountAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Account> UpdateAccountAsync(APIContext context, int accountId, System.Nullable<bool> active, string ownerEmail, System.Nullable<int> packageId, System.Nullable<AccountType> type, string name, string domain, string headerText, System.Nullable<int> userLimit, System.Nullable<long> storage, System.Nullable<long> storagePerUser);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveAccount", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveAccountResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveAccountAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Account> RemoveAccountAsync(APIContext context, int accountId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountMembershipList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetAccountMembershipListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountMembershipListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<AccountUser[]> GetAccountMembershipListAsync(APIContext context, System.Nullable<int> userId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountAliasList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetAccountAliasListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountAliasListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<AccountAlias[]> GetAccountAliasListAsync(APIContext context, int accountId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddAccountAlias", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddAccountAliasResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddAccountAliasAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<AccountAlias> AddAccountAliasAsync(APIContext context, int accountId, string domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateAccountAlias", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateAccountAliasResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateAccountAliasAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<AccountAlias> UpdateAccountAliasAsync(APIContext context, int accountAliasId, int accountId, string domain);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveAccountAlias", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveAccountAliasResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveAccountAliasAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<AccountAlias> RemoveAccountAliasAsync(APIContext context, int accountAliasId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetPartnerKeyList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetPartnerKeyListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetPartnerKeyListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<PartnerKey[]> GetPartnerKeyListAsync(APIContext context);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddPartnerKey", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddPartnerKeyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddPartnerKeyAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<PartnerKey> AddPartnerKeyAsync(APIContext context, string name, bool isPartnerAPIEnabled, bool isHostedAPIEnabled, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdatePartnerKey", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdatePartnerKeyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdatePartnerKeyAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<PartnerKey> UpdatePartnerKeyAsync(APIContext context, int partnerKeyId, string name, bool isPartnerAPIEnabled, bool isHostedAPIEnabled, string password);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemovePartnerKey", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemovePartnerKeyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemovePartnerKeyAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<PartnerKey> RemovePartnerKeyAsync(APIContext context, int partnerKeyId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetRecycleBinItemList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetRecycleBinItemListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetRecycleBinItemListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<RecycleBinItem[]> GetRecycleBinItemListAsync(APIContext context, System.Nullable<int> accountId, System.Nullable<int> userId, System.Nullable<int> referenceId, System.Nullable<RecycleBinItemType> itemType, string searchText);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RestoreRecycleBinItem", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RestoreRecycleBinItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RestoreRecycleBinItemAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<RecycleBinItem> RestoreRecycleBinItemAsync(APIContext context, int recycleBinId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveRecycleBinItem", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveRecycleBinItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveRecycleBinItemAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<RecycleBinItem> RemoveRecycleBinItemAsync(APIContext context, System.Nullable<int> recycleBinId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountCallbackList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetAccountCallbackListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetAccountCallbackListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Callback[]> GetAccountCallbackListAsync(APIContext context, string urlSearchText, string eventSearchText, System.Nullable<bool> isEnabled);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddAccountCallback", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddAccountCallbackResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddAccountCallbackAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Callback> AddAccountCallbackAsync(APIContext context, string url, CallbackMethod method, string authHeader, bool isEnabled, bool shouldRetry, System.Nullable<int> maxAttempts, System.Nullable<int> retryDelay, string[] eventFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateAccountCallback", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateAccountCallbackResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateAccountCallbackAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Callback> UpdateAccountCallbackAsync(APIContext context, int callbackId, string url, CallbackMethod method, string authHeader, System.Nullable<bool> isEnabled, System.Nullable<bool> shouldRetry, System.Nullable<int> maxAttempts, System.Nullable<int> retryDelay, string[] eventFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveAccountCallback", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveAccountCallbackResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveAccountCallbackAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Callback> RemoveAccountCallbackAsync(APIContext context, int callbackId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetCallbackList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetCallbackListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetCallbackListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Callback[]> GetCallbackListAsync(APIContext context, System.Nullable<int> accountId, string urlSearchText, string eventSearchText, System.Nullable<bool> isEnabled);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddCallback", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddCallbackResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddCallbackAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Callback> AddCallbackAsync(APIContext context, System.Nullable<int> accountId, string url, CallbackMethod method, string authHeader, bool isEnabled, bool shouldRetry, System.Nullable<int> maxAttempts, System.Nullable<int> retryDelay, string[] eventFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateCallback", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateCallbackResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateCallbackAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Callback> UpdateCallbackAsync(APIContext context, int callbackId, System.Nullable<int> accountId, string url, CallbackMethod method, string authHeader, System.Nullable<bool> isEnabled, System.Nullable<bool> shouldRetry, System.Nullable<int> maxAttempts, System.Nullable<int> retryDelay, string[] eventFilter);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveCallback", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveCallbackResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveCallbackAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Callback> RemoveCallbackAsync(APIContext context, int callbackId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetQueueItemList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetQueueItemListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetQueueItemListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<QueueItem[]> GetQueueItemListAsync(APIContext context, System.Nullable<int> userId, System.Nullable<QueueItemType> queueItemType, System.Nullable<QueueItemSubType> subType, System.Nullable<System.DateTime> beforeDate, System.Nullable<System.DateTime> afterDate, bool isCompleted);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetPackageList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetPackageListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetPackageListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Package[]> GetPackageListAsync(APIContext context);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/IsDomainAvailable", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/IsDomainAvailableResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/IsDomainAvailableAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<bool> IsDomainAvailableAsync(APIContext context, string domain);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetServerSummary", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetServerSummaryResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetServerSummaryAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Instance> GetServerSummaryAsync(APIContext context);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetInstanceAdminList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetInstanceAdminListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetInstanceAdminListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<InstanceAdmin[]> GetInstanceAdminListAsync(APIContext context);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddInstanceAdmin", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddInstanceAdminResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddInstanceAdminAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<InstanceAdmin> AddInstanceAdminAsync(APIContext context, string userName, System.Nullable<int> userId, int roleId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateInstanceAdmin", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateInstanceAdminResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateInstanceAdminAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<InstanceAdmin> UpdateInstanceAdminAsync(APIContext context, string userName, System.Nullable<int> userId, int roleId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveInstanceAdmin", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveInstanceAdminResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveInstanceAdminAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<InstanceAdmin> RemoveInstanceAdminAsync(APIContext context, int userId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetEmailHistoryList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetEmailHistoryListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetEmailHistoryListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<EmailHistory[]> GetEmailHistoryListAsync(APIContext context, System.Nullable<int> accountId, System.Nullable<int> userId, System.Nullable<bool> isCancelled, System.Nullable<System.DateTime> beforeDate, System.Nullable<System.DateTime> afterDate, string searchText);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetUserLoginHistoryList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetUserLoginHistoryListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetUserLoginHistoryListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<UserLoginHistory[]> GetUserLoginHistoryListAsync(APIContext context, int userId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/ReleaseUserPasswordLock", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/ReleaseUserPasswordLockResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/ReleaseUserPasswordLockAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<User> ReleaseUserPasswordLockAsync(APIContext context, int userId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetAssetProfile", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetAssetProfileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetAssetProfileAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Asset> GetAssetProfileAsync(APIContext context, int assetId, System.Nullable<System.DateTime> dteModified);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/CopyAsset", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/CopyAssetResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/CopyAssetAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Asset> CopyAssetAsync(APIContext context, int assetId, string newAssetName, System.Nullable<int> targetFolderId, bool includeFeedback);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddProjectAsset", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddProjectAssetResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddProjectAssetAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Asset> AddProjectAssetAsync(APIContext context, string name, string fileName, System.Nullable<int> folderId, int projectId, byte[] fileData, bool isReferenceFile, AssetUploadParameter[] uploadParameters);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddDeliverableAsset", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddDeliverableAssetResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddDeliverableAssetAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Asset> AddDeliverableAssetAsync(APIContext context, string name, string fileName, System.Nullable<int> folderId, int deliverableId, byte[] fileData, bool isReferenceFile, AssetUploadParameter[] uploadParameters);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/SetReviewStatus", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/SetReviewStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/SetReviewStatusAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task SetReviewStatusAsync(APIContext context, int reviewId, int statusId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddProjectAssetFromWebContent", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddProjectAssetFromWebContentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddProjectAssetFromWebContentAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Asset> AddProjectAssetFromWebContentAsync(APIContext context, string name, System.Nullable<int> folderId, int projectId, string url, AssetUploadParameter[] uploadParameters);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddDeliverableAssetFromWebContent", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddDeliverableAssetFromWebContentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddDeliverableAssetFromWebContentAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Asset> AddDeliverableAssetFromWebContentAsync(APIContext context, string name, System.Nullable<int> folderId, int deliverableId, string url, AssetUploadParameter[] uploadParameters);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddVersionedAsset", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddVersionedAssetResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddVersionedAssetAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Asset> AddVersionedAssetAsync(APIContext context, int previousAsset, string name, string fileName, byte[] fileData, bool isReferenceFile, AssetUploadParameter[] uploadParameters);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UploadTemporaryFile", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UploadTemporaryFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UploadTemporaryFileAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<string> UploadTemporaryFileAsync(APIContext context, byte[] fileData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddAssetsFromTemporaryFiles", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddAssetsFromTemporaryFilesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddAssetsFromTemporaryFilesAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Asset[]> AddAssetsFromTemporaryFilesAsync(APIContext context, UploadAsset[] assets, int projectId);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddVersionedAssetFromTemporaryFile", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddVersionedAssetFromTemporaryFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddVersionedAssetFromTemporaryFileAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Asset> AddVersionedAssetFromTemporaryFileAsync(APIContext context, int previousAsset, string name, string fileName, string tmpFileId, bool isReferenceFile, AssetUploadParameter[] uploadParameters);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddProjectAssetFromTemporaryFile", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddProjectAssetFromTemporaryFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddProjectAssetFromTemporaryFileAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Asset> AddProjectAssetFromTemporaryFileAsync(APIContext context, string name, string fileName, System.Nullable<int> folderId, int projectId, string tmpFileId, bool isReferenceFile, AssetUploadParameter[] uploadParameters);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddDeliverableAssetFromTemporaryFile", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddDeliverableAssetFromTemporaryFileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddDeliverableAssetFromTemporaryFileAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Asset> AddDeliverableAssetFromTemporaryFileAsync(APIContext context, string name, string fileName, System.Nullable<int> folderId, int deliverableId, string tmpFileId, bool isReferenceFile, AssetUploadParameter[] uploadParameters);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddProjectAssetFromExternalUri", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddProjectAssetFromExternalUriResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddProjectAssetFromExternalUriAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Asset> AddProjectAssetFromExternalUriAsync(APIContext context, string name, string fileName, System.Nullable<int> folderId, int projectId, string url, bool isReferenceFile, AssetUploadParameter[] uploadParameters);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddDeliverableAssetFromExternalUri", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddDeliverableAssetFromExternalUriResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddDeliverableAssetFromExternalUriAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Asset> AddDeliverableAssetFromExternalUriAsync(APIContext context, string name, string fileName, System.Nullable<int> folderId, int deliverableId, string url, bool isReferenceFile, AssetUploadParameter[] uploadParameters);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddVersionedAssetFromExternalUri", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddVersionedAssetFromExternalUriResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddVersionedAssetFromExternalUriAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Asset> AddVersionedAssetFromExternalUriAsync(APIContext context, int previousAsset, string name, string fileName, string url, bool isReferenceFile, AssetUploadParameter[] uploadParameters);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddProjectAssetFromLocalUri", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddProjectAssetFromLocalUriResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddProjectAssetFromLocalUriAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Asset> AddProjectAssetFromLocalUriAsync(APIContext context, string name, string fileName, System.Nullable<int> folderId, int projectId, string filePathWithExtension, bool isReferenceFile, AssetUploadParameter[] uploadParameters);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddDeliverableAssetFromLocalUri", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddDeliverableAssetFromLocalUriResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddDeliverableAssetFromLocalUriAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Asset> AddDeliverableAssetFromLocalUriAsync(APIContext context, string name, string fileName, System.Nullable<int> folderId, int deliverableId, string filePathWithExtension, bool isReferenceFile, AssetUploadParameter[] uploadParameters);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddVersionedAssetFromLocalUri", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddVersionedAssetFromLocalUriResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddVersionedAssetFromLocalUriAPIFaultExceptionFault" 

, Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Asset> AddVersionedAssetFromLocalUriAsync(APIContext context, int previousAsset, string name, string fileName, string filePathWithExtension, bool isReferenceFile, AssetUploadParameter[] uploadParameters);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RenameAsset", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RenameAssetResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RenameAssetAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Asset> RenameAssetAsync(APIContext context, int assetId, string name);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/MoveAsset", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/MoveAssetResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/MoveAssetAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Asset> MoveAssetAsync(APIContext context, int assetId, int folderId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateAsset", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateAssetResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateAssetAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Asset> UpdateAssetAsync(APIContext context, int assetId, System.Nullable<int> statusId, System.Nullable<bool> isLocked, string description, string[] tagList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveAsset", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveAssetResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveAssetAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Asset> RemoveAssetAsync(APIContext context, int assetId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/DownloadAsset", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/DownloadAssetResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/DownloadAssetAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<byte[]> DownloadAssetAsync(APIContext context, int assetId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/DownloadAssetToLocalUri", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/DownloadAssetToLocalUriResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/DownloadAssetToLocalUriAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<bool> DownloadAssetToLocalUriAsync(APIContext context, int assetId, string outputFilePathWithExtension);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/DownloadAssetImage", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/DownloadAssetImageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/DownloadAssetImageAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<byte[]> DownloadAssetImageAsync(APIContext context, int assetId, System.Nullable<int> width, System.Nullable<int> height);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/DownloadAssetImageSquare", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/DownloadAssetImageSquareResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/DownloadAssetImageSquareAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<byte[]> DownloadAssetImageSquareAsync(APIContext context, int assetId, int size);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/DownloadMarkupImage", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/DownloadMarkupImageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/DownloadMarkupImageAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<byte[]> DownloadMarkupImageAsync(APIContext context, int commentId, System.Nullable<int> width, System.Nullable<int> height);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/DownloadAssetImageToLocalUri", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/DownloadAssetImageToLocalUriResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/DownloadAssetImageToLocalUriAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<bool> DownloadAssetImageToLocalUriAsync(APIContext context, int assetId, System.Nullable<int> width, System.Nullable<int> height, string outputFilePathWithExtension);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/DownloadMarkupImageToLocalUri", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/DownloadMarkupImageToLocalUriResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/DownloadMarkupImageToLocalUriAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<bool> DownloadMarkupImageToLocalUriAsync(APIContext context, int commentId, System.Nullable<int> width, System.Nullable<int> height, string outputFilePathWithExtension);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetCommentList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetCommentListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetCommentListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<Comment[]> GetCommentListAsync(APIContext context, int assetId, System.Nullable<int> reviewId);
        

        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetCommentThread", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetCommentThreadResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetCommentThreadAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<CommentThread[]> GetCommentThreadAsync(APIContext context, int assetId, int commentId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetCommentThreadList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetCommentThreadListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetCommentThreadListAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<CommentThread[]> GetCommentThreadListAsync(APIContext context, int assetId);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddCommentReply", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddCommentReplyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddCommentReplyAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<CommentReply> AddCommentReplyAsync(APIContext context, int commentId, System.Nullable<bool> isDraft, string comment);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateCommentReply", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateCommentReplyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateCommentReplyAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<CommentReply> UpdateCommentReplyAsync(APIContext context, int commentReplyId, System.Nullable<int> commentId, System.Nullable<bool> isDraft, string comment);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveCommentReply", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/RemoveCommentReplyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/RemoveCommentReplyAPIFaultExceptionFault", 

Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<CommentReply> RemoveCommentReplyAsync(APIContext context, int commentReply);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetCustomFormProfile", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetCustomFormProfileResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetCustomFormProfileAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<CustomForm> GetCustomFormProfileAsync(APIContext context, int customFormId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/GetCustomFormList", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/GetCustomFormListResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/GetCustomFormListAPIFaultExceptionFault", 

Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<CustomForm[]> GetCustomFormListAsync(APIContext context, System.Nullable<CustomFormType> customFormType);


        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/AddCustomForm", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/AddCustomFormResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/AddCustomFormAPIFaultExceptionFault", Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<CustomForm> AddCustomFormAsync(APIContext context, CustomFormType customFormType, string name, string description, string code, System.Nullable<bool> isDefault);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateCustomForm", ReplyAction="http://www.conceptshare.com/services/v4/IAPIService/UpdateCustomFormResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(APIFaultException), Action="http://www.conceptshare.com/services/v4/IAPIService/UpdateCustomFormAPIFaultExceptionFault", 

Name="APIFaultException", Namespace="http://schemas.datacontract.org/2004/07/ConceptShare.V4.API")]
        System.Threading.Tasks.Task<CustomForm> UpdateCustomFormAsync(APIContext context, int customFormId, string name, string description, string code, System.Nullable<bool> isDefault);
    }
}
#pragma warning restore 1591
