/*
 * Declares the data shapes for resources and the records around them: the wide resource row,
 * profile setups, subjects and per-resource profile values, secondary emails, favorites, group
 * memberships, interests and pictures. ServiceStack OrmLite maps each class to a table through a
 * class-level Alias and each property to a column through a property-level Alias, using the
 * property name where none is given. Classes that carry Route attributes also act as ServiceStack
 * request DTOs on those paths and verbs. ForeignKeyInformation attributes link the classes into a
 * graph; for example, ResourceProfile points at both SetupRessourceProfile and
 * SetupResourceProfileSubject, and the subject points back at the setup. The only logic is in
 * FavoriteItemsVisualization, whose Id is computed from its other properties.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.ShouldSerialize;


namespace WorkBook.Shared.ServiceModel.DTO.Resources
{
    #region Resource

    /// <summary>
    /// Holds the resource columns and, at its end, a block of properties tagged
    /// BelongTo(typeof(Core.Employee)) in one flat object. Most properties are renamed with Alias,
    /// so hand-written SQL must use column names such as RessID, not the property names.
    /// </summary>
    public class ResourceWithEmployeeVisualization : ShouldSerializeFields
    {
        /// <summary>
        /// Id has PrimaryKey but not AutoIncrement, so OrmLite writes whatever value is set on
        /// insert instead of leaving it for the database to generate.
        /// </summary>
        [PrimaryKey]
        [Alias("RessID")]
        public int Id { get; set; }

        [Alias("RessNavn")]
        public string Name { get; set; }

        /// <summary>
        /// TypeId is a non-nullable int, so an unset value is stored as 0; the nullable int?
        /// references below are stored as NULL instead.
        /// </summary>
        [Alias("RessTypeID")]
        public int TypeId { get; set; }
        [Alias("RessAnsvar")]
        public int? ResponsibleResourceId { get; set; }
        [Alias("KonIDprimaer")]
        public int? PrimaryContactId { get; set; }
        [Alias("AdrL1")]
        public string Address1 { get; set; }
        [Alias("AdrL2")]
        public string Address2 { get; set; }

        [Alias("LandekodeID")]
        public string Country { get; set; }
        [Alias("PostKodeID")]
        public string PostCode { get; set; }
        [Alias("ByNavn")]
        public string City { get; set; }
        [Alias("Webadr")]
        public string WebAddress { get; set; }
        [Alias("Tel1")]
        public string Phone1 { get; set; }
        [Alias("Tel2")]
        public string Phone2 { get; set; }

        [Alias("TelMobil")]
        public string CellPhone { get; set; }

        /// <summary>
        /// Fax, Comment and Email have no Alias, so their column names equal their property names.
        /// </summary>
        public string Fax { get; set; }
        /// <summary>
        /// Plain bool columns such as Active and the Allow flags start as false on a new object, so
        /// a record built without setting them is written with false.
        /// </summary>
        [Alias("RessAktiv")]
        public bool Active { get; set; }

        [Alias("RessCreate")]
        public string CreatedBy { get; set; }

        [Alias("RessUpdate")]
        public string UpdatedBy { get; set; }

        public string Comment { get; set; }

        public string Email { get; set; }

        [Alias("ParentResId")]
        public int? ParentResourceId { get; set; }

        public bool UserAccess { get; set; }

        [Alias("UserAcountType")]
        public int? UserAccountType { get; set; }

        /// <summary>
        /// Login expire Date
        /// </summary>
        public DateTime? UserExpireDate { get; set; }
        /// <summary>
        /// Login Name
        /// </summary>
        public string UserLogin { get; set; }

        /// <summary>
        /// Ignore keeps UserPW out of OrmLite reads and writes, and IgnoreDataMember keeps it out
        /// of serializers that honor data-contract attributes. It is therefore neither loaded into
        /// nor sent through this shape, and any value must be handled outside it.
        /// </summary>
        [Ignore]
        [IgnoreDataMember]
        public string UserPW { get; set; }

        /// <summary>
        /// PasswordHashed carries the same two exclusions as UserPW, so this flag does not travel
        /// with the object through OrmLite or data-contract serialization either.
        /// </summary>
        [Ignore]
        [IgnoreDataMember]
        [Alias("UserPWIsHashed")]
        public bool PasswordHashed { get; set; }
        /// <summary>
        /// Unlike UserPW, the two password date columns are ordinary mapped columns with no
        /// exclusion attributes, so they are read, written and serialized.
        /// </summary>
        [Alias("UserPWExpireDate")]
        public DateTime? UserPasswordExpireDate { get; set; }
        [Alias("UserPWChangeDate")]
        public DateTime? UserPasswordChangeDate { get; set; }
        [Alias("ResInitials")]
        public string Initials { get; set; }
        public string PublicRegistrationNumber { get; set; }

        /// <summary>
        /// Of the four audit columns, only UpdatedByResourceId and UpdateDate below carry
        /// FieldReadOnly(true); this creation pair does not.
        /// </summary>
        [Alias("CreateId")]
        public int? CreateByResourceId { get; set; }
        public DateTime? CreateDate { get; set; }
        [Alias("UpdateId")]
        [FieldReadOnly(true)]
        public int? UpdatedByResourceId { get; set; }
        [FieldReadOnly(true)]
        public DateTime? UpdateDate { get; set; }
        [Alias("InterfaceLcid")]
        public int? InterfaceLCID { get; set; }
        public int? ReportLCID { get; set; }
        [Alias("AppMenuReleaseState")]
        public int? ReleaseState { get; set; }
        public int? AvailableStatus { get; set; }
        public int? Sex { get; set; }
        public DateTime? Birthday { get; set; }
        public int? ContactType { get; set; }
        public int? CountryStateId { get; set; }
        public int? CountryCountyId { get; set; }
        public bool AllowMail { get; set; }
        public bool AllowEmail { get; set; }
        public bool AllowBulkEmail { get; set; }
        public bool AllowPhone { get; set; }
        public bool AllowSms { get; set; }
        public bool AllowSendMarketing { get; set; }
        public bool IsLeadSource { get; set; }
        public bool IsPartner { get; set; }
        public DateTime? LastLoginDate { get; set; }
        /// <summary>
        /// The column is LDAPLogin while the property is ForceSso, so any lookup by column name
        /// must use LDAPLogin.
        /// </summary>
        [Alias("LDAPLogin")]
        public bool ForceSso { get; set; }
        /// <summary>
        /// ForeignKeyInformation attaches the referenced type and its key member, here Core.Portal
        /// and its Id, as metadata on the column. The same pattern recurs on the other reference
        /// properties.
        /// </summary>
        [ForeignKeyInformation(typeof(Core.Portal), nameof(Core.Portal.Id))]
        public int? PortalId { get; set; }
        public int? StartPageSilverlight { get; set; }
        public int? StartPageTouch { get; set; }
        public bool CalendarShowExternalInTaskList { get; set; }
        public String LinkedInURI { get; set; }
        public String SkypeAddress { get; set; }
        public String FaceBookAddress { get; set; }
        public String TwitterAddress { get; set; }
        [Alias("PostTitle")]
        public String Title { get; set; }
        [ForeignKeyInformation(typeof(Core.Access.ApplicationAccessRole), nameof(Core.Access.ApplicationAccessRole.Id))]
        public int? ApplicationAccessRoleId { get; set; }

        [Alias("RessFktId")]
        public int? DefaultActivityType { get; set; }

        [Alias("RessFld")]
        public string ResourceFolder { get; set; }
        [Alias("BranchekodeID")]
        [ForeignKeyInformation(typeof(ResourceBusiness), nameof(ResourceBusiness.Id))]
        public int? ResourceBusinessId { get; set; }
        public string Optional1 { get; set; }
        public string Optional2 { get; set; }
        public string Optional3 { get; set; }
        public string Optional4 { get; set; }
        public string Optional5 { get; set; }
        public string Optional6 { get; set; }
        public string Optional7 { get; set; }
        public string Optional8 { get; set; }
        public string Optional9 { get; set; }
        public string Optional10 { get; set; }
        public String GooglePlusAddress { get; set; }
        public String YouTubeChannelAddress { get; set; }

        [Alias("RessUse")]
        public bool ResourceBookable { get; set; }
        [Alias("PublicNum")]
        public string PublicNumber { get; set; }
        public bool TimeEntryShowOnLogin { get; set; }
        [Alias("LevVis")]
        public bool UsedAsSupplier { get; set; }

        /// <summary>
        /// Every property from here to the end of the class carries
        /// BelongTo(typeof(Core.Employee)). Among them, only DepartmentId and CompanyId also carry
        /// ForeignKeyInformation.
        /// </summary>
        [BelongTo(typeof(Core.Employee))]
        [ForeignKeyInformation(typeof(Core.Department), nameof(Core.Department.Id))]
        public int? DepartmentId { get; set; }

        [BelongTo(typeof(Core.Employee))]
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Core.Company), nameof(Core.Company.Id))]
        public int? CompanyId { get; set; }

        [BelongTo(typeof(Core.Employee))]
        public int? EmployeePosition { get; set; }

        [BelongTo(typeof(Core.Employee))]
        public int? DisplayCurrencyId { get; set; }

        [Alias("ManagerResId")]
        [BelongTo(typeof(Core.Employee))]
        public int? ManagerResourceId { get; set; }

        [Alias("TrafficManagerResId")]
        [BelongTo(typeof(Core.Employee))]
        public int? TrafficManagerResourceId { get; set; }

        [Alias("TimeRegApproveManagerResId")]
        [BelongTo(typeof(Core.Employee))]
        public int? TimeSheetApproverResourceId { get; set; }

        [BelongTo(typeof(Core.Employee))]
        public bool AllowSaveNewJobTemplates { get; set; }

        [Alias("EmployTypeId")]
        [BelongTo(typeof(Core.Employee))]
        public int? EmploymentTypeId { get; set; }

        [Alias("PriceGroupId")]
        [BelongTo(typeof(Core.Employee))]
        public int? PriceGroupId { get; set; }

        [Alias("TimeReg")]
        [BelongTo(typeof(Core.Employee))]
        public bool TimeRegistration { get; set; }

        [BelongTo(typeof(Core.Employee))]
        public int? HolidayCalendarId { get; set; }
        [BelongTo(typeof(Core.Employee))]
        public bool TimeTrackingEnabled { get; set; }
    }
    #endregion

    #region Resource - Profile Structure

    /// <summary>
    /// Resource Profile Structure
    /// </summary>
    [Route("/resource/profile", "PUT", Summary = "Adds a new record to a resource profile")]
    public class ResourceProfile
    {
        /// <summary>
        /// AutoIncrement lets the database assign Id on insert, so a PUT to /resource/profile that
        /// creates a record can leave Id at 0.
        /// </summary>
        [PrimaryKey]
        [Alias("ResourceProfileID")]
        [AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// ResourceId is a required int, while ProfileId and SubjectId are nullable. A profile row
        /// therefore always names its resource but may lack a profile setup or a subject.
        /// </summary>
        [Alias("ResourceID")]
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Resources.Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }
        [Alias("ProfileID")]
        [ForeignKeyInformation(typeof(SetupRessourceProfile), nameof(SetupRessourceProfile.Id))]
        public int? ProfileId { get; set; }
        [Alias("SubjectID")]
        [ForeignKeyInformation(typeof(SetupResourceProfileSubject), nameof(SetupResourceProfileSubject.Id))]
        public int? SubjectId { get; set; }

        /// <summary>
        /// SubjectTitle, ProfileText and ProfileValue hold the entry itself; each can be null, so a
        /// row may carry text, a decimal, both or neither.
        /// </summary>
        public string SubjectTitle { get; set; }

        public string ProfileText { get; set; }
        public decimal? ProfileValue { get; set; }
        /// <summary>
        /// UpdateResourceId is tagged as a Resource reference, the same target as ResourceId.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int? UpdateResourceId { get; set; }

        public DateTime? UpdateDate { get; set; }
    }

    /// <summary>
    /// Resource Profile Data Structure
    /// </summary>
    public class ResourceProfileDataVisualization
    {
        /// <summary>
        /// Repeats ResourceProfile's columns, but ProfileId, SubjectId and UpdateResourceId have no
        /// ForeignKeyInformation here. It also adds ProfileNumber, WebControlType and the
        /// TmpId/TmpCd pair, all of which SetupRessourceProfile also declares under the same column
        /// names.
        /// </summary>
        [PrimaryKey]
        [Alias("ResourceProfileID")]
        [AutoIncrement]
        public int Id { get; set; }
        [Alias("ResourceID")]
        [WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Resources.Resource), "Id", "")]
        public int ResourceId { get; set; }
        [Alias("ProfileID")]
        public int? ProfileId { get; set; }
        [Alias("SubjectID")]
        public int? SubjectId { get; set; }

        public string SubjectTitle { get; set; }

        public string ProfileText { get; set; }
        public decimal? ProfileValue { get; set; }
        public int? UpdateResourceId { get; set; }
        public DateTime? UpdateDate { get; set; }
        /// <summary>
        /// The number used in the sorting of the profile selection. 
        /// </summary>
        public int? ProfileNumber { get; set; }
        /// <summary>
        /// The field type (WebControlType) descriptor used to indicate how to 
        /// formulate the type of data in the webclient
        /// </summary>
        public int? WebControlType { get; set; }
        [Alias("TmpId")]
        public int? TemporaryId { get; set; }

        [Alias("TmpCd")]
        public string TemporaryCredentials { get; set; }
    }

    #endregion
    #region Resource Profile/Setup

    /// <summary>
    /// The class-level Alias maps this type to the SetupResProfileTypeRef table, and the PUT route
    /// lets a client send a single link between a profile setup and a resource type.
    /// </summary>
    [Route("/resource/profiletype/data", Verbs = "PUT")]
    [Alias("SetupResProfileTypeRef")]
    public class SetupResourceProfileTypeReference
    {
        /// <summary>
        /// Id, stored as ProfileId, and ResourceTypeId are both marked PrimaryKey and neither is
        /// AutoIncrement, so the caller supplies both values.
        /// </summary>
        [Alias("ProfileId")]
        [PrimaryKey]
        [ForeignKeyInformation(typeof(SetupRessourceProfile), nameof(SetupRessourceProfile.Id))]
        public int Id { get; set; }
        [Alias("ResTypeId")]
        [PrimaryKey]
        [ForeignKeyInformation(typeof(Core.Helpers.wbEnum), nameof(Core.Helpers.wbEnum.HeaderId), "", 111)]
        public int ResourceTypeId { get; set; }
    }

    /// <summary>
    /// Carries a profile-to-resource-type link together with a Title, with the RecId column mapped
    /// to Id.
    /// </summary>
    public class SetupResourceProfileTypeReferenceDataVisualization
    {
        [Alias("RecId")]
        [AutoIncrement]
        public int Id { get; set; }
        [PrimaryKey]
        [AutoIncrement]
        public int ProfileId { get; set; }
        [Alias("ResTypeId")]
        [PrimaryKey]
        [AutoIncrement]
        public int ResourceTypeId { get; set; }
        public string Title { get; set; }
    }


    /// <summary>
    /// Resource Profile Subject Setup Structure
    /// </summary>
    [Alias("SetupResProfileSub")]

    [Route("/resource/subject/", "PUT")]
    public class SetupResourceProfileSubject
    {
        /// <summary>
        /// A subject belongs to a profile setup through ProfileId, a required int tagged as a
        /// SetupRessourceProfile reference. SubjectId is generated by the database on insert.
        /// </summary>
        [PrimaryKey]
        [Alias("SubjectId")]
        [AutoIncrement]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(SetupRessourceProfile), nameof(SetupRessourceProfile.Id))]
        public int ProfileId { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// SubjectNumber is nullable, so a subject may have no number. Active starts as false, so a
        /// subject created without setting it is stored inactive.
        /// </summary>
        [Alias("SubjectNum")]
        public int? SubjectNumber { get; set; }
        [Alias("IsActive")]
        public bool Active { get; set; }
    }
    /// <summary>
    /// Resource Profile Setup Structure
    /// </summary>
    [Alias("SetupResProfile")]

    [Route("/resource/profile/setup", "PUT", Summary = "Insert a new profile setup")]
    public class SetupRessourceProfile
    {
        /// <summary>
        /// ProfileId is generated by the database on insert. Subjects, type links and resource
        /// profile rows all point back at this setup through their ForeignKeyInformation
        /// attributes.
        /// </summary>
        [PrimaryKey]
        [Alias("ProfileId")]
        [AutoIncrement]
        public int Id { get; set; }
        public string Title { get; set; }
        [Alias("ProfileNum")]
        public int? ProfileNumber { get; set; }

        public int? WebControlType { get; set; }
        [Alias("TmpId")]
        public int? TemporaryId { get; set; }
        [Alias("TmpCd")]
        public string TemporaryCredentials { get; set; }
    }

    /// <summary>
    /// Both routes share one path, and the verb alone selects the operation: PUT inserts and POST
    /// updates, as their summaries state. The resource group routes below follow the same pattern.
    /// </summary>
    [Route("/resource/email", Verbs = "POST", Summary = "Update a new secondary email")]
    [Route("/resource/email", Verbs = "PUT", Summary = "Insert a new secondary email")]
    [Alias("ResourceSecondaryEmail")]
    public class ResourceSecondaryEmail
    {
        /// <summary>
        /// Id is generated by the database, and ResourceId ties each extra address to its Resource.
        /// </summary>
        [PrimaryKey]

        [AutoIncrement]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
        public int ResourceId { get; set; }

        public string Email { get; set; }
    }

    /// <summary>
    /// Groups a list of SetupResourceProfileTypeReference links under one Id and Title. Data stays
    /// null until a list is assigned.
    /// </summary>
    public class SetupResourceProfileTypeReferenceVisualization
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public List<SetupResourceProfileTypeReference> Data { get; set; }
    }
    #endregion
    #region Misc

    /// <summary>
    /// This visualization object can be used to search on resources and is used by the mention box in the WebClient.
    /// </summary>
    public class ResourceMentionSearchVisualization
    {
        public int Id { get; set; }
        public string Initials { get; set; }
        public string Name { get; set; }
        public int Score { get; set; }
    }

    /// <summary>
    /// Record that contains the information about if a specific favorite exists in the system for a given resource
    /// </summary>
    [OpenApiExport]

    [Route("/resource/favorite", Verbs = "PUT,DELETE")]

    [Alias("ResourceFavorite")]
    public class ResourceFavorite
    {
        /// <summary>
        /// RecordId is the generated key, and one DTO answers both PUT and DELETE on
        /// /resource/favorite. ResourceFavorite and FavoriteResources both alias the
        /// ResourceFavorite table, so they describe the same rows under different property names.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordId")]
        public int Id { get; set; }

        /// <summary>
        /// The property is named OwnerResourceId but is stored in the ResourceId column. Both this
        /// property and FavoriteResourceId reference Resource, so each row links one resource to
        /// another.
        /// </summary>
        [Alias("ResourceId")]
        [WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation(typeof(DTO.Resources.Resource), nameof(Resource.Id), "")]
        public int OwnerResourceId { get; set; }
        [WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation(typeof(DTO.Resources.Resource), nameof(Resource.Id), "")]
        public int FavoriteResourceId { get; set; }
    }

    /// <summary>
    /// Record that contains the information about if a specific favorite exists in the system for a given resource
    /// Can be used to identify if records are indeed favourite records, also known as favorites.
    /// </summary>
    [Alias("JobFavourite")]
    public class FavoriteJobs
    {
        /// <summary>
        /// FavoriteJobs, FavoriteTasks and FavoriteResources all expose the owner as ResourceId and
        /// the target as ReferenceId, the same pair FavoriteItemsVisualization carries next to a
        /// ReferenceType. None of the three declares a primary key.
        /// </summary>
        [Alias("ResId")]
        [WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation(typeof(DTO.Resources.Resource), nameof(Resource.Id), "")]
        public int ResourceId { get; set; }
        [Alias("JobId")]
        [WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation(typeof(DTO.Job.Job), nameof(DTO.Job.Job.Id), "")]
        public int ReferenceId { get; set; }
    }
    /// <summary>
    /// Record that contains the information about if a specific favorite exists in the system for a given resource
    /// Used to identify if a resource record is a favorite or not, by looking up the resource id + a task that it has favourized.
    /// </summary>
    [Alias("TaskFavourite")]
    public class FavoriteTasks
    {
        /// <summary>
        /// ResourceId has no Alias here, unlike in FavoriteJobs, where the column is ResId.
        /// </summary>
        [WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation(typeof(DTO.Resources.Resource), nameof(Resource.Id), "")]
        public int ResourceId { get; set; }
        [Alias("TaskId")]
        [WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation(typeof(DTO.Task.Task), nameof(DTO.Task.Task.Id), "")]
        public int ReferenceId { get; set; }
    }

    /// <summary>
    /// Record that contains the information about if a specific favorite exists in the system for a given resource
    /// Favorite resource to resource
    /// </summary>
    [Alias("ResourceFavorite")]
    public class FavoriteResources
    {
        /// <summary>
        /// ReferenceId maps to the FavoriteResourceId column, which ResourceFavorite exposes under
        /// that same name.
        /// </summary>
        [WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation(typeof(DTO.Resources.Resource), nameof(Resource.Id), "")]
        public int ResourceId { get; set; }
        [Alias("FavoriteResourceId")]
        [WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation(typeof(DTO.Resources.Resource), nameof(Resource.Id), "")]
        public int ReferenceId { get; set; }
    }

    /// <summary>
    /// Conversation record that says whether the resource has marked the conversation as favorite.
    /// </summary>
    [Alias("ConversationsResource")]
    public class FavoriteConversations
    {
        /// <summary>
        /// Unlike the other favorite shapes, this one adds a Favorite flag. A ConversationsResource
        /// row can therefore exist for a resource and a conversation with Favorite false, so
        /// checking favorites means testing the flag, not just whether a row exists.
        /// </summary>
        [WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation(typeof(DTO.Resources.Resource), nameof(Resource.Id), "")]
        public int ResourceId { get; set; }
        [Alias("ConversationId")]
        [WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation(typeof(DTO.Conversation.ConversationDTO), nameof(DTO.Conversation.ConversationDTO.Id), "")]
        public int ReferenceId { get; set; }
        public bool Favorite { get; set; }
    }

    /// <summary>
    /// Visualization record of favorite system items
    /// </summary>
    public class FavoriteItemsVisualization
    {
        private string _Id;
        /// <summary>
        /// Id is rebuilt from the other three properties on every read, so assigning it does not
        /// change what it returns. For ResourceId 5, ReferenceId 42 and ReferenceType "Job", it
        /// reads "ResourceId_5_ReferenceId_42_ReferenceType_Job"; a null ReferenceType leaves it
        /// ending in "_ReferenceType_". The same owner and target under two reference types yield
        /// two different Ids.
        /// </summary>
        public string Id { get { return "ResourceId_" + ResourceId.ToString() + "_ReferenceId_" + ReferenceId.ToString() + "_ReferenceType_" + ReferenceType; } set { _Id = value; } }
        [WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation(typeof(DTO.Resources.Resource), nameof(Resource.Id), "")]
        public int ResourceId { get; set; }
        public int ReferenceId { get; set; }
        public string ReferenceType { get; set; }
    }

    [Route("/resource/group/reference", Verbs = "PUT", Summary = "Insert a new resource group reference")]
    [Route("/resource/group/reference", Verbs = "POST", Summary = "Update an existing resource group reference")]
    [Alias("RessGrp")]
    public class ResourceGroupReference
    {
        /// <summary>
        /// RecId is generated by the database. Each membership row joins one Resource through
        /// RessID to one ResourceGroup through GrpID.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecId")]
        public int Id { get; set; }
        [Alias("RessID")]
        [WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation(typeof(DTO.Resources.Resource), nameof(Resource.Id), "")]
        public int ResourceId { get; set; }
        [Alias("GrpID")]
        [WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation(typeof(ResourceGroup), nameof(ResourceGroup.Id), "")]
        public int GroupId { get; set; }
        /// <summary>Whether the membership is in force (084 counts only enabled memberships).</summary>
        public bool Enabled { get; set; }
    }

    [Route("/resource/group", Verbs = "PUT", Summary = "Insert a new resource group")]
    [Route("/resource/group", Verbs = "POST", Summary = "Update an existing resource group")]
    [Alias("SysRessGrp")]
    public class ResourceGroup
    {
        /// <summary>
        /// GrpID has no AutoIncrement, so the caller supplies the group id when inserting through
        /// PUT /resource/group.
        /// </summary>
        [PrimaryKey]
        [Alias("GrpID")]
        public int Id { get; set; }
        [Alias("GrpName")]
        public string Name { get; set; }
    }

    /// <summary>
    /// ServiceStack fills ResourceId from the URL, and InterestId too where the path contains it.
    /// On the shorter routes, InterestId comes from the body or query string and stays 0 if absent.
    /// </summary>
    [Route("/resource/{ResourceId}/interest", Verbs = "DELETE", Summary = "Deletes a resource interest code")]
    [Route("/resource/{ResourceId}/interest/{InterestId}", Verbs = "DELETE", Summary = "Deletes a resource interest code")]
    [Route("/resource/{ResourceId}/interest", Verbs = "PUT", Summary = "Create a new resource interest code")]
    [Route("/resource/{ResourceId}/interest/{InterestId}", Verbs = "PUT", Summary = "Create a new resource interest code")]
    [Alias("ResourceInterest")]
    public class ResourceInterest
    {
        /// <summary>
        /// RecID is generated by the database. ResourceId and InterestId are required ints that
        /// link a Resource to an InterestCode Interest.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecID")]
        public int Id { get; set; }
        [Alias("ResourceID")]
        [WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation(typeof(DTO.Resources.Resource), nameof(Resource.Id), "")]
        public int ResourceId { get; set; }
        [Alias("InterestID")]
        [Description("References Core/Interest")]
        [WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation(typeof(DTO.Core.InterestCode.Interest), nameof(DTO.Core.InterestCode.Interest.Id), "")]
        public int InterestId { get; set; }
    }

    [Alias("ResourcePicture")]
    public class ResourcePictureDTO
    {
        /// <summary>
        /// ResourceId is both the primary key and the Resource reference, so the table holds at
        /// most one picture row per resource, addressed by that resource's id.
        /// </summary>
        [PrimaryKey]
        [WorkBook.Shared.ServiceModel.Attributes.ForeignKeyInformation(typeof(DTO.Resources.Resource), nameof(Resource.Id), "")]
        public int ResourceId { get; set; }
        /// <summary>
        /// Each image column is a byte array that may be null. Image16 through Image256 and
        /// ImageOriginal are stored as separate columns of the same row.
        /// </summary>
        public byte[] Image16 { get; set; }
        public byte[] Image24 { get; set; }
        public byte[] Image36 { get; set; }
        public byte[] Image48 { get; set; }
        public byte[] Image64 { get; set; }
        public byte[] Image128 { get; set; }
        public byte[] Image256 { get; set; }
        public byte[] ImageOriginal { get; set; }
        /// <summary>
        /// The signature is kept as a Base64 string, unlike the byte[] image columns.
        /// </summary>
        public string HandwrittenSignatureBase64 { get; set; }
        public bool ExternalImage { get; set; }
        /// <summary>
        /// LastUpdated is a non-nullable DateTime, so an object built without setting it carries
        /// DateTime.MinValue.
        /// </summary>
        public DateTime LastUpdated { get; set; }
    }

    /// <summary>
    /// Marked DatabaseTable(false), this shape carries a single Image and its LastUpdated rather
    /// than the full set of columns in ResourcePictureDTO.
    /// </summary>
    [DatabaseTable(false)]
    public class ResourcePictureSmallDTO
    {
        public byte[] Image { get; set; }
        public DateTime LastUpdated { get; set; }
    }
    public class ResourcePictureCacheValueVisualization
    {
        public int Id { get; set; }
        public string Value { get; set; }
    }
    #endregion
}
