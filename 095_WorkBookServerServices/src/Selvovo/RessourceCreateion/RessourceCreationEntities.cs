/*
 * Declares the LINQ to SQL entities that the resource creation context reads. RessFull, Cust and
 * EmpPriceGroup map tables, while CopyAccessPickList and GetCreateNewEmployeeDefaultValuesResult
 * have no Table attribute and describe rows that a query or function produces. Each plain Column
 * attribute maps the column of the same name as its property. Each type pairs a LINQ to SQL
 * primary key with a data annotations Key that gives the entity its identity. Nullable members
 * accept database NULL, while the non-nullable bool, short and int members need a value in every
 * loaded row.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using System.Runtime.Serialization;

// The entities of the resource creation that the client's RessourceCreationDomainContext loads and the server lacked
// (written from its proxy entities of this namespace, on the tables the tree names).
namespace WorkBook.Server.Services.Selvovo.RessourceCreateion
{
    /// <summary>
    /// The client's RessFull entity of this namespace, on dbo.Ress. Its passwords are never sent to clients.
    /// </summary>
    [Table(Name = "dbo.Ress")]
    public class RessFull
    {
        [Column]
        public int? AccessRoleId { get; set; }

        /// <summary>
        /// Plain string columns such as AdrL1 accept NULL and any length in this mapping, so only
        /// the database enforces their limits.
        /// </summary>
        [Column]
        public string AdrL1 { get; set; }

        [Column]
        public string AdrL2 { get; set; }

        /// <summary>
        /// A non-nullable bool: LINQ to SQL throws while loading a row whose AllowBulkEmail is
        /// NULL, rather than reading it as false.
        /// </summary>
        [Column]
        public bool AllowBulkEmail { get; set; }

        [Column]
        public bool AllowEmail { get; set; }

        [Column]
        public bool AllowMail { get; set; }

        [Column]
        public bool AllowPhone { get; set; }

        [Column]
        public bool AllowSendMarketing { get; set; }

        [Column]
        public bool AllowSms { get; set; }

        [Column]
        public int? AppMenuReleaseState { get; set; }

        [Column]
        public int? AvailableStatus { get; set; }

        /// <summary>
        /// Nullable DateTime, so a row without a birthday loads as null rather than
        /// DateTime.MinValue.
        /// </summary>
        [Column]
        public DateTime? Birthday { get; set; }

        [Column]
        public int? BranchekodeID { get; set; }

        [Column]
        public string ByNavn { get; set; }

        [Column]
        public bool CalendarImportAbsence { get; set; }

        [Column]
        public string CalendarImportCalendar { get; set; }

        [Column]
        public DateTime? CalendarImportLastSync { get; set; }

        [Column]
        public string CalendarImportLastSyncKey { get; set; }

        /// <summary>
        /// IgnoreDataMember drops this member from data contract serialization. LINQ to SQL still
        /// loads and saves it, because the Column attribute works separately.
        /// </summary>
        [Column]
        [IgnoreDataMember]
        public string CalendarImportPassword { get; set; }

        [Column]
        public int? CalendarImportSyncAction { get; set; }

        [Column]
        public decimal? CalendarImportTimeZoneOffset { get; set; }

        [Column]
        public int? CalendarImportType { get; set; }

        [Column]
        public string CalendarImportUser { get; set; }

        [Column]
        public bool CalendarShowExternalInTaskList { get; set; }

        [Column]
        public int? CalendarSyncServerVersion { get; set; }

        [Column]
        public bool CalenderImportLastSyncSuccessful { get; set; }

        [Column]
        public string CalenderSyncServerURL { get; set; }

        [Column]
        public string Comment { get; set; }

        [Column]
        public int? ContactType { get; set; }

        [Column]
        public int? CountryCountyId { get; set; }

        [Column]
        public int? CountryStateId { get; set; }

        [Column]
        public DateTime? CreateDate { get; set; }

        [Column]
        public int? CreateId { get; set; }

        [Column]
        public string Department { get; set; }

        [Column]
        public int? DesktopBackgroundFillMethod { get; set; }

        /// <summary>
        /// This byte[] column is loaded whole with every RessFull row, because no member here uses
        /// deferred loading.
        /// </summary>
        [Column]
        public byte[] DesktopBackgroundImage { get; set; }

        [Column]
        public bool DocUse { get; set; }

        [Column]
        public string DummyImageFile { get; set; }

        [Column]
        public string Email { get; set; }

        [Column]
        public int? EmailImportAction { get; set; }

        [Column]
        public string EmailImportActionDestination { get; set; }

        [Column]
        public string EmailImportFolder { get; set; }

        [Column]
        [IgnoreDataMember]
        public string EmailImportPassword { get; set; }

        [Column]
        public string EmailImportServer { get; set; }

        [Column]
        public string EmailImportUser { get; set; }

        [Column]
        public string FaceBookAddress { get; set; }

        [Column]
        public string Fax { get; set; }

        [Column]
        public int? FTPClean { get; set; }

        [Column]
        public string FTPDir { get; set; }

        /// <summary>
        /// FTPPassword, CalendarImportPassword, EmailImportPassword and UserPW are the four members
        /// kept out of serialization; every other member of RessFull is serialized with the entity.
        /// </summary>
        [Column]
        [IgnoreDataMember]
        public string FTPPassword { get; set; }

        [Column]
        public string FTPUsername { get; set; }

        [Column]
        public int? InterfaceLcid { get; set; }

        [Column]
        public bool IsLeadSource { get; set; }

        [Column]
        public bool IsPartner { get; set; }

        [Column]
        public int? KonIDprimaer { get; set; }

        [Column]
        public string LandekodeID { get; set; }

        [Column]
        public DateTime? LastLoginDate { get; set; }

        [Column]
        public bool LDAPLogin { get; set; }

        [Column]
        public bool LevVis { get; set; }

        [Column]
        public string LinkCd { get; set; }

        [Column]
        public string LinkedInURI { get; set; }

        [Column]
        public int? LinkKey { get; set; }

        [Column]
        public int? mFldID { get; set; }

        [Column]
        public string Optional1 { get; set; }

        [Column]
        public string Optional2 { get; set; }

        [Column]
        public string Optional3 { get; set; }

        [Column]
        public string Optional4 { get; set; }

        [Column]
        public string Optional5 { get; set; }

        [Column]
        public int? ParentResId { get; set; }

        [Column]
        public int? PorId { get; set; }

        [Column]
        public bool PorMsgBoardAllowCreate { get; set; }

        [Column]
        public int? PortalId { get; set; }

        [Column]
        public string PostKodeID { get; set; }

        [Column]
        public string PostTitle { get; set; }

        [Column]
        public string PublicNum { get; set; }

        [Column]
        public string PublicRegistrationNumber { get; set; }

        [Column]
        public int? ReportLCID { get; set; }

        [Column]
        public int? ResDepId { get; set; }

        [Column]
        public string ResInitials { get; set; }

        [Column]
        public bool RessAktiv { get; set; }

        [Column]
        public int? RessAnsvar { get; set; }

        [Column]
        public string RessCreate { get; set; }

        [Column]
        public int? RessFktID { get; set; }

        [Column]
        public string RessFld { get; set; }

        /// <summary>
        /// RessID is the only key. LINQ to SQL identifies rows and builds the WHERE clauses of
        /// updates and deletes from it, and Key gives the entity its identity. It is not marked
        /// database-generated, so an insert through this class sends whatever RessID has been set.
        /// </summary>
        [Key]
        [Column(IsPrimaryKey = true)]
        public int RessID { get; set; }

        [Column]
        public string RessNavn { get; set; }

        /// <summary>
        /// The type is short, so every row's RessTypeID must fit the range -32768 to 32767.
        /// </summary>
        [Column]
        public short RessTypeID { get; set; }

        [Column]
        public string RessUpdate { get; set; }

        [Column]
        public bool RessUse { get; set; }

        [Column]
        public int? Sex { get; set; }

        [Column]
        public string SkypeAddress { get; set; }

        [Column]
        public int? StartPageSilverlight { get; set; }

        [Column]
        public int? StartPageTouch { get; set; }

        [Column]
        public string Tel1 { get; set; }

        [Column]
        public string Tel2 { get; set; }

        [Column]
        public string TelMobil { get; set; }

        [Column]
        public string TmpCd { get; set; }

        [Column]
        public int? TmpId { get; set; }

        /// <summary>
        /// TStamp is mapped as an ordinary byte[] column, not as the row version. With no IsVersion
        /// member, an update through this mapping checks each column's original value under the
        /// default UpdateCheck.Always.
        /// </summary>
        [Column]
        public byte[] TStamp { get; set; }

        [Column]
        public string TwitterAddress { get; set; }

        [Column]
        public string UDC1 { get; set; }

        [Column]
        public string UDC2 { get; set; }

        [Column]
        public string UDC3 { get; set; }

        [Column]
        public string UDC4 { get; set; }

        [Column]
        public string UDC5 { get; set; }

        [Column]
        public DateTime? UpdateDate { get; set; }

        [Column]
        public int? UpdateId { get; set; }

        [Column]
        public bool UsePrimaryAdress { get; set; }

        [Column]
        public bool UserAccess { get; set; }

        [Column]
        public int? UserAcountType { get; set; }

        [Column]
        public DateTime? UserExpireDate { get; set; }

        [Column]
        public string UserLogin { get; set; }

        /// <summary>
        /// UserPW is loaded from the row like any other column, so server code can read it, while a
        /// serialized copy of the entity holds no value for it.
        /// </summary>
        [Column]
        [IgnoreDataMember]
        public string UserPW { get; set; }

        [Column]
        public DateTime? UserPWChangeDate { get; set; }

        [Column]
        public DateTime? UserPWExpireDate { get; set; }

        [Column]
        public bool UserPWIsHashed { get; set; }

        [Column]
        public string UserPWNewMethod { get; set; }

        [Column]
        public string Webadr { get; set; }
    }

    /// <summary>
    /// The client's Cust entity of this namespace, on dbo.Cust.
    /// </summary>
    [Table(Name = "dbo.Cust")]
    public class Cust
    {
        [Column]
        public string ColorRGB { get; set; }

        [Column]
        public int? CompDepId { get; set; }

        /// <summary>
        /// decimal? keeps the stored amount exact, and NULL loads as null rather than 0.
        /// </summary>
        [Column]
        public decimal? CreditMaxAmt { get; set; }

        [Column]
        public int? CreditMaxCheck { get; set; }

        [Column]
        public int? CurrencyID { get; set; }

        [Column]
        public string CustAccountNum { get; set; }

        [Column]
        public bool CustAccountNumRequiredOnInv { get; set; }

        /// <summary>
        /// CustId is both the LINQ to SQL key and the entity identity. It is not marked
        /// database-generated, so any insert must set it.
        /// </summary>
        [Key]
        [Column(IsPrimaryKey = true)]
        public int CustId { get; set; }

        /// <summary>
        /// CustName is a plain string column: the mapping sets neither length nor nullability, so
        /// NULL loads as null.
        /// </summary>
        [Column]
        public string CustName { get; set; }

        [Column]
        public bool CustOrderNoRequiredOnInv { get; set; }

        [Column]
        public string CustOrderNoTitle { get; set; }

        /// <summary>
        /// Short and non-nullable, so every Cust row needs a CustTypeId that fits a 16-bit integer.
        /// </summary>
        [Column]
        public short CustTypeId { get; set; }

        [Column]
        public int? LCID { get; set; }

        [Column]
        public int? MileageGrpId { get; set; }

        [Column]
        public int? PayTermId { get; set; }

        [Column]
        public int? PricelistID { get; set; }

        [Column]
        public int? ProjectId { get; set; }

        [Column]
        public string RefKey { get; set; }

        [Column]
        public int? RespEmpId { get; set; }

        [Column]
        public int? SubsistenceAllowanceGrpId { get; set; }
    }

    /// <summary>
    /// The client's EmpPriceGroup entity of this namespace, on dbo.EmpPriceGroup.
    /// </summary>
    [Table(Name = "dbo.EmpPriceGroup")]
    public class EmpPriceGroup
    {
        /// <summary>
        /// Non-nullable, so each price group row must hold an IsActive value.
        /// </summary>
        [Column]
        public bool IsActive { get; set; }

        /// <summary>
        /// PriceGroupId is the key by which price groups are identified and updated.
        /// </summary>
        [Key]
        [Column(IsPrimaryKey = true)]
        public int PriceGroupId { get; set; }

        [Column]
        public string PriceGroupName { get; set; }
    }

    /// <summary>
    /// The client's CopyAccessPickList entity of this namespace (no table: the companies whose access a new employee may copy, projected by the service).
    /// </summary>
    public class CopyAccessPickList
    {
        /// <summary>
        /// With no Table attribute, GetTable&lt;CopyAccessPickList&gt;() would throw, so these
        /// Column attributes only name the members for query results.
        /// </summary>
        [Column]
        public string Description { get; set; }

        /// <summary>
        /// Id is the identity of each pick-list row, so two rows with the same Id count as one
        /// entity.
        /// </summary>
        [Key]
        [Column(IsPrimaryKey = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// The client's GetCreateNewEmployeeDefaultValuesResult entity of this namespace: a row of dbo.GetCreateNewEmployeeDefaultValues.
    /// </summary>
    public class GetCreateNewEmployeeDefaultValuesResult
    {
        /// <summary>
        /// DefaultDecimal, DefaultInt and DefaultText are all nullable, so a row may leave any of
        /// them empty.
        /// </summary>
        [Column]
        public decimal? DefaultDecimal { get; set; }

        [Column]
        public Int32? DefaultInt { get; set; }

        [Column]
        public string DefaultText { get; set; }

        [Column]
        public string FieldName { get; set; }

        /// <summary>
        /// FieldNumber is the key of a function's result rows rather than of a table, so result
        /// rows that repeat a FieldNumber share one identity.
        /// </summary>
        [Key]
        [Column(IsPrimaryKey = true)]
        public int FieldNumber { get; set; }
    }
}
