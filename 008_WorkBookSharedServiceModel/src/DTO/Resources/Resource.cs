/*
 * Describes one row of the resource table Ress for OrmLite and ServiceStack. Each property maps to
 * a column, and Alias gives the stored column name where it differs from the property name. The
 * class is also the request DTO for POST /resource, so the same shape travels over the wire and
 * into the database. ForeignKeyInformation records the type and key each reference points to:
 * wbEnum references pass a wbEnumHeader value to pick the enum group, and other references pass 0.
 * Password fields are kept out of both the table mapping and serialization, and LDAPLogin mirrors
 * ForceSso under its column name.
 */
using WorkBook.Shared.ServiceModel.DTO.Settings;
namespace WorkBook.Shared.ServiceModel.DTO.Resources
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using System;
    using System.Runtime.Serialization;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.Core.Access;
    using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
    using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
    using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;
    using WorkBook.Shared.ServiceModel.DTO.ExternalReference;
    using WorkBook.Shared.ServiceModel.Enums;
    // using WorkBook.Shared.ServiceModel.GraphQL.Resource; (namespace held by no part)
    using WorkBook.Shared.ServiceModel.ShouldSerialize;

    /// <summary>
    /// Value-type properties such as Active, TypeId and the Allow flags default to false or 0 when
    /// a request body leaves them out. They therefore cannot tell an omitted value from an explicit
    /// one, unlike the nullable properties.
    /// </summary>
    [Alias("Ress")]
    [Route("/resource", "POST", Summary = "Do not use this request. Use ResourcePatchRequest instead.")]
    [UpdateResourceAndDate("UpdatedByResourceId","UpdateDate")]
    public class Resource : ShouldSerializeFields, IExternalKey
    {
        #region Properties

        /// <summary>
        /// Assigned by the database on insert; until then it holds 0, the int default.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RessId")]
        public int Id { get; set; }

        [Alias("RessNavn")]
        public string Name { get; set; }

        /// <summary>
        /// The last argument picks the ResourceType group of wbEnum; the property is a short, so
        /// values must fit in 16 bits.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", (int)wbEnumHeader.ResourceType)]
        [Alias("RessTypeID")]
        public short TypeId { get; set; }

        /// <summary>
        /// Refers back to another row of this same table, and null means no responsible resource is
        /// set.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        [Alias("RessAnsvar")]
        public int? ResponsibleResourceId { get; set; }

        /// <summary>
        /// Also a self-reference to Resource.Id, so a primary contact is itself a resource row.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        [Alias("KonIDprimaer")]
        public int? PrimaryContactId { get; set; }

        [Alias("AdrL1")]
        public string Address1 { get; set; }

        [Alias("AdrL2")]
        public string Address2 { get; set; }

        /// <summary>
        /// Keyed by CountryCode rather than Id, so this holds the country code string, not a
        /// numeric key.
        /// </summary>
        [ForeignKeyInformation(typeof(CountryDTO), "CountryCode", "", 0)]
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
        /// Fax, Comment and Email have no alias and are stored under their property names.
        /// </summary>
        public string Fax { get; set; }

        [Alias("RessAktiv")]
        public bool Active { get; set; }

        [Alias("RessCreate")]
        public string CreatedBy { get; set; }

        [Alias("RessUpdate")]
        public string UpdatedBy { get; set; }

        public string Comment { get; set; }
        public string Email { get; set; }

        /// <summary>
        /// Another self-reference: a parent is a row of this table, and null means the resource has
        /// no parent.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        [Alias("ParentResId")]
        public int? ParentResourceId { get; set; }

        public bool UserAccess { get; set; }

        /// <summary>
        /// The column and the wbEnumHeader member are spelled UserAcountType, while the property is
        /// spelled UserAccountType; the Alias links the two spellings.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", (int)wbEnumHeader.UserAcountType)]
        [Alias("UserAcountType")]
        public int? UserAccountType { get; set; }

        public DateTime? UserExpireDate { get; set; }

        public string UserLogin { get; set; }

        /// <summary>
        /// Ignore keeps this out of the OrmLite column mapping, and IgnoreDataMember keeps it out
        /// of serialized output, so it lives only on the in-memory object.
        /// </summary>
        [Ignore]
        [IgnoreDataMember]
        public string UserPW { get; set; }

        /// <summary>
        /// Ignored in the same two ways as UserPW, so it travels only with the in-memory object
        /// alongside the password.
        /// </summary>
        [Ignore]
        [IgnoreDataMember]
        [Alias("UserPWIsHashed")]
        public bool PasswordHashed { get; set; }

        /// <summary>
        /// Unlike the password itself, the password expiry and change dates are both stored and
        /// serialized; null means not set.
        /// </summary>
        [Alias("UserPWExpireDate")]
        public DateTime? UserPasswordExpireDate { get; set; }

        [Alias("UserPWChangeDate")]
        public DateTime? UserPasswordChangeDate { get; set; }

        [Alias("ResInitials")]
        public string Initials { get; set; }

        public string PublicRegistrationNumber { get; set; }

        /// <summary>
        /// CreateByResourceId and UpdatedByResourceId record which resource made the change, again
        /// as rows of this table.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        [Alias("CreateId")]
        public int? CreateByResourceId { get; set; }

        public DateTime? CreateDate { get; set; }

        /// <summary>
        /// Read-only, and named together with UpdateDate in the class-level UpdateResourceAndDate
        /// attribute.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        [FieldReadOnly(true)]
        [Alias("UpdateId")]
        public int? UpdatedByResourceId { get; set; }

        [FieldReadOnly(true)]
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// InterfaceLCID and ReportLCID both refer to LanguageDTO by Id; only the interface one has
        /// an alias.
        /// </summary>
        [ForeignKeyInformation(typeof(LanguageDTO), "Id", "", 0)]
        [Alias("InterfaceLcid")]
        public int? InterfaceLCID { get; set; }

        [ForeignKeyInformation(typeof(LanguageDTO), "Id", "", 0)]
        public int? ReportLCID { get; set; }

        /// <summary>
        /// The value comes from the ReleaseState group of wbEnum and is stored in
        /// AppMenuReleaseState.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", (int)wbEnumHeader.ReleaseState)]
        [Alias("AppMenuReleaseState")]
        public int? ReleaseState { get; set; }

        public int? AvailableStatus { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", (int)wbEnumHeader.Gender)]
        public int? Sex { get; set; }

        public DateTime? Birthday { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", (int)wbEnumHeader.ContactType)]
        public int? ContactType { get; set; }

        [ForeignKeyInformation(typeof(StateDTO), "Id", "", 0)]
        public int? CountryStateId { get; set; }

        [ForeignKeyInformation(typeof(CountyDTO), "Id", "", 0)]
        public int? CountryCountyId { get; set; }

        /// <summary>
        /// These flags have no alias and are not nullable, so they are stored under their own names
        /// and read false when unset.
        /// </summary>
        public bool AllowMail { get; set; }
        public bool AllowEmail { get; set; }
        public bool AllowBulkEmail { get; set; }
        public bool AllowPhone { get; set; }
        public bool AllowSms { get; set; }
        public bool AllowSendMarketing { get; set; }
        public bool IsLeadSource { get; set; }
        public bool IsPartner { get; set; }

        /// <summary>
        /// The last logged in date time.
        /// </summary>
        public DateTime? LastLoginDate { get; set; }

        /// <summary>
        /// If user is using LDAP it is no way to change login failure.
        /// </summary>
        [Alias("LDAPLogin")]
        public bool ForceSso { get; set; }

        /// <summary>
        /// The LDAPLogin column under the name that the sign-in settings use (ForceSso holds it).
        /// </summary>
        [Ignore]
        public bool LDAPLogin { get => ForceSso; set => ForceSso = value; }

        /// <summary>
        /// Nullable reference to Portal by Id, where null means no portal.
        /// </summary>
        [ForeignKeyInformation(typeof(Portal), "Id", "", 0)]
        public int? PortalId { get; set; }

        /// <summary>
        /// An agent with global access sees every resource its job access opens (DbAccess).
        /// </summary>
        public bool? GlobalAccess { get; set; }

        /// <summary>
        /// An agent whose job access follows its contacts in the jobs (DbAccess).
        /// </summary>
        public bool? AddJobAccessOnContactInJob { get; set; }

        /// <summary>
        /// The company of an employee (ResourceAccessModelRepository).
        /// </summary>
        public int? CompanyId { get; set; }

        /// <summary>
        /// The employee id of an employee resource (ResourceAccessModelRepository).
        /// </summary>
        public int? EmployeeId { get; set; }

        /// <summary>
        /// Stored under their own names; null means no start page is chosen.
        /// </summary>
        public int? StartPageSilverlight { get; set; }
        public int? StartPageTouch { get; set; }

        /// <summary>
        /// Show external tasks (created by other users than me) when calendar loads
        /// </summary>
        public bool CalendarShowExternalInTaskList { get; set; }

        /// <summary>
        /// LinkedIn userpage address
        /// </summary>
        public string LinkedInURI { get; set; }

        /// <summary>
        /// Skype address
        /// </summary>
        public string SkypeAddress { get; set; }

        /// <summary>
        /// Facebook address
        /// </summary>
        public string FaceBookAddress { get; set; }

        /// <summary>
        /// Twitter address
        /// </summary>
        public string TwitterAddress { get; set; }

        [Alias("PostTitle")]
        public string Title { get; set; }

        public int? ApplicationAccessRoleId { get; set; }

        /// <summary>
        /// Holds an Activity Id, stored in RessFktID.
        /// </summary>
        [ForeignKeyInformation(typeof(Activity), "Id", "", 0)]
        [Alias("RessFktID")]
        public int? DefaultActivityType { get; set; }

        [Alias("RessFld")]
        public string ResourceFolder { get; set; }

        [ForeignKeyInformation(typeof(ResourceBusiness), "Id", "", 0)]
        [Alias("BranchekodeID")]
        public int? ResourceBusinessId { get; set; }

        /// <summary>
        /// Ten free-text columns with no alias, each stored under its own property name.
        /// </summary>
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

        /// <summary>
        /// Google Plus profile address.
        /// </summary>
        public string GooglePlusAddress { get; set; }

        /// <summary>
        /// Youtube channel address.
        /// </summary>
        public string YouTubeChannelAddress { get; set; }

        /// <summary>
        /// Can jobs, activities and timeregistrations be regsitered for the resource?
        /// </summary>
        [Alias("RessUse")]
        public bool ResourceBookable { get; set; }

        /// <summary>
        /// Stored in PublicNum, separate from PublicRegistrationNumber, which has its own column.
        /// </summary>
        [Alias("PublicNum")]
        public string PublicNumber { get; set; }

        public bool TimeEntryShowOnLogin { get; set; }

        /// <summary>
        /// Resource can be used to supply products.
        /// </summary>
        [Alias("LevVis")]
        public bool UsedAsSupplier { get; set; }

        /// <summary>
        /// Connect resource to PatientInvoice application.
        /// </summary>
        [Alias("LinkCd")]
        public string ExternalCode { get; set; }

        /// <summary>
        /// Displays what resource folder template has been used.
        /// </summary>
        [ForeignKeyInformation(typeof(ResourceFolderSetup), "Id", "", 0)]
        [Alias("mFldID")]
        public int? FolderSetupId { get; set; }

        /// <summary>
        /// No alias, so the column is named Anonymised; it is a plain flag that defaults to false.
        /// </summary>
        public bool Anonymised { get; set; }
        #endregion Properties
    }
}
