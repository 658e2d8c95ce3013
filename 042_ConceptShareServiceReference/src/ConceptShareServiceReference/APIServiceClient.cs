namespace ConceptShareServiceReference
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.1.0")]
    public class APIServiceClient : System.ServiceModel.ClientBase<IAPIService>, IAPIService
    {
        public APIServiceClient() :
                base(GetDefaultBinding(), GetDefaultEndpointAddress())
        {
            this.Endpoint.Name = EndpointConfiguration.BasicHttpBinding_IAPIService.ToString();
        }
        
        public APIServiceClient(EndpointConfiguration endpointConfiguration) :
                base(GetBindingForEndpoint(endpointConfiguration), GetEndpointAddress(endpointConfiguration))
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public APIServiceClient(EndpointConfiguration endpointConfiguration, string remoteAddress) :
                base(GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress))
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public APIServiceClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) :
                base(GetBindingForEndpoint(endpointConfiguration), remoteAddress)
        {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public APIServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        public System.Threading.Tasks.Task<bool> RegisterUserAsync(APIContext context, int userId)
        {
            return base.Channel.RegisterUserAsync(context, userId);
        }
        
        public System.Threading.Tasks.Task<Workflow[]> GetProjectWorkflowTemplateListAsync(APIContext context)
        {
            return base.Channel.GetProjectWorkflowTemplateListAsync(context);
        }
        
        public System.Threading.Tasks.Task<Workflow[]> GetDeliverableWorkflowTemplateListAsync(APIContext context)
        {
            return base.Channel.GetDeliverableWorkflowTemplateListAsync(context);
        }
        
        public System.Threading.Tasks.Task<Flag> AddFlagAsync(APIContext context, string name, string color)
        {
            return base.Channel.AddFlagAsync(context, name, color);
        }
        
        public System.Threading.Tasks.Task<Flag> UpdateFlagAsync(APIContext context, int flagId, string name, string color, System.Nullable<bool> isActive)
        {
            return base.Channel.UpdateFlagAsync(context, flagId, name, color, isActive);
        }
        
        public System.Threading.Tasks.Task<Flag[]> GetFlagListAsync(APIContext context)
        {
            return base.Channel.GetFlagListAsync(context);
        }
        
        public System.Threading.Tasks.Task<Flag> GetFlagAsync(APIContext context, int flagId)
        {
            return base.Channel.GetFlagAsync(context, flagId);
        }
        
        public System.Threading.Tasks.Task<Flag> RemoveFlagAsync(APIContext context, int flagId)
        {
            return base.Channel.RemoveFlagAsync(context, flagId);
        }
        
        public System.Threading.Tasks.Task SetCommentFlagAsync(APIContext context, int commentId, int flagId)
        {
            return base.Channel.SetCommentFlagAsync(context, commentId, flagId);
        }
        
        public System.Threading.Tasks.Task RemoveCommentFlagAsync(APIContext context, int commentId)
        {
            return base.Channel.RemoveCommentFlagAsync(context, commentId);
        }
        
        public System.Threading.Tasks.Task<FlagResolution> AddFlagResolutionAsync(APIContext context, string name)
        {
            return base.Channel.AddFlagResolutionAsync(context, name);
        }
        
        public System.Threading.Tasks.Task<FlagResolution> UpdateFlagResolutionAsync(APIContext context, int resolutionId, string name, System.Nullable<bool> isActive)
        {
            return base.Channel.UpdateFlagResolutionAsync(context, resolutionId, name, isActive);
        }
        
        public System.Threading.Tasks.Task<FlagResolution[]> GetFlagResolutionListAsync(APIContext context)
        {
            return base.Channel.GetFlagResolutionListAsync(context);
        }
        
        public System.Threading.Tasks.Task<FlagResolution> GetFlagResolutionAsync(APIContext context, int resolutionId)
        {
            return base.Channel.GetFlagResolutionAsync(context, resolutionId);
        }
        
        public System.Threading.Tasks.Task<FlagResolution> RemoveFlagResolutionAsync(APIContext context, int resolution)
        {
            return base.Channel.RemoveFlagResolutionAsync(context, resolution);
        }
        
        public System.Threading.Tasks.Task SetCommentFlagResolutionAsync(APIContext context, int commentId, int resolutionId)
        {
            return base.Channel.SetCommentFlagResolutionAsync(context, commentId, resolutionId);
        }
        
        public System.Threading.Tasks.Task RemoveCommentFlagResolutionAsync(APIContext context, int commentId)
        {
            return base.Channel.RemoveCommentFlagResolutionAsync(context, commentId);
        }
        
        public System.Threading.Tasks.Task<AccountUser> RemoveAccountUserAsync(APIContext context, int userId)
        {
            return base.Channel.RemoveAccountUserAsync(context, userId);
        }
        
        public System.Threading.Tasks.Task<Team[]> GetTeamListAsync(APIContext context)
        {
            return base.Channel.GetTeamListAsync(context);
        }
        
        public System.Threading.Tasks.Task<Team[]> GetUserTeamListAsync(APIContext context, int userId)
        {
            return base.Channel.GetUserTeamListAsync(context, userId);
        }
        
        public System.Threading.Tasks.Task<Team> AddTeamAsync(APIContext context, string name, string description, int managerId, System.Nullable<bool> workRequiresDelegation, System.Nullable<int> projectRoleId, System.Nullable<int> reviewRoleId)
        {
            return base.Channel.AddTeamAsync(context, name, description, managerId, workRequiresDelegation, projectRoleId, reviewRoleId);
        }
        
        public System.Threading.Tasks.Task<Team> UpdateTeamAsync(APIContext context, int teamId, string name, string description, System.Nullable<int> managerId, System.Nullable<bool> workRequiresDelegation, System.Nullable<int> projectRoleId, System.Nullable<int> reviewRoleId)
        {
            return base.Channel.UpdateTeamAsync(context, teamId, name, description, managerId, workRequiresDelegation, projectRoleId, reviewRoleId);
        }
        
        public System.Threading.Tasks.Task<Team> RemoveTeamAsync(APIContext context, int teamId)
        {
            return base.Channel.RemoveTeamAsync(context, teamId);
        }
        
        public System.Threading.Tasks.Task<TeamMember[]> GetTeamMemberListAsync(APIContext context, int teamId)
        {
            return base.Channel.GetTeamMemberListAsync(context, teamId);
        }
        
        public System.Threading.Tasks.Task<TeamMember> AddUpdateUserToTeamAsync(APIContext context, int teamId, int userId, bool isTeamManager)
        {
            return base.Channel.AddUpdateUserToTeamAsync(context, teamId, userId, isTeamManager);
        }
        
        public System.Threading.Tasks.Task<TeamProfile> GetTeamProfileAsync(APIContext context, int teamId)
        {
            return base.Channel.GetTeamProfileAsync(context, teamId);
        }
        
        public System.Threading.Tasks.Task<TeamMember> RemoveUserFromTeamAsync(APIContext context, int teamId, int userId)
        {
            return base.Channel.RemoveUserFromTeamAsync(context, teamId, userId);
        }
        
        public System.Threading.Tasks.Task<string> GetResourceUrlAsync(APIContext context, ResourceUrlOptions urlOptions)
        {
            return base.Channel.GetResourceUrlAsync(context, urlOptions);
        }
        
        public System.Threading.Tasks.Task<string> GetReviewDialogUrlAsync(APIContext context, string accountIntegrationId, ReviewDialogUrlOptions urlOptions)
        {
            return base.Channel.GetReviewDialogUrlAsync(context, accountIntegrationId, urlOptions);
        }
        
        public System.Threading.Tasks.Task<string> GetResourceUrlForUserAsync(APIContext context, int userId, ResourceUrlOptions urlOptions)
        {
            return base.Channel.GetResourceUrlForUserAsync(context, userId, urlOptions);
        }
        
        public System.Threading.Tasks.Task<bool> RemoveAccountIntegrationAsync(APIContext context, string accountIntegrationId)
        {
            return base.Channel.RemoveAccountIntegrationAsync(context, accountIntegrationId);
        }
        
        public System.Threading.Tasks.Task<ReviewDto> AddUpdateReviewAsync(APIContext context, AddUpdateReviewDto review)
        {
            return base.Channel.AddUpdateReviewAsync(context, review);
        }
        
        public System.Threading.Tasks.Task<ReviewDetailed[]> GetReviewChainAsync(APIContext context, int reviewId)
        {
            return base.Channel.GetReviewChainAsync(context, reviewId);
        }
        
        public System.Threading.Tasks.Task<Review> GetReviewProfileAsync(APIContext context, int reviewId)
        {
            return base.Channel.GetReviewProfileAsync(context, reviewId);
        }
        
        public System.Threading.Tasks.Task<ReviewData> GetReviewProfileFullAsync(APIContext context, int reviewId)
        {
            return base.Channel.GetReviewProfileFullAsync(context, reviewId);
        }
        
        public System.Threading.Tasks.Task<ReviewStatistics> GetReviewStatisticsAsync(APIContext context, int reviewId)
        {
            return base.Channel.GetReviewStatisticsAsync(context, reviewId);
        }
        
        public System.Threading.Tasks.Task<Review[]> GetReviewListAsync(APIContext context, int projectId, System.Nullable<int> deliverableId)
        {
            return base.Channel.GetReviewListAsync(context, projectId, deliverableId);
        }
        
        public System.Threading.Tasks.Task<Review> AddUpdateReviewFullAsync(APIContext context, System.Nullable<int> reviewId, System.Nullable<int> projectId, System.Nullable<int> referenceId, System.Nullable<ReferenceType> referenceType, ReviewType reviewType, System.Nullable<int> statusId, System.Nullable<int> priority, System.Nullable<AutoApproveMethod1> autoApproveMethod, System.Nullable<bool> isReviewCommentsOnly, System.Nullable<bool> isAllowedFeedback, System.Nullable<bool> isAllowedNotes, System.Nullable<bool> isAllowedMembersToView, string title, string description, string code, string[] autoTags, System.Nullable<System.DateTime> dueDate, ReviewMember[] arrMembers, ReviewItem[] arrItems, System.Nullable<bool> requireResourceOnDeferral, System.Nullable<bool> allowDeferralResponses, System.Nullable<bool> bitElectronicSignatureRequired, ExternalReviewer[] arrExternalReviewers, System.Nullable<int> previousReviewId, System.Nullable<StartRule1> startRule)
        {
            return base.Channel.AddUpdateReviewFullAsync(context, reviewId, projectId, referenceId, referenceType, reviewType, statusId, priority, autoApproveMethod, isReviewCommentsOnly, isAllowedFeedback, isAllowedNotes, isAllowedMembersToView, title, description, code, autoTags, dueDate, arrMembers, arrItems, requireResourceOnDeferral, allowDeferralResponses, bitElectronicSignatureRequired, arrExternalReviewers, previousReviewId, startRule);
        }
        
        public System.Threading.Tasks.Task<Review> RemoveReviewAsync(APIContext context, int reviewId)
        {
            return base.Channel.RemoveReviewAsync(context, reviewId);
        }
        
        public System.Threading.Tasks.Task<ReviewMember[]> GetReviewMemberListAsync(APIContext context, int reviewId)
        {
            return base.Channel.GetReviewMemberListAsync(context, reviewId);
        }
        
        public System.Threading.Tasks.Task<ReviewMember> AddUpdateReviewMemberAsync(APIContext context, int reviewId, int referenceId, ReferenceType referenceType, System.Nullable<int> statusId, string comments, System.Nullable<System.DateTime> completionDate, System.Nullable<int> reviewRoleId, System.Nullable<bool> automaticallyAddMembersToProject)
        {
            return base.Channel.AddUpdateReviewMemberAsync(context, reviewId, referenceId, referenceType, statusId, comments, completionDate, reviewRoleId, automaticallyAddMembersToProject);
        }
        
        public System.Threading.Tasks.Task<ReviewMember> AddUpdateExternalReviewerAsync(APIContext context, int reviewId, string email, string firstName, string lastName, System.Nullable<int> reviewRoleId)
        {
            return base.Channel.AddUpdateExternalReviewerAsync(context, reviewId, email, firstName, lastName, reviewRoleId);
        }
        
        public System.Threading.Tasks.Task<ReviewMember> RemoveReviewMemberAsync(APIContext context, int reviewId, int referenceId, ReferenceType referenceType)
        {
            return base.Channel.RemoveReviewMemberAsync(context, reviewId, referenceId, referenceType);
        }
        
        public System.Threading.Tasks.Task<ReviewItem[]> GetReviewItemListAsync(APIContext context, int reviewId, System.Nullable<int> assetId)
        {
            return base.Channel.GetReviewItemListAsync(context, reviewId, assetId);
        }
        
        public System.Threading.Tasks.Task<ReviewItem> AddReviewItemAsync(APIContext context, int reviewId, int assetId)
        {
            return base.Channel.AddReviewItemAsync(context, reviewId, assetId);
        }
        
        public System.Threading.Tasks.Task<ReviewItem> RemoveReviewItemAsync(APIContext context, int reviewId, int assetId)
        {
            return base.Channel.RemoveReviewItemAsync(context, reviewId, assetId);
        }
        
        public System.Threading.Tasks.Task<ReviewResponse[]> GetReviewResponsesAsync(APIContext context, int reviewId, System.Nullable<int> assetId, System.Nullable<int> referenceId, System.Nullable<int> referenceType)
        {
            return base.Channel.GetReviewResponsesAsync(context, reviewId, assetId, referenceId, referenceType);
        }
        
        public System.Threading.Tasks.Task<ReviewItem> GetReviewItemProfileAsync(APIContext context, int reviewId, int assetId, System.Nullable<bool> includeStatistics)
        {
            return base.Channel.GetReviewItemProfileAsync(context, reviewId, assetId, includeStatistics);
        }
        
        public System.Threading.Tasks.Task<ReviewRole> GetReviewRoleAsync(APIContext context, int reviewRoleId)
        {
            return base.Channel.GetReviewRoleAsync(context, reviewRoleId);
        }
        
        public System.Threading.Tasks.Task<ReviewRole[]> GetReviewRoleListAsync(APIContext context)
        {
            return base.Channel.GetReviewRoleListAsync(context);
        }
        
        public System.Threading.Tasks.Task<ReviewRole> AddReviewRoleAsync(APIContext context, AddReviewRoleDto reviewRole)
        {
            return base.Channel.AddReviewRoleAsync(context, reviewRole);
        }
        
        public System.Threading.Tasks.Task<ReviewRole> UpdateReviewRoleAsync(APIContext context, UpdateReviewRoleDto reviewRole)
        {
            return base.Channel.UpdateReviewRoleAsync(context, reviewRole);
        }
        
        public System.Threading.Tasks.Task RemoveReviewRoleAsync(APIContext context, int id, System.Nullable<int> replacementRoleId)
        {
            return base.Channel.RemoveReviewRoleAsync(context, id, replacementRoleId);
        }
        
        public System.Threading.Tasks.Task<AccountSamlSettings> GetAccountSamlSettingsAsync(APIContext ctx)
        {
            return base.Channel.GetAccountSamlSettingsAsync(ctx);
        }
        
        public System.Threading.Tasks.Task<AccountSamlSettings> UpdateAccountSamlSettingsAsync(APIContext ctx, AccountSamlSettings settings)
        {
            return base.Channel.UpdateAccountSamlSettingsAsync(ctx, settings);
        }
        
        public System.Threading.Tasks.Task<Role[]> GetProjectRoleListAsync(APIContext context)
        {
            return base.Channel.GetProjectRoleListAsync(context);
        }
        
        public System.Threading.Tasks.Task<Role> AddProjectRoleAsync(APIContext context, string name, string code)
        {
            return base.Channel.AddProjectRoleAsync(context, name, code);
        }
        
        public System.Threading.Tasks.Task<Role> UpdateProjectRoleAsync(APIContext context, int roleId, string name, string code)
        {
            return base.Channel.UpdateProjectRoleAsync(context, roleId, name, code);
        }
        
        public System.Threading.Tasks.Task<Role> RemoveProjectRoleAsync(APIContext context, int roleId, System.Nullable<int> newRoleId)
        {
            return base.Channel.RemoveProjectRoleAsync(context, roleId, newRoleId);
        }
        
        public System.Threading.Tasks.Task<Role[]> GetAccountRoleListAsync(APIContext context)
        {
            return base.Channel.GetAccountRoleListAsync(context);
        }
        
        public System.Threading.Tasks.Task<Role> AddAccountRoleAsync(APIContext context, string name, string code)
        {
            return base.Channel.AddAccountRoleAsync(context, name, code);
        }
        
        public System.Threading.Tasks.Task<Role> UpdateAccountRoleAsync(APIContext context, int roleId, string name, string code)
        {
            return base.Channel.UpdateAccountRoleAsync(context, roleId, name, code);
        }
        
        public System.Threading.Tasks.Task<Role> RemoveAccountRoleAsync(APIContext context, int roleId, System.Nullable<int> newRoleId)
        {
            return base.Channel.RemoveAccountRoleAsync(context, roleId, newRoleId);
        }
        
        public System.Threading.Tasks.Task<Role[]> GetInstanceRoleListAsync(APIContext context)
        {
            return base.Channel.GetInstanceRoleListAsync(context);
        }
        
        public System.Threading.Tasks.Task<Role> AddInstanceRoleAsync(APIContext context, string name, string code)
        {
            return base.Channel.AddInstanceRoleAsync(context, name, code);
        }
        
        public System.Threading.Tasks.Task<Role> UpdateInstanceRoleAsync(APIContext context, int roleId, string name, string code)
        {
            return base.Channel.UpdateInstanceRoleAsync(context, roleId, name, code);
        }
        
        public System.Threading.Tasks.Task<Role> RemoveInstanceRoleAsync(APIContext context, int roleId, System.Nullable<int> newRoleId)
        {
            return base.Channel.RemoveInstanceRoleAsync(context, roleId, newRoleId);
        }
        
        public System.Threading.Tasks.Task<RolePermission[]> GetProjectRolePermissionListAsync(APIContext context, int roleId)
        {
            return base.Channel.GetProjectRolePermissionListAsync(context, roleId);
        }
        
        public System.Threading.Tasks.Task<RolePermission> AddProjectRolePermissionAsync(APIContext context, int roleId, int permissionId)
        {
            return base.Channel.AddProjectRolePermissionAsync(context, roleId, permissionId);
        }
        
        public System.Threading.Tasks.Task<RolePermission> RemoveProjectRolePermissionAsync(APIContext context, int roleId, int permissionId)
        {
            return base.Channel.RemoveProjectRolePermissionAsync(context, roleId, permissionId);
        }
        
        public System.Threading.Tasks.Task<RolePermission[]> GetAccountRolePermissionListAsync(APIContext context, int roleId)
        {
            return base.Channel.GetAccountRolePermissionListAsync(context, roleId);
        }
        
        public System.Threading.Tasks.Task<RolePermission> AddAccountRolePermissionAsync(APIContext context, int roleId, int permissionId)
        {
            return base.Channel.AddAccountRolePermissionAsync(context, roleId, permissionId);
        }
        
        public System.Threading.Tasks.Task<RolePermission> RemoveAccountRolePermissionAsync(APIContext context, int roleId, int permissionId)
        {
            return base.Channel.RemoveAccountRolePermissionAsync(context, roleId, permissionId);
        }
        
        public System.Threading.Tasks.Task<RolePermission[]> GetInstanceRolePermissionListAsync(APIContext context, int roleId)
        {
            return base.Channel.GetInstanceRolePermissionListAsync(context, roleId);
        }
        
        public System.Threading.Tasks.Task<RolePermission> AddInstanceRolePermissionAsync(APIContext context, int roleId, int permissionId)
        {
            return base.Channel.AddInstanceRolePermissionAsync(context, roleId, permissionId);
        }
        
        public System.Threading.Tasks.Task<RolePermission> RemoveInstanceRolePermissionAsync(APIContext context, int roleId, int permissionId)
        {
            return base.Channel.RemoveInstanceRolePermissionAsync(context, roleId, permissionId);
        }
        
        public System.Threading.Tasks.Task<Status[]> GetStatusListAsync(APIContext context, StatusType statusType)
        {
            return base.Channel.GetStatusListAsync(context, statusType);
        }
        
        public System.Threading.Tasks.Task<Status> AddStatusAsync(APIContext context, EditableStatusType statusType, string name, string code, string color)
        {
            return base.Channel.AddStatusAsync(context, statusType, name, code, color);
        }
        
        public System.Threading.Tasks.Task<Status> UpdateStatusAsync(APIContext context, EditableStatusType statusType, int statusId, string name, string code, string color)
        {
            return base.Channel.UpdateStatusAsync(context, statusType, statusId, name, code, color);
        }
        
        public System.Threading.Tasks.Task<Status> RemoveStatusAsync(APIContext context, int statusId, System.Nullable<int> newStatusId)
        {
            return base.Channel.RemoveStatusAsync(context, statusId, newStatusId);
        }
        
        public System.Threading.Tasks.Task<StatusGroup[]> GetStatusGroupListAsync(APIContext context, StatusGroupType statusGroupType)
        {
            return base.Channel.GetStatusGroupListAsync(context, statusGroupType);
        }
        
        public System.Threading.Tasks.Task<StatusGroup[]> GetStatusGroupListFromStatusAsync(APIContext context, int statusId)
        {
            return base.Channel.GetStatusGroupListFromStatusAsync(context, statusId);
        }
        
        public System.Threading.Tasks.Task<StatusGroup> AddStatusGroupAsync(APIContext context, EditableStatusGroupType statusGroupType, string name, string code)
        {
            return base.Channel.AddStatusGroupAsync(context, statusGroupType, name, code);
        }
        
        public System.Threading.Tasks.Task<StatusGroup> UpdateStatusGroupAsync(APIContext context, EditableStatusGroupType statusGroupType, int statusGroupId, string name, string code)
        {
            return base.Channel.UpdateStatusGroupAsync(context, statusGroupType, statusGroupId, name, code);
        }
        
        public System.Threading.Tasks.Task<StatusGroup> RemoveStatusGroupAsync(APIContext context, int statusGroupId)
        {
            return base.Channel.RemoveStatusGroupAsync(context, statusGroupId);
        }
        
        public System.Threading.Tasks.Task<Status[]> GetStatusGroupItemListAsync(APIContext context, int statusGroupId)
        {
            return base.Channel.GetStatusGroupItemListAsync(context, statusGroupId);
        }
        
        public System.Threading.Tasks.Task<Status> AddStatusToStatusGroupAsync(APIContext context, int statusGroupId, int statusId)
        {
            return base.Channel.AddStatusToStatusGroupAsync(context, statusGroupId, statusId);
        }
        
        public System.Threading.Tasks.Task<Status> RemoveStatusFromStatusGroupAsync(APIContext context, int statusGroupId, int statusId)
        {
            return base.Channel.RemoveStatusFromStatusGroupAsync(context, statusGroupId, statusId);
        }
        
        public System.Threading.Tasks.Task<ToDo> GetToDoProfileAsync(APIContext context, int toDoId)
        {
            return base.Channel.GetToDoProfileAsync(context, toDoId);
        }
        
        public System.Threading.Tasks.Task<ToDo[]> GetToDoListAsync(APIContext context, int projectId, System.Nullable<int> deliverableId, System.Nullable<int> assignedToId, System.Nullable<ReferenceType> assignedToRefType)
        {
            return base.Channel.GetToDoListAsync(context, projectId, deliverableId, assignedToId, assignedToRefType);
        }
        
        public System.Threading.Tasks.Task<ToDo> AddToDoAsync(APIContext context, System.Nullable<int> statusId, string name, string code, string description, int projectId, int assignToRefId, ReferenceType assignToRefType, System.Nullable<int> referenceId, System.Nullable<ToDoReferenceType> referenceType, System.Nullable<System.DateTime> dueDate)
        {
            return base.Channel.AddToDoAsync(context, statusId, name, code, description, projectId, assignToRefId, assignToRefType, referenceId, referenceType, dueDate);
        }
        
        public System.Threading.Tasks.Task<ToDo> UpdateToDoAsync(APIContext context, int toDoId, System.Nullable<int> statusId, string name, string code, string description, System.Nullable<int> projectId, System.Nullable<int> assignToRefId, System.Nullable<ReferenceType> assignToRefType, System.Nullable<int> referenceId, System.Nullable<ToDoReferenceType> referenceType, System.Nullable<System.DateTime> dueDate)
        {
            return base.Channel.UpdateToDoAsync(context, toDoId, statusId, name, code, description, projectId, assignToRefId, assignToRefType, referenceId, referenceType, dueDate);
        }
        
        public System.Threading.Tasks.Task<ToDo> RemoveToDoAsync(APIContext context, int toDoId)
        {
            return base.Channel.RemoveToDoAsync(context, toDoId);
        }
        
        public System.Threading.Tasks.Task<User> GetMyProfileAsync(APIContext context)
        {
            return base.Channel.GetMyProfileAsync(context);
        }
        
        public System.Threading.Tasks.Task<User> UpdateMyProfileAsync(APIContext context, string firstName, string lastName, string userName, string ldapName, string password, System.Nullable<int> timeZoneId, System.Nullable<int> languageId)
        {
            return base.Channel.UpdateMyProfileAsync(context, firstName, lastName, userName, ldapName, password, timeZoneId, languageId);
        }
        
        public System.Threading.Tasks.Task<User> GetUserProfileAsync(APIContext context, int userId)
        {
            return base.Channel.GetUserProfileAsync(context, userId);
        }
        
        public System.Threading.Tasks.Task<User> AddUserAsync(APIContext context, System.Nullable<bool> isActive, string firstName, string lastName, string userName, string password, System.Nullable<int> timeZoneId, System.Nullable<int> languageId)
        {
            return base.Channel.AddUserAsync(context, isActive, firstName, lastName, userName, password, timeZoneId, languageId);
        }
        
        public System.Threading.Tasks.Task<User> UpdateUserAsync(APIContext context, int userId, string firstName, string lastName, string userName, string ldapName, string password, System.Nullable<int> timeZoneId, System.Nullable<int> languageId)
        {
            return base.Channel.UpdateUserAsync(context, userId, firstName, lastName, userName, ldapName, password, timeZoneId, languageId);
        }
        
        public System.Threading.Tasks.Task<string> GetApiTokenAsync(APIContext context, int userId)
        {
            return base.Channel.GetApiTokenAsync(context, userId);
        }
        
        public System.Threading.Tasks.Task<int> GetUserIdAsync(APIContext context, string emailAddress)
        {
            return base.Channel.GetUserIdAsync(context, emailAddress);
        }
        
        public System.Threading.Tasks.Task<bool> UpdateUserProfileImageAsync(APIContext context, int userId, byte[] fileData)
        {
            return base.Channel.UpdateUserProfileImageAsync(context, userId, fileData);
        }
        
        public System.Threading.Tasks.Task<CustomForm> RemoveCustomFormAsync(APIContext context, int customFormId)
        {
            return base.Channel.RemoveCustomFormAsync(context, customFormId);
        }
        
        public System.Threading.Tasks.Task<CustomField> GetCustomFieldProfileAsync(APIContext context, int customFieldId)
        {
            return base.Channel.GetCustomFieldProfileAsync(context, customFieldId);
        }
        
        public System.Threading.Tasks.Task<CustomField[]> GetCustomFieldListAsync(APIContext context, int customFormId)
        {
            return base.Channel.GetCustomFieldListAsync(context, customFormId);
        }
        
        public System.Threading.Tasks.Task<CustomField> AddUpdateCustomFieldTextBoxAsync(APIContext context, System.Nullable<int> customFieldId, System.Nullable<int> customFormId, System.Nullable<bool> isRequired, System.Nullable<int> orderId, string code, string label, string subLabel, string defaultValue, bool isMultiline, int visibleLines, string watermarkText)
        {
            return base.Channel.AddUpdateCustomFieldTextBoxAsync(context, customFieldId, customFormId, isRequired, orderId, code, label, subLabel, defaultValue, isMultiline, visibleLines, watermarkText);
        }
        
        public System.Threading.Tasks.Task<CustomField> AddUpdateCustomFieldListAsync(APIContext context, System.Nullable<int> customFieldId, System.Nullable<int> customFormId, System.Nullable<bool> isRequired, System.Nullable<int> orderId, string code, string label, string subLabel, string defaultValue, bool isMultiSelect, int visibleLines, ListDisplayType displayType, string[] items, string[] values)
        {
            return base.Channel.AddUpdateCustomFieldListAsync(context, customFieldId, customFormId, isRequired, orderId, code, label, subLabel, defaultValue, isMultiSelect, visibleLines, displayType, items, values);
        }
        
        public System.Threading.Tasks.Task<CustomField> AddUpdateCustomFieldDateTimeAsync(APIContext context, System.Nullable<int> customFieldId, System.Nullable<int> customFormId, System.Nullable<bool> isRequired, System.Nullable<int> orderId, string code, string label, string subLabel, string defaultValue, DateTimeDisplayType dateTimeDisplayType, DateFormat dateFormat, TimeFormat timeFormat)
        {
            return base.Channel.AddUpdateCustomFieldDateTimeAsync(context, customFieldId, customFormId, isRequired, orderId, code, label, subLabel, defaultValue, dateTimeDisplayType, dateFormat, timeFormat);
        }
        
        public System.Threading.Tasks.Task<CustomField> RemoveCustomFieldAsync(APIContext context, int customFieldId)
        {
            return base.Channel.RemoveCustomFieldAsync(context, customFieldId);
        }
        
        public System.Threading.Tasks.Task<CustomFormApplication[]> GetCustomFormListByProjectAsync(APIContext context, int projectId)
        {
            return base.Channel.GetCustomFormListByProjectAsync(context, projectId);
        }
        
        public System.Threading.Tasks.Task<CustomFormApplication> AddCustomFormToProjectAsync(APIContext context, int customFormId, int projectId, System.Nullable<int> orderId, System.Nullable<bool> isEnabled)
        {
            return base.Channel.AddCustomFormToProjectAsync(context, customFormId, projectId, orderId, isEnabled);
        }
        
        public System.Threading.Tasks.Task<CustomFormApplication> UpdateCustomFormToProjectAsync(APIContext context, int customFieldEntryId, System.Nullable<int> customFormId, System.Nullable<int> projectId, System.Nullable<int> orderId, System.Nullable<bool> isEnabled)
        {
            return base.Channel.UpdateCustomFormToProjectAsync(context, customFieldEntryId, customFormId, projectId, orderId, isEnabled);
        }
        
        public System.Threading.Tasks.Task<CustomFormApplication> RemoveCustomFormToProjectAsync(APIContext context, int customFieldEntryId)
        {
            return base.Channel.RemoveCustomFormToProjectAsync(context, customFieldEntryId);
        }
        
        public System.Threading.Tasks.Task<CustomFieldEntry[]> GetCustomFieldEntryListAsync(APIContext context, System.Nullable<int> referenceId, CustomFormType customFormType)
        {
            return base.Channel.GetCustomFieldEntryListAsync(context, referenceId, customFormType);
        }
        
        public System.Threading.Tasks.Task<CustomFieldEntry[]> GetCustomFieldEntryListForReviewAsync(APIContext context, System.Nullable<int> reviewId, int projectId)
        {
            return base.Channel.GetCustomFieldEntryListForReviewAsync(context, reviewId, projectId);
        }
        
        public System.Threading.Tasks.Task<CustomFieldEntry[]> GetCustomFieldEntryListForAssetAsync(APIContext context, System.Nullable<int> assetId, int projectId)
        {
            return base.Channel.GetCustomFieldEntryListForAssetAsync(context, assetId, projectId);
        }
        
        public System.Threading.Tasks.Task<ReviewCustomForms> GetReviewCustomFormsAsync(APIContext context, System.Nullable<int> reviewId, int projectId)
        {
            return base.Channel.GetReviewCustomFormsAsync(context, reviewId, projectId);
        }
        
        public System.Threading.Tasks.Task<CustomFieldEntry[]> AddCustomFieldEntryAsync(APIContext context, CustomFieldEntry[] data)
        {
            return base.Channel.AddCustomFieldEntryAsync(context, data);
        }
        
        public System.Threading.Tasks.Task<CustomFieldEntry[]> UpdateCustomFieldEntryAsync(APIContext context, CustomFieldEntry[] data)
        {
            return base.Channel.UpdateCustomFieldEntryAsync(context, data);
        }
        
        public System.Threading.Tasks.Task<CustomFieldEntry> RemoveCustomFieldEntryAsync(APIContext context, int customFieldEntryId)
        {
            return base.Channel.RemoveCustomFieldEntryAsync(context, customFieldEntryId);
        }
        
        public System.Threading.Tasks.Task<Deliverable> GetDeliverableProfileAsync(APIContext context, int deliverableId)
        {
            return base.Channel.GetDeliverableProfileAsync(context, deliverableId);
        }
        
        public System.Threading.Tasks.Task<Deliverable[]> GetDeliverableListAsync(APIContext context, int projectId)
        {
            return base.Channel.GetDeliverableListAsync(context, projectId);
        }
        
        public System.Threading.Tasks.Task<Deliverable> AddDeliverableAsync(APIContext context, int projectId, System.Nullable<int> userId, System.Nullable<int> statusId, System.Nullable<int> phaseId, System.Nullable<int> phaseGroupId, System.Nullable<bool> isVisibleByAll, string name, string description, string code, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, string[] tagList, System.Nullable<int> workflowTemplateId)
        {
            return base.Channel.AddDeliverableAsync(context, projectId, userId, statusId, phaseId, phaseGroupId, isVisibleByAll, name, description, code, startDate, endDate, tagList, workflowTemplateId);
        }
        
        public System.Threading.Tasks.Task<Deliverable> UpdateDeliverableAsync(APIContext context, int deliverableId, System.Nullable<int> userId, System.Nullable<int> statusId, System.Nullable<int> phaseId, System.Nullable<int> phaseGroupId, System.Nullable<bool> isVisibleByAll, string name, string description, string code, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, string[] tagList)
        {
            return base.Channel.UpdateDeliverableAsync(context, deliverableId, userId, statusId, phaseId, phaseGroupId, isVisibleByAll, name, description, code, startDate, endDate, tagList);
        }
        
        public System.Threading.Tasks.Task<Deliverable> RemoveDeliverableAsync(APIContext context, int deliverableId)
        {
            return base.Channel.RemoveDeliverableAsync(context, deliverableId);
        }
        
        public System.Threading.Tasks.Task<DeliverableMember[]> GetDeliverableMemberListAsync(APIContext context, int deliverableId, System.Nullable<DeliverableMemberType> deliverableMemberType)
        {
            return base.Channel.GetDeliverableMemberListAsync(context, deliverableId, deliverableMemberType);
        }
        
        public System.Threading.Tasks.Task<DeliverableMember> AddTeamToDeliverableAsync(APIContext context, int deliverableId, int teamId)
        {
            return base.Channel.AddTeamToDeliverableAsync(context, deliverableId, teamId);
        }
        
        public System.Threading.Tasks.Task<DeliverableMember> RemoveTeamFromDeliverableAsync(APIContext context, int deliverableId, int teamId)
        {
            return base.Channel.RemoveTeamFromDeliverableAsync(context, deliverableId, teamId);
        }
        
        public System.Threading.Tasks.Task<DeliverableMember> AddUserToDeliverableAsync(APIContext context, int deliverableId, int userId)
        {
            return base.Channel.AddUserToDeliverableAsync(context, deliverableId, userId);
        }
        
        public System.Threading.Tasks.Task<DeliverableMember> RemoveUserFromDeliverableAsync(APIContext context, int deliverableId, int userId)
        {
            return base.Channel.RemoveUserFromDeliverableAsync(context, deliverableId, userId);
        }
        
        public System.Threading.Tasks.Task<Folder> GetFolderProfileAsync(APIContext context, int folderId)
        {
            return base.Channel.GetFolderProfileAsync(context, folderId);
        }
        
        public System.Threading.Tasks.Task<Folder[]> GetFolderMoveListAsync(APIContext context, System.Nullable<int> folderId)
        {
            return base.Channel.GetFolderMoveListAsync(context, folderId);
        }
        
        public System.Threading.Tasks.Task<Folder[]> GetFolderBreadcrumbsAsync(APIContext context, int folderId)
        {
            return base.Channel.GetFolderBreadcrumbsAsync(context, folderId);
        }
        
        public System.Threading.Tasks.Task<FolderItem[]> GetFolderItemListAsync(APIContext context, int folderId)
        {
            return base.Channel.GetFolderItemListAsync(context, folderId);
        }
        
        public System.Threading.Tasks.Task<Folder> AddFolderAsync(APIContext context, System.Nullable<int> parentFolderId, string name, string description)
        {
            return base.Channel.AddFolderAsync(context, parentFolderId, name, description);
        }
        
        public System.Threading.Tasks.Task<Folder> UpdateFolderAsync(APIContext context, int folderId, System.Nullable<int> parentFolderId, string name, string description)
        {
            return base.Channel.UpdateFolderAsync(context, folderId, parentFolderId, name, description);
        }
        
        public System.Threading.Tasks.Task<Folder> RemoveFolderAsync(APIContext context, int folderId)
        {
            return base.Channel.RemoveFolderAsync(context, folderId);
        }
        
        public System.Threading.Tasks.Task<Localization> AddLocalizationAsync(APIContext context, LocalizationType type, string txtKey, string txtDefaultValue)
        {
            return base.Channel.AddLocalizationAsync(context, type, txtKey, txtDefaultValue);
        }
        
        public System.Threading.Tasks.Task<Localization> UpdateLocalizationAsync(APIContext context, int localizationId, string txtKey, string txtDefaultValue)
        {
            return base.Channel.UpdateLocalizationAsync(context, localizationId, txtKey, txtDefaultValue);
        }
        
        public System.Threading.Tasks.Task<Localization> RemoveLocalizationAsync(APIContext context, int localizationId)
        {
            return base.Channel.RemoveLocalizationAsync(context, localizationId);
        }
        
        public System.Threading.Tasks.Task<LocalizationEntry> GetLocalizationEntryProfileAsync(APIContext context, int languageId, int localizationId)
        {
            return base.Channel.GetLocalizationEntryProfileAsync(context, languageId, localizationId);
        }
        
        public System.Threading.Tasks.Task<LocalizationEntry[]> GetLocalizationEntryListAsync(APIContext context, LocalizationType type, System.Nullable<int> language)
        {
            return base.Channel.GetLocalizationEntryListAsync(context, type, language);
        }
        
        public System.Threading.Tasks.Task<LocalizationEntry> AddLocalizationEntryAsync(APIContext context, int localizationId, int languageId, string value)
        {
            return base.Channel.AddLocalizationEntryAsync(context, localizationId, languageId, value);
        }
        
        public System.Threading.Tasks.Task<LocalizationEntry> UpdateLocalizationEntryAsync(APIContext context, int localizationId, int languageId, string value)
        {
            return base.Channel.UpdateLocalizationEntryAsync(context, localizationId, languageId, value);
        }
        
        public System.Threading.Tasks.Task<LocalizationEntry> RemoveLocalizationEntryAsync(APIContext context, int localizationEntryId)
        {
            return base.Channel.RemoveLocalizationEntryAsync(context, localizationEntryId);
        }
        
        public System.Threading.Tasks.Task<LocalizationOverride> AddLocalizationOverrideAsync(APIContext context, int localizationEntryId, string value)
        {
            return base.Channel.AddLocalizationOverrideAsync(context, localizationEntryId, value);
        }
        
        public System.Threading.Tasks.Task<LocalizationOverride> UpdateLocalizationOverrideAsync(APIContext context, int localizationEntryId, string value)
        {
            return base.Channel.UpdateLocalizationOverrideAsync(context, localizationEntryId, value);
        }
        
        public System.Threading.Tasks.Task<LocalizationOverride> RemoveLocalizationOverrideAsync(APIContext context, int localizationOverrideId)
        {
            return base.Channel.RemoveLocalizationOverrideAsync(context, localizationOverrideId);
        }
        
        public System.Threading.Tasks.Task<AccountOption[]> GetAccountOptionsAsync(APIContext context, System.Nullable<int> intAccount, System.Nullable<int> intOption)
        {
            return base.Channel.GetAccountOptionsAsync(context, intAccount, intOption);
        }
        
        public System.Threading.Tasks.Task<AccountModule[]> GetAccountModuleListAsync(APIContext context, System.Nullable<int> accountId)
        {
            return base.Channel.GetAccountModuleListAsync(context, accountId);
        }
        
        public System.Threading.Tasks.Task UpdateAccountModulesAsync(APIContext context, int accountId, UpdateAccountModule[] modules)
        {
            return base.Channel.UpdateAccountModulesAsync(context, accountId, modules);
        }
        
        public System.Threading.Tasks.Task<AccountSetting[]> GetAccountSettingsAsync(APIContext context)
        {
            return base.Channel.GetAccountSettingsAsync(context);
        }
        
        public System.Threading.Tasks.Task<bool> SetAccountSettingAsync(APIContext context, int settingId, string value)
        {
            return base.Channel.SetAccountSettingAsync(context, settingId, value);
        }
        
        public System.Threading.Tasks.Task<AccountOption> UpdateAccountOptionAsync(APIContext context, int intAccount, int intOption, string txtValue)
        {
            return base.Channel.UpdateAccountOptionAsync(context, intAccount, intOption, txtValue);
        }
        
        public System.Threading.Tasks.Task<Project[]> GetProjectListAsync(APIContext context)
        {
            return base.Channel.GetProjectListAsync(context);
        }
        
        public System.Threading.Tasks.Task<Project> GetProjectProfileAsync(APIContext context, int projectId)
        {
            return base.Channel.GetProjectProfileAsync(context, projectId);
        }
        
        public System.Threading.Tasks.Task<Project> AddProjectAsync(APIContext context, System.Nullable<int> userId, System.Nullable<int> statusId, System.Nullable<int> phaseId, System.Nullable<int> phaseGroupId, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, string name, string description, string[] tagList, System.Nullable<int> workflowTemplateId)
        {
            return base.Channel.AddProjectAsync(context, userId, statusId, phaseId, phaseGroupId, startDate, endDate, name, description, tagList, workflowTemplateId);
        }
        
        public System.Threading.Tasks.Task<Project> UpdateProjectAsync(APIContext context, int projectId, System.Nullable<int> userId, System.Nullable<int> statusId, System.Nullable<int> phaseId, System.Nullable<int> phaseGroupId, System.Nullable<System.DateTime> startDate, System.Nullable<System.DateTime> endDate, string name, string description, string[] tagList)
        {
            return base.Channel.UpdateProjectAsync(context, projectId, userId, statusId, phaseId, phaseGroupId, startDate, endDate, name, description, tagList);
        }
        
        public System.Threading.Tasks.Task<Project> RemoveProjectAsync(APIContext context, int projectId)
        {
            return base.Channel.RemoveProjectAsync(context, projectId);
        }
        
        public System.Threading.Tasks.Task<Project> ArchiveProjectAsync(APIContext context, int projectId)
        {
            return base.Channel.ArchiveProjectAsync(context, projectId);
        }
        
        public System.Threading.Tasks.Task<Project> UnarchiveProjectAsync(APIContext context, int projectId)
        {
            return base.Channel.UnarchiveProjectAsync(context, projectId);
        }
        
        public System.Threading.Tasks.Task<ProjectMember[]> GetProjectMemberListAsync(APIContext context, int projectId)
        {
            return base.Channel.GetProjectMemberListAsync(context, projectId);
        }
        
        public System.Threading.Tasks.Task<ProjectMember> AddUpdateProjectMemberAsync(APIContext context, int projectId, int referenceId, ReferenceType referenceType, System.Nullable<int> roleId)
        {
            return base.Channel.AddUpdateProjectMemberAsync(context, projectId, referenceId, referenceType, roleId);
        }
        
        public System.Threading.Tasks.Task<ProjectMember> RemoveProjectMemberAsync(APIContext context, int projectId, int referenceId, ReferenceType referenceType)
        {
            return base.Channel.RemoveProjectMemberAsync(context, projectId, referenceId, referenceType);
        }
        
        public System.Threading.Tasks.Task<ProjectTemplate> GetProjectTemplateProfileAsync(APIContext context, int projectTemplateId)
        {
            return base.Channel.GetProjectTemplateProfileAsync(context, projectTemplateId);
        }
        
        public System.Threading.Tasks.Task<ProjectTemplate[]> GetProjectTemplateListAsync(APIContext context)
        {
            return base.Channel.GetProjectTemplateListAsync(context);
        }
        
        public System.Threading.Tasks.Task<ProjectTemplate> AddProjectTemplateAsync(APIContext context, int userId, System.Nullable<int> phaseId, System.Nullable<int> phaseGroupId, System.Nullable<int> workflowTemplateId, string name, string description, string[] tagList)
        {
            return base.Channel.AddProjectTemplateAsync(context, userId, phaseId, phaseGroupId, workflowTemplateId, name, description, tagList);
        }
        
        public System.Threading.Tasks.Task<ProjectTemplate> UpdateProjectTemplateAsync(APIContext context, int projectTemplateId, System.Nullable<int> userId, System.Nullable<int> phaseId, System.Nullable<int> phaseGroupId, System.Nullable<int> workflowTemplateId, string name, string description, string[] tagList)
        {
            return base.Channel.UpdateProjectTemplateAsync(context, projectTemplateId, userId, phaseId, phaseGroupId, workflowTemplateId, name, description, tagList);
        }
        
        public System.Threading.Tasks.Task<ProjectTemplate> RemoveProjectTemplateAsync(APIContext context, int projectTemplateId)
        {
            return base.Channel.RemoveProjectTemplateAsync(context, projectTemplateId);
        }
        
        public System.Threading.Tasks.Task<Reminder[]> GetReminderListAsync(APIContext context, int referenceId, ReminderType referenceType)
        {
            return base.Channel.GetReminderListAsync(context, referenceId, referenceType);
        }
        
        public System.Threading.Tasks.Task<Reminder> AddReminderAsync(APIContext context, int referenceId, ReminderType referenceType, int amount, AmountType amountType)
        {
            return base.Channel.AddReminderAsync(context, referenceId, referenceType, amount, amountType);
        }
        
        public System.Threading.Tasks.Task<Reminder> UpdateReminderAsync(APIContext context, int reminderId, System.Nullable<int> referenceId, System.Nullable<ReminderType> referenceType, System.Nullable<int> amount, System.Nullable<AmountType> amountType)
        {
            return base.Channel.UpdateReminderAsync(context, reminderId, referenceId, referenceType, amount, amountType);
        }
        
        public System.Threading.Tasks.Task<Reminder> RemoveReminderAsync(APIContext context, int reminderId)
        {
            return base.Channel.RemoveReminderAsync(context, reminderId);
        }
        
        public System.Threading.Tasks.Task<byte[]> GenerateFeedbackSummaryAsync(APIContext context, FeedbackSummaryOptions options)
        {
            return base.Channel.GenerateFeedbackSummaryAsync(context, options);
        }
        
        public System.Threading.Tasks.Task<string> GenerateAssetFeedbackSummaryWithMetaDataAsync(APIContext context, int assetId, System.Collections.Generic.Dictionary<string, string> additionalMetaData)
        {
            return base.Channel.GenerateAssetFeedbackSummaryWithMetaDataAsync(context, assetId, additionalMetaData);
        }
        
        public System.Threading.Tasks.Task<bool> GenerateFeedbackSummaryToLocalUriAsync(APIContext context, FeedbackSummaryOptions options, string outputFilePathWithExtension)
        {
            return base.Channel.GenerateFeedbackSummaryToLocalUriAsync(context, options, outputFilePathWithExtension);
        }
        
        public System.Threading.Tasks.Task<byte[]> GenerateArchiveProjectAsync(APIContext context, int projectId, ArchiveProjectOptions options, FeedbackSummaryOptions feedbackSummaryOptions)
        {
            return base.Channel.GenerateArchiveProjectAsync(context, projectId, options, feedbackSummaryOptions);
        }
        
        public System.Threading.Tasks.Task<bool> GenerateArchiveProjectToLocalUriAsync(APIContext context, int projectId, ArchiveProjectOptions options, FeedbackSummaryOptions feedbackSummaryOptions, string outputPath)
        {
            return base.Channel.GenerateArchiveProjectToLocalUriAsync(context, projectId, options, feedbackSummaryOptions, outputPath);
        }
        
        public System.Threading.Tasks.Task<AccountResource[]> GetResourcePickListAsync(APIContext context, System.Nullable<int> intReferenceId, System.Nullable<int> intReferenceType, bool bitIncludeUsers, bool bitIncludeTeams, bool bitIncludeProjectMembers, bool bitIncludeProjectRoles, System.Nullable<int> intProject, System.Nullable<int> intTask, System.Nullable<bool> bitActiveOnly, System.Nullable<bool> bitCheckCanAdd)
        {
            return base.Channel.GetResourcePickListAsync(context, intReferenceId, intReferenceType, bitIncludeUsers, bitIncludeTeams, bitIncludeProjectMembers, bitIncludeProjectRoles, intProject, intTask, bitActiveOnly, bitCheckCanAdd);
        }
        
        public System.Threading.Tasks.Task<AccountUser[]> GetAccountUserListAsync(APIContext context)
        {
            return base.Channel.GetAccountUserListAsync(context);
        }
        
        public System.Threading.Tasks.Task<AccountUser> GetAccountUserProfileAsync(APIContext context, int userId)
        {
            return base.Channel.GetAccountUserProfileAsync(context, userId);
        }
        
        public System.Threading.Tasks.Task<AccountUser> GetAccountUserProfileByEmailAsync(APIContext context, string emailAddress)
        {
            return base.Channel.GetAccountUserProfileByEmailAsync(context, emailAddress);
        }
        
        public System.Threading.Tasks.Task<AccountUser> AddAccountUserAsync(APIContext context, int userId, int roleId, int projectRoleId, bool isActive, System.Nullable<int> reviewRoleId)
        {
            return base.Channel.AddAccountUserAsync(context, userId, roleId, projectRoleId, isActive, reviewRoleId);
        }
        
        public System.Threading.Tasks.Task<AccountUser> AddAccountUserNewAsync(APIContext context, string userName, string firstName, string lastName, System.Nullable<int> roleId, System.Nullable<int> projectRoleId, System.Nullable<int> languageId, System.Nullable<int> timeZoneId, System.Nullable<int> reviewRoleId)
        {
            return base.Channel.AddAccountUserNewAsync(context, userName, firstName, lastName, roleId, projectRoleId, languageId, timeZoneId, reviewRoleId);
        }
        
        public System.Threading.Tasks.Task<AccountUser> UpdateAccountUserAsync(APIContext context, int userId, System.Nullable<int> roleId, System.Nullable<int> projectRoleId, System.Nullable<bool> isActive, System.Nullable<int> reviewRoleId)
        {
            return base.Channel.UpdateAccountUserAsync(context, userId, roleId, projectRoleId, isActive, reviewRoleId);
        }
        
        public System.Threading.Tasks.Task<bool> ChangeAccountUserPasswordAsync(APIContext context, int userId, string newPassword)
        {
            return base.Channel.ChangeAccountUserPasswordAsync(context, userId, newPassword);
        }
        
        public System.Threading.Tasks.Task<bool> AcceptTermsAndConditionsAsync(APIContext context, int userId, bool markAsAccepted)
        {
            return base.Channel.AcceptTermsAndConditionsAsync(context, userId, markAsAccepted);
        }
        
        public System.Threading.Tasks.Task<User> AuthorizeAsync(string userName, string password)
        {
            return base.Channel.AuthorizeAsync(userName, password);
        }
        
        public System.Threading.Tasks.Task<Language[]> GetSupportedLanguagesAsync()
        {
            return base.Channel.GetSupportedLanguagesAsync();
        }
        
        public System.Threading.Tasks.Task<TimeZone[]> GetSupportedTimeZonesAsync()
        {
            return base.Channel.GetSupportedTimeZonesAsync();
        }
        
        public System.Threading.Tasks.Task<string[]> GetKnownEventsAsync(APIContext context)
        {
            return base.Channel.GetKnownEventsAsync(context);
        }
        
        public System.Threading.Tasks.Task<string[]> GetKnownAssetUploadParametersAsync(APIContext context)
        {
            return base.Channel.GetKnownAssetUploadParametersAsync(context);
        }
        
        public System.Threading.Tasks.Task<Account> GetAccountDetailsAsync(APIContext context, int accountId)
        {
            return base.Channel.GetAccountDetailsAsync(context, accountId);
        }
        
        public System.Threading.Tasks.Task<User[]> GetUserListAsync(APIContext context, System.Nullable<int> accountId, string searchText)
        {
            return base.Channel.GetUserListAsync(context, accountId, searchText);
        }
        
        public System.Threading.Tasks.Task<AccountProfile[]> GetAccountListAsync(APIContext context, System.Nullable<int> accountId, string accountName, string domain, string ownerEmail, string ownerName, System.Nullable<bool> bitActive)
        {
            return base.Channel.GetAccountListAsync(context, accountId, accountName, domain, ownerEmail, ownerName, bitActive);
        }
        
        public System.Threading.Tasks.Task<AccountProfile> GetAccountProfileAsync(APIContext context, int accountId)
        {
            return base.Channel.GetAccountProfileAsync(context, accountId);
        }
        
        public System.Threading.Tasks.Task<Account> AddAccountAsync(APIContext context, bool active, string ownerEmail, int packageId, System.Nullable<AccountType> type, string name, string domain, string headerText, int userLimit, long storage, long storagePerUser)
        {
            return base.Channel.AddAccountAsync(context, active, ownerEmail, packageId, type, name, domain, headerText, userLimit, storage, storagePerUser);
        }
        
        public System.Threading.Tasks.Task<Account> UpdateAccountAsync(APIContext context, int accountId, System.Nullable<bool> active, string ownerEmail, System.Nullable<int> packageId, System.Nullable<AccountType> type, string name, string domain, string headerText, System.Nullable<int> userLimit, System.Nullable<long> storage, System.Nullable<long> storagePerUser)
        {
            return base.Channel.UpdateAccountAsync(context, accountId, active, ownerEmail, packageId, type, name, domain, headerText, userLimit, storage, storagePerUser);
        }
        
        public System.Threading.Tasks.Task<Account> RemoveAccountAsync(APIContext context, int accountId)
        {
            return base.Channel.RemoveAccountAsync(context, accountId);
        }
        
        public System.Threading.Tasks.Task<AccountUser[]> GetAccountMembershipListAsync(APIContext context, System.Nullable<int> userId)
        {
            return base.Channel.GetAccountMembershipListAsync(context, userId);
        }
        
        public System.Threading.Tasks.Task<AccountAlias[]> GetAccountAliasListAsync(APIContext context, int accountId)
        {
            return base.Channel.GetAccountAliasListAsync(context, accountId);
        }
        
        public System.Threading.Tasks.Task<AccountAlias> AddAccountAliasAsync(APIContext context, int accountId, string domain)
        {
            return base.Channel.AddAccountAliasAsync(context, accountId, domain);
        }
        
        public System.Threading.Tasks.Task<AccountAlias> UpdateAccountAliasAsync(APIContext context, int accountAliasId, int accountId, string domain)
        {
            return base.Channel.UpdateAccountAliasAsync(context, accountAliasId, accountId, domain);
        }
        
        public System.Threading.Tasks.Task<AccountAlias> RemoveAccountAliasAsync(APIContext context, int accountAliasId)
        {
            return base.Channel.RemoveAccountAliasAsync(context, accountAliasId);
        }
        
        public System.Threading.Tasks.Task<PartnerKey[]> GetPartnerKeyListAsync(APIContext context)
        {
            return base.Channel.GetPartnerKeyListAsync(context);
        }
        
        public System.Threading.Tasks.Task<PartnerKey> AddPartnerKeyAsync(APIContext context, string name, bool isPartnerAPIEnabled, bool isHostedAPIEnabled, string password)
        {
            return base.Channel.AddPartnerKeyAsync(context, name, isPartnerAPIEnabled, isHostedAPIEnabled, password);
        }
        
        public System.Threading.Tasks.Task<PartnerKey> UpdatePartnerKeyAsync(APIContext context, int partnerKeyId, string name, bool isPartnerAPIEnabled, bool isHostedAPIEnabled, string password)
        {
            return base.Channel.UpdatePartnerKeyAsync(context, partnerKeyId, name, isPartnerAPIEnabled, isHostedAPIEnabled, password);
        }
        
        public System.Threading.Tasks.Task<PartnerKey> RemovePartnerKeyAsync(APIContext context, int partnerKeyId)
        {
            return base.Channel.RemovePartnerKeyAsync(context, partnerKeyId);
        }
        
        public System.Threading.Tasks.Task<RecycleBinItem[]> GetRecycleBinItemListAsync(APIContext context, System.Nullable<int> accountId, System.Nullable<int> userId, System.Nullable<int> referenceId, System.Nullable<RecycleBinItemType> itemType, string searchText)
        {
            return base.Channel.GetRecycleBinItemListAsync(context, accountId, userId, referenceId, itemType, searchText);
        }
        
        public System.Threading.Tasks.Task<RecycleBinItem> RestoreRecycleBinItemAsync(APIContext context, int recycleBinId)
        {
            return base.Channel.RestoreRecycleBinItemAsync(context, recycleBinId);
        }
        
        public System.Threading.Tasks.Task<RecycleBinItem> RemoveRecycleBinItemAsync(APIContext context, System.Nullable<int> recycleBinId)
        {
            return base.Channel.RemoveRecycleBinItemAsync(context, recycleBinId);
        }
        
        public System.Threading.Tasks.Task<Callback[]> GetAccountCallbackListAsync(APIContext context, string urlSearchText, string eventSearchText, System.Nullable<bool> isEnabled)
        {
            return base.Channel.GetAccountCallbackListAsync(context, urlSearchText, eventSearchText, isEnabled);
        }
        
        public System.Threading.Tasks.Task<Callback> AddAccountCallbackAsync(APIContext context, string url, CallbackMethod method, string authHeader, bool isEnabled, bool shouldRetry, System.Nullable<int> maxAttempts, System.Nullable<int> retryDelay, string[] eventFilter)
        {
            return base.Channel.AddAccountCallbackAsync(context, url, method, authHeader, isEnabled, shouldRetry, maxAttempts, retryDelay, eventFilter);
        }
        
        public System.Threading.Tasks.Task<Callback> UpdateAccountCallbackAsync(APIContext context, int callbackId, string url, CallbackMethod method, string authHeader, System.Nullable<bool> isEnabled, System.Nullable<bool> shouldRetry, System.Nullable<int> maxAttempts, System.Nullable<int> retryDelay, string[] eventFilter)
        {
            return base.Channel.UpdateAccountCallbackAsync(context, callbackId, url, method, authHeader, isEnabled, shouldRetry, maxAttempts, retryDelay, eventFilter);
        }
        
        public System.Threading.Tasks.Task<Callback> RemoveAccountCallbackAsync(APIContext context, int callbackId)
        {
            return base.Channel.RemoveAccountCallbackAsync(context, callbackId);
        }
        
        public System.Threading.Tasks.Task<Callback[]> GetCallbackListAsync(APIContext context, System.Nullable<int> accountId, string urlSearchText, string eventSearchText, System.Nullable<bool> isEnabled)
        {
            return base.Channel.GetCallbackListAsync(context, accountId, urlSearchText, eventSearchText, isEnabled);
        }
        
        public System.Threading.Tasks.Task<Callback> AddCallbackAsync(APIContext context, System.Nullable<int> accountId, string url, CallbackMethod method, string authHeader, bool isEnabled, bool shouldRetry, System.Nullable<int> maxAttempts, System.Nullable<int> retryDelay, string[] eventFilter)
        {
            return base.Channel.AddCallbackAsync(context, accountId, url, method, authHeader, isEnabled, shouldRetry, maxAttempts, retryDelay, eventFilter);
        }
        
        public System.Threading.Tasks.Task<Callback> UpdateCallbackAsync(APIContext context, int callbackId, System.Nullable<int> accountId, string url, CallbackMethod method, string authHeader, System.Nullable<bool> isEnabled, System.Nullable<bool> shouldRetry, System.Nullable<int> maxAttempts, System.Nullable<int> retryDelay, string[] eventFilter)
        {
            return base.Channel.UpdateCallbackAsync(context, callbackId, accountId, url, method, authHeader, isEnabled, shouldRetry, maxAttempts, retryDelay, eventFilter);
        }
        
        public System.Threading.Tasks.Task<Callback> RemoveCallbackAsync(APIContext context, int callbackId)
        {
            return base.Channel.RemoveCallbackAsync(context, callbackId);
        }
        
        public System.Threading.Tasks.Task<QueueItem[]> GetQueueItemListAsync(APIContext context, System.Nullable<int> userId, System.Nullable<QueueItemType> queueItemType, System.Nullable<QueueItemSubType> subType, System.Nullable<System.DateTime> beforeDate, System.Nullable<System.DateTime> afterDate, bool isCompleted)
        {
            return base.Channel.GetQueueItemListAsync(context, userId, queueItemType, subType, beforeDate, afterDate, isCompleted);
        }
        
        public System.Threading.Tasks.Task<Package[]> GetPackageListAsync(APIContext context)
        {
            return base.Channel.GetPackageListAsync(context);
        }
        
        public System.Threading.Tasks.Task<bool> IsDomainAvailableAsync(APIContext context, string domain)
        {
            return base.Channel.IsDomainAvailableAsync(context, domain);
        }
        
        public System.Threading.Tasks.Task<Instance> GetServerSummaryAsync(APIContext context)
        {
            return base.Channel.GetServerSummaryAsync(context);
        }
        
        public System.Threading.Tasks.Task<InstanceAdmin[]> GetInstanceAdminListAsync(APIContext context)
        {
            return base.Channel.GetInstanceAdminListAsync(context);
        }
        
        public System.Threading.Tasks.Task<InstanceAdmin> AddInstanceAdminAsync(APIContext context, string userName, System.Nullable<int> userId, int roleId)
        {
            return base.Channel.AddInstanceAdminAsync(context, userName, userId, roleId);
        }
        
        public System.Threading.Tasks.Task<InstanceAdmin> UpdateInstanceAdminAsync(APIContext context, string userName, System.Nullable<int> userId, int roleId)
        {
            return base.Channel.UpdateInstanceAdminAsync(context, userName, userId, roleId);
        }
        
        public System.Threading.Tasks.Task<InstanceAdmin> RemoveInstanceAdminAsync(APIContext context, int userId)
        {
            return base.Channel.RemoveInstanceAdminAsync(context, userId);
        }
        
        public System.Threading.Tasks.Task<EmailHistory[]> GetEmailHistoryListAsync(APIContext context, System.Nullable<int> accountId, System.Nullable<int> userId, System.Nullable<bool> isCancelled, System.Nullable<System.DateTime> beforeDate, System.Nullable<System.DateTime> afterDate, string searchText)
        {
            return base.Channel.GetEmailHistoryListAsync(context, accountId, userId, isCancelled, beforeDate, afterDate, searchText);
        }
        
        public System.Threading.Tasks.Task<UserLoginHistory[]> GetUserLoginHistoryListAsync(APIContext context, int userId)
        {
            return base.Channel.GetUserLoginHistoryListAsync(context, userId);
        }
        
        public System.Threading.Tasks.Task<User> ReleaseUserPasswordLockAsync(APIContext context, int userId)
        {
            return base.Channel.ReleaseUserPasswordLockAsync(context, userId);
        }
        
        public System.Threading.Tasks.Task<Asset> GetAssetProfileAsync(APIContext context, int assetId, System.Nullable<System.DateTime> dteModified)
        {
            return base.Channel.GetAssetProfileAsync(context, assetId, dteModified);
        }
        
        public System.Threading.Tasks.Task<Asset> CopyAssetAsync(APIContext context, int assetId, string newAssetName, System.Nullable<int> targetFolderId, bool includeFeedback)
        {
            return base.Channel.CopyAssetAsync(context, assetId, newAssetName, targetFolderId, includeFeedback);
        }
        
        public System.Threading.Tasks.Task<Asset> AddProjectAssetAsync(APIContext context, string name, string fileName, System.Nullable<int> folderId, int projectId, byte[] fileData, bool isReferenceFile, AssetUploadParameter[] uploadParameters)
        {
            return base.Channel.AddProjectAssetAsync(context, name, fileName, folderId, projectId, fileData, isReferenceFile, uploadParameters);
        }
        
        public System.Threading.Tasks.Task<Asset> AddDeliverableAssetAsync(APIContext context, string name, string fileName, System.Nullable<int> folderId, int deliverableId, byte[] fileData, bool isReferenceFile, AssetUploadParameter[] uploadParameters)
        {
            return base.Channel.AddDeliverableAssetAsync(context, name, fileName, folderId, deliverableId, fileData, isReferenceFile, uploadParameters);
        }
        
        public System.Threading.Tasks.Task SetReviewStatusAsync(APIContext context, int reviewId, int statusId)
        {
            return base.Channel.SetReviewStatusAsync(context, reviewId, statusId);
        }
        
        public System.Threading.Tasks.Task<Asset> AddProjectAssetFromWebContentAsync(APIContext context, string name, System.Nullable<int> folderId, int projectId, string url, AssetUploadParameter[] uploadParameters)
        {
            return base.Channel.AddProjectAssetFromWebContentAsync(context, name, folderId, projectId, url, uploadParameters);
        }

        public System.Threading.Tasks.Task<Asset> AddDeliverableAssetFromWebContentAsync(APIContext context, string name, System.Nullable<int> folderId, int deliverableId, string url, AssetUploadParameter[] uploadParameters)
        {
            return base.Channel.AddDeliverableAssetFromWebContentAsync(context, name, folderId, deliverableId, url, uploadParameters);
        }

        public System.Threading.Tasks.Task<Asset> AddVersionedAssetAsync(APIContext context, int previousAsset, string name, string fileName, byte[] fileData, bool isReferenceFile, AssetUploadParameter[] uploadParameters)
        {
            return base.Channel.AddVersionedAssetAsync(context, previousAsset, name, fileName, fileData, isReferenceFile, uploadParameters);
        }
        
        public System.Threading.Tasks.Task<string> UploadTemporaryFileAsync(APIContext context, byte[] fileData)
        {
            return base.Channel.UploadTemporaryFileAsync(context, fileData);
        }
        
        public System.Threading.Tasks.Task<Asset[]> AddAssetsFromTemporaryFilesAsync(APIContext context, UploadAsset[] assets, int projectId)
        {
            return base.Channel.AddAssetsFromTemporaryFilesAsync(context, assets, projectId);
        }
        
        public System.Threading.Tasks.Task<Asset> AddVersionedAssetFromTemporaryFileAsync(APIContext context, int previousAsset, string name, string fileName, string tmpFileId, bool isReferenceFile, AssetUploadParameter[] uploadParameters)
        {
            return base.Channel.AddVersionedAssetFromTemporaryFileAsync(context, previousAsset, name, fileName, tmpFileId, isReferenceFile, uploadParameters);
        }
        
        public System.Threading.Tasks.Task<Asset> AddProjectAssetFromTemporaryFileAsync(APIContext context, string name, string fileName, System.Nullable<int> folderId, int projectId, string tmpFileId, bool isReferenceFile, AssetUploadParameter[] uploadParameters)
        {
            return base.Channel.AddProjectAssetFromTemporaryFileAsync(context, name, fileName, folderId, projectId, tmpFileId, isReferenceFile, uploadParameters);
        }
        
        public System.Threading.Tasks.Task<Asset> AddDeliverableAssetFromTemporaryFileAsync(APIContext context, string name, string fileName, System.Nullable<int> folderId, int deliverableId, string tmpFileId, bool isReferenceFile, AssetUploadParameter[] uploadParameters)
        {
            return base.Channel.AddDeliverableAssetFromTemporaryFileAsync(context, name, fileName, folderId, deliverableId, tmpFileId, isReferenceFile, uploadParameters);
        }
        
        public System.Threading.Tasks.Task<Asset> AddProjectAssetFromExternalUriAsync(APIContext context, string name, string fileName, System.Nullable<int> folderId, int projectId, string url, bool isReferenceFile, AssetUploadParameter[] uploadParameters)
        {
            return base.Channel.AddProjectAssetFromExternalUriAsync(context, name, fileName, folderId, projectId, url, isReferenceFile, uploadParameters);
        }
        
        public System.Threading.Tasks.Task<Asset> AddDeliverableAssetFromExternalUriAsync(APIContext context, string name, string fileName, System.Nullable<int> folderId, int deliverableId, string url, bool isReferenceFile, AssetUploadParameter[] uploadParameters)
        {
            return base.Channel.AddDeliverableAssetFromExternalUriAsync(context, name, fileName, folderId, deliverableId, url, isReferenceFile, uploadParameters);
        }
        
        public System.Threading.Tasks.Task<Asset> AddVersionedAssetFromExternalUriAsync(APIContext context, int previousAsset, string name, string fileName, string url, bool isReferenceFile, AssetUploadParameter[] uploadParameters)
        {
            return base.Channel.AddVersionedAssetFromExternalUriAsync(context, previousAsset, name, fileName, url, isReferenceFile, uploadParameters);
        }

        public System.Threading.Tasks.Task<Asset> AddProjectAssetFromLocalUriAsync(APIContext context, string name, string fileName, System.Nullable<int> folderId, int projectId, string filePathWithExtension, bool isReferenceFile, AssetUploadParameter[] uploadParameters)
        {
            return base.Channel.AddProjectAssetFromLocalUriAsync(context, name, fileName, folderId, projectId, filePathWithExtension, isReferenceFile, uploadParameters);
        }

        public System.Threading.Tasks.Task<Asset> AddDeliverableAssetFromLocalUriAsync(APIContext context, string name, string fileName, System.Nullable<int> folderId, int deliverableId, string filePathWithExtension, bool isReferenceFile, AssetUploadParameter[] uploadParameters)
        {
            return base.Channel.AddDeliverableAssetFromLocalUriAsync(context, name, fileName, folderId, deliverableId, filePathWithExtension, isReferenceFile, uploadParameters);
        }

        public System.Threading.Tasks.Task<Asset> AddVersionedAssetFromLocalUriAsync(APIContext context, int previousAsset, string name, string fileName, string filePathWithExtension, bool isReferenceFile, AssetUploadParameter[] uploadParameters)
        {
            return base.Channel.AddVersionedAssetFromLocalUriAsync(context, previousAsset, name, fileName, filePathWithExtension, isReferenceFile, uploadParameters);
        }
        
        public System.Threading.Tasks.Task<Asset> RenameAssetAsync(APIContext context, int assetId, string name)
        {
            return base.Channel.RenameAssetAsync(context, assetId, name);
        }
        
        public System.Threading.Tasks.Task<Asset> MoveAssetAsync(APIContext context, int assetId, int folderId)
        {
            return base.Channel.MoveAssetAsync(context, assetId, folderId);
        }
        
        public System.Threading.Tasks.Task<Asset> UpdateAssetAsync(APIContext context, int assetId, System.Nullable<int> statusId, System.Nullable<bool> isLocked, string description, string[] tagList)
        {
            return base.Channel.UpdateAssetAsync(context, assetId, statusId, isLocked, description, tagList);
        }
        
        public System.Threading.Tasks.Task<Asset> RemoveAssetAsync(APIContext context, int assetId)
        {
            return base.Channel.RemoveAssetAsync(context, assetId);
        }
        
        public System.Threading.Tasks.Task<byte[]> DownloadAssetAsync(APIContext context, int assetId)
        {
            return base.Channel.DownloadAssetAsync(context, assetId);
        }
        
        public System.Threading.Tasks.Task<bool> DownloadAssetToLocalUriAsync(APIContext context, int assetId, string outputFilePathWithExtension)
        {
            return base.Channel.DownloadAssetToLocalUriAsync(context, assetId, outputFilePathWithExtension);
        }
        
        public System.Threading.Tasks.Task<byte[]> DownloadAssetImageAsync(APIContext context, int assetId, System.Nullable<int> width, System.Nullable<int> height)
        {
            return base.Channel.DownloadAssetImageAsync(context, assetId, width, height);
        }
        
        public System.Threading.Tasks.Task<byte[]> DownloadAssetImageSquareAsync(APIContext context, int assetId, int size)
        {
            return base.Channel.DownloadAssetImageSquareAsync(context, assetId, size);
        }
        
        public System.Threading.Tasks.Task<byte[]> DownloadMarkupImageAsync(APIContext context, int commentId, System.Nullable<int> width, System.Nullable<int> height)
        {
            return base.Channel.DownloadMarkupImageAsync(context, commentId, width, height);
        }
        
        public System.Threading.Tasks.Task<bool> DownloadAssetImageToLocalUriAsync(APIContext context, int assetId, System.Nullable<int> width, System.Nullable<int> height, string outputFilePathWithExtension)
        {
            return base.Channel.DownloadAssetImageToLocalUriAsync(context, assetId, width, height, outputFilePathWithExtension);
        }
        
        public System.Threading.Tasks.Task<bool> DownloadMarkupImageToLocalUriAsync(APIContext context, int commentId, System.Nullable<int> width, System.Nullable<int> height, string outputFilePathWithExtension)
        {
            return base.Channel.DownloadMarkupImageToLocalUriAsync(context, commentId, width, height, outputFilePathWithExtension);
        }
        
        public System.Threading.Tasks.Task<Comment[]> GetCommentListAsync(APIContext context, int assetId, System.Nullable<int> reviewId)
        {
            return base.Channel.GetCommentListAsync(context, assetId, reviewId);
        }
        
        public System.Threading.Tasks.Task<CommentThread[]> GetCommentThreadAsync(APIContext context, int assetId, int commentId)
        {
            return base.Channel.GetCommentThreadAsync(context, assetId, commentId);
        }
        
        public System.Threading.Tasks.Task<CommentThread[]> GetCommentThreadListAsync(APIContext context, int assetId)
        {
            return base.Channel.GetCommentThreadListAsync(context, assetId);
        }
        
        public System.Threading.Tasks.Task<CommentReply> AddCommentReplyAsync(APIContext context, int commentId, System.Nullable<bool> isDraft, string comment)
        {
            return base.Channel.AddCommentReplyAsync(context, commentId, isDraft, comment);
        }
        
        public System.Threading.Tasks.Task<CommentReply> UpdateCommentReplyAsync(APIContext context, int commentReplyId, System.Nullable<int> commentId, System.Nullable<bool> isDraft, string comment)
        {
            return base.Channel.UpdateCommentReplyAsync(context, commentReplyId, commentId, isDraft, comment);
        }
        
        public System.Threading.Tasks.Task<CommentReply> RemoveCommentReplyAsync(APIContext context, int commentReply)
        {
            return base.Channel.RemoveCommentReplyAsync(context, commentReply);
        }
        
        public System.Threading.Tasks.Task<CustomForm> GetCustomFormProfileAsync(APIContext context, int customFormId)
        {
            return base.Channel.GetCustomFormProfileAsync(context, customFormId);
        }
        
        public System.Threading.Tasks.Task<CustomForm[]> GetCustomFormListAsync(APIContext context, System.Nullable<CustomFormType> customFormType)
        {
            return base.Channel.GetCustomFormListAsync(context, customFormType);
        }
        
        public System.Threading.Tasks.Task<CustomForm> AddCustomFormAsync(APIContext context, CustomFormType customFormType, string name, string description, string code, System.Nullable<bool> isDefault)
        {
            return base.Channel.AddCustomFormAsync(context, customFormType, name, description, code, isDefault);
        }
        
        public System.Threading.Tasks.Task<CustomForm> UpdateCustomFormAsync(APIContext context, int customFormId, string name, string description, string code, System.Nullable<bool> isDefault)
        {
            return base.Channel.UpdateCustomFormAsync(context, customFormId, name, description, code, isDefault);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync()
        {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync()
        {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration)
        {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IAPIService))
            {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = 2147483647;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration)
        {
            if ((endpointConfiguration == EndpointConfiguration.BasicHttpBinding_IAPIService))
            {
                return new System.ServiceModel.EndpointAddress("https://proofing-dev.example/API/Service.svc/secure");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding()
        {
            return GetBindingForEndpoint(EndpointConfiguration.BasicHttpBinding_IAPIService);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress()
        {
            return GetEndpointAddress(EndpointConfiguration.BasicHttpBinding_IAPIService);
        }
        
        public enum EndpointConfiguration
        {
            
            BasicHttpBinding_IAPIService,
        }
    }
}
