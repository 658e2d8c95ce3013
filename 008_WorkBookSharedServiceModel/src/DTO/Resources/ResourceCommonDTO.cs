/*
 * Maps a narrower view of the Ress table that Resource also uses, with matching column aliases, a
 * few of which differ only in letter case. It keeps contact, address, audit, language and role
 * fields and leaves out login, password and most flags. ApiMember describes each field for
 * ServiceStack's API metadata, setting DataType and Format where the schema type should be
 * explicit. Unlike Resource, it carries no Route and no IExternalKey.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Resources
{
    using ServiceStack;
    using ServiceStack.DataAnnotations;
    using System;
    using System.Runtime.Serialization;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
    using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
    using WorkBook.Shared.ServiceModel.Enums;
    using WorkBook.Shared.ServiceModel.ShouldSerialize;

    /// <summary>
    /// The same table alias as Resource, so both classes read and write the same rows.
    /// </summary>
    [Alias("Ress")]
    public class ResourceCommonDTO : ShouldSerializeFields
    {
        #region Properties

        [PrimaryKey]
        [AutoIncrement]
        [Alias("RessID")]
        public int Id { get; set; }

        [Alias("ResInitials")]
        public string Initials { get; set; }

        /// <summary>
        /// IgnoreDataMember without Ignore means OrmLite still reads and writes the column, but
        /// TypeId is left out of serialized output.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", (int)wbEnumHeader.ResourceType)]
        [Alias("RessTypeID")]
        [IgnoreDataMember]
        public short TypeId { get; set; }

        /// <summary>
        /// Name is the only field marked required in the API metadata; ApiMember only describes the
        /// field and does not check input.
        /// </summary>
        [ApiMember(IsRequired = true)]
        [Alias("RessNavn")]
        public string Name { get; set; }

        [ApiMember(IsRequired = false)]
        [Alias("Tel1")]
        public string Phone1 { get; set; }

        [ApiMember(IsRequired = false)]
        [Alias("Tel2")]
        public string Phone2 { get; set; }

        [ApiMember(IsRequired = false)]
        [Alias("TelMobil")]
        public string CellPhone { get; set; }

        /// <summary>
        /// Email address
        /// </summary>
        [ApiMember(IsRequired = false)]
        public string Email { get; set; }

        [ApiMember(IsRequired = false)]
        [Alias("Webadr")]
        public string WebAddress { get; set; }

        /// <summary>
        /// LinkedIn userpage address
        /// </summary>
        [ApiMember(IsRequired = false)]
        public string LinkedInURI { get; set; }

        /// <summary>
        /// Skype address
        /// </summary>
        [ApiMember(IsRequired = false)]
        public string SkypeAddress { get; set; }

        /// <summary>
        /// Facebook address
        /// </summary>
        [ApiMember(IsRequired = false)]
        public string FaceBookAddress { get; set; }

        /// <summary>
        /// Twitter address
        /// </summary>
        [ApiMember(IsRequired = false)]
        public string TwitterAddress { get; set; }

        [ApiMember(IsRequired = false)]
        [Alias("AdrL1")]
        public string Address1 { get; set; }

        [ApiMember(IsRequired = false)]
        [Alias("AdrL2")]
        public string Address2 { get; set; }

        [ApiMember(IsRequired = false)]
        [Alias("PostKodeID")]
        public string PostCode { get; set; }

        [ApiMember(IsRequired = false)]
        [Alias("ByNavn")]
        public string City { get; set; }

        /// <summary>
        /// Keyed by CountryCode, which is why the API schema types it as a string.
        /// </summary>
        [ForeignKeyInformation(typeof(CountryDTO), "CountryCode", "", 0)]
        [ApiMember(IsRequired = false, DataType = "string")]
        [Alias("LandekodeID")]
        public string Country { get; set; }

        /// <summary>
        /// Id from the county tables - countystate.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "integer", Format = "int32")]
        [ForeignKeyInformation(typeof(StateDTO), "Id", "", 0)]
        public int? CountryStateId { get; set; }

        /// <summary>
        /// Id from the county tables - countystatecounty.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "integer", Format = "int32")]
        [ForeignKeyInformation(typeof(CountyDTO), "Id", "", 0)]
        public int? CountryCountyId { get; set; }

        [ApiMember(IsRequired = false)]
        public string Fax { get; set; }

        /// <summary>
        /// Here the audit fields carry no FieldReadOnly, unlike the same fields in Resource.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "string", Format = "date-time")]
        public DateTime? UpdateDate { get; set; }

        [ApiMember(IsRequired = false, DataType = "integer", Format = "int32")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        [Alias("UpdateId")]
        public int? UpdatedByResourceId { get; set; }

        [ApiMember(IsRequired = false, DataType = "string", Format = "date-time")]
        public DateTime? CreateDate { get; set; }

        [ApiMember(IsRequired = false, DataType = "integer", Format = "int32")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        [Alias("CreateId")]
        public int? CreateByResourceId { get; set; }

        /// <summary>
        /// Not nullable, so it reads false whenever the input leaves it out.
        /// </summary>
        [ApiMember(IsRequired = false, DataType = "boolean")]
        [Alias("RessAktiv")]
        public bool Active { get; set; }

        /// <summary>
        /// Id from dbo.Language
        /// </summary>
        [ForeignKeyInformation(typeof(LanguageDTO), "Id", "", 0)]
        public int? InterfaceLCID { get; set; }

        /// <summary>
        /// Id from dbo.Language
        /// </summary>
        [ForeignKeyInformation(typeof(LanguageDTO), "Id", "", 0)]
        public int? ReportLCID { get; set; }

        /// <summary>
        /// With no attributes, this maps to a column named ApplicationAccessRoleId, and no
        /// foreign-key information is recorded.
        /// </summary>
        public int? ApplicationAccessRoleId { get; set; }

        /// <summary>
        /// The value comes from the ReleaseState group of wbEnum and is stored in
        /// AppMenuReleaseState, as in Resource.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", (int)wbEnumHeader.ReleaseState)]
        [Alias("AppMenuReleaseState")]
        public int? ReleaseState { get; set; }

        [Alias("PostTitle")]
        public string Title { get; set; }

        /// <summary>
        /// Represents value in wbEnum - wbEnumHeader.UserAcountType
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", (int)wbEnumHeader.UserAcountType)]
        public int? UserAcountType { get; set; }

        /// <summary>
        /// Holds an Activity Id, stored in RessFktId.
        /// </summary>
        [ForeignKeyInformation(typeof(Activity), "Id", "", 0)]
        [Alias("RessFktId")]
        public int? DefaultActivityType { get; set; }

        /// <summary>
        /// Self-reference to Resource.Id, so the primary contact is another resource row.
        /// </summary>
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        [Alias("KonIDprimaer")]
        public int? PrimaryContactId { get; set; }

        /// <summary>
        /// Nullable reference to ResourceBusiness by Id, stored in BranchekodeID.
        /// </summary>
        [ForeignKeyInformation(typeof(ResourceBusiness), "Id", "", 0)]
        [Alias("BranchekodeID")]
        public int? ResourceBusinessId { get; set; }
        #endregion Properties
    }
}
