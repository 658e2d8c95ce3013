/*
 * Defines data shapes for subscription handling. Three are plain classes keyed by a Guid created
 * for each new instance: ContactPx, SubsInvoiceEx and SubsCustAttr. The other three, ArpAccount,
 * Comp and Job, each name a nested metadata class through MetadataType. The plain classes hold no
 * logic, so whatever code fills them supplies every value except the key. The nested metadata
 * classes have private constructors and are not created here. DataAnnotations reads them as type
 * descriptions and matches each of their properties to the entity property with the same name.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services;
using System.ComponentModel.DataAnnotations;
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription {
  /// <summary>
  /// Contact details record with a Guid key created at construction; every other property is a
  /// string that stays null until set.
  /// </summary>
  public class ContactPx {
    /// <summary>
    /// Marks ContactId as the entity identity. It has only a getter, so callers cannot assign it,
    /// and its value comes solely from the _ContactId initializer.
    /// </summary>
    [Key()]
    public Guid ContactId {
      get { return _ContactId; }
    }
    public string Name { get; set; }
    public string Title { get; set; }
    public string WorkPhone { get; set; }
    public string MobilPhone { get; set; }
    public string EMail { get; set; }
    public string Address1 { get; set; }
    public string Address2 { get; set; }
    public string Country { get; set; }
    public string Postcode { get; set; }
    public string City { get; set; }
    public string Facebook { get; set; }
    public string LinkedIn { get; set; }
    public string Twitter { get; set; }
    public string Skype { get; set; }
    /// <summary>
    /// The initializer runs for each new instance before any constructor body, so two ContactPx
    /// objects never share a key even when all other properties are equal.
    /// </summary>
    Guid _ContactId = Guid.NewGuid();
  }
  /// <summary>
  /// Invoice summary record in which the job id and every date may be null; its key follows the
  /// same getter-only Guid pattern as ContactPx.
  /// </summary>
  public class SubsInvoiceEx {
    [Key()]
    public Guid SubsInvoiceId {
      get { return _SubsInvoiceId; }
    }
    public Int32? JobID { get; set; }
    public DateTime? InvoiceDate { get; set; }
    public String InvoiceNumber { get; set; }
    public String Title { get; set; }
    public DateTime? PeriodBegin { get; set; }
    public DateTime? PeriodEnd { get; set; }
    public DateTime? CreateDate { get; set; }
    /// <summary>
    /// The key does not depend on InvoiceNumber or JobID, so two records for the same invoice
    /// number still get different keys.
    /// </summary>
    Guid _SubsInvoiceId = Guid.NewGuid();
  }
  public class SubsCustAttr {
    /// <summary>
    /// Unlike the two classes above, this key has a public setter, so the Guid set in the
    /// constructor is only a default that callers may overwrite.
    /// </summary>
    [Key()]
    public Guid Id { get; set; }
    /// <summary>
    /// RecordId, AttributeId, DataType and SubsCustId are non-nullable ints, so any that are left
    /// unset read as 0 rather than null.
    /// </summary>
    public int RecordId { get; set; }
    public string Value { get; set; }
    public string ValueTxt { get; set; }
    public int AttributeId { get; set; }
    public string AttributeName { get; set; }
    public int DataType { get; set; }
    public int SubsCustId { get; set; }
    /// <summary>
    /// Gives an instance a distinct key even if Id is never set. An object initializer that sets Id
    /// runs after this constructor and replaces the value.
    /// </summary>
    public SubsCustAttr() {
      Id = Guid.NewGuid();
    }
  }
  /// <summary>
  /// Attributes placed on a property of the nested metadata class apply to the ArpAccount property
  /// with the same name. Renaming an entity property therefore means renaming its metadata
  /// counterpart too.
  /// </summary>
  [MetadataType(typeof(ArpAccount.ArpAccountMetadata))]
  public class ArpAccount {
    public ArpAccount() {
    }
    /// <summary>
    /// The private constructor keeps this type from being created. Its property list holds the
    /// names and types that the metadata is matched against, and Nullable marks the members that
    /// can hold no value.
    /// </summary>
    internal sealed class ArpAccountMetadata {
      ArpAccountMetadata() {
      }
      public String AccContact { get; set; }
      public String AccContactTel { get; set; }
      public String Address1 { get; set; }
      public String Address2 { get; set; }
      public String Address3 { get; set; }
      public Boolean AllowCombinedPayment { get; set; }
      public Nullable<Int32> ArpAccGrpId { get; set; }
      public Int32 ArpAccId { get; set; }
      public String ArpAccName { get; set; }
      public String ArpAccNo { get; set; }
      public Int32 ArpAccType { get; set; }
      public Nullable<Int32> ArpGrpId { get; set; }
      public String BankAccNo { get; set; }
      public Nullable<Int32> BankId { get; set; }
      public String BankRegNo { get; set; }
      public String City { get; set; }
      public Int32 CompId { get; set; }
      public Nullable<Int32> ConvCode { get; set; }
      public Nullable<Int32> CountryId { get; set; }
      public Nullable<Int32> CrAId { get; set; }
      public Boolean CrIsEmployee { get; set; }
      public Boolean CrOffAccAuto { get; set; }
      public Nullable<Int32> CrOffAccId { get; set; }
      public String CrPayCodeDefinition { get; set; }
      public String CrPayCreditorNum { get; set; }
      public Nullable<Int32> CrPayMethodId { get; set; }
      public Nullable<Int32> CrPayModeId { get; set; }
      public Nullable<Int32> CrPayTermId { get; set; }
      public Nullable<Int32> CrVatId { get; set; }
      public Nullable<Int32> CurrencyID { get; set; }
      public Nullable<Int32> DbPayModeId { get; set; }
      public Nullable<Int32> DbPayTermId { get; set; }
      public Nullable<Int32> DbVatId { get; set; }
      public String EAN { get; set; }
      public String Email { get; set; }
      public Nullable<Decimal> HrsCostPrice { get; set; }
      public String IbanNo { get; set; }
      public Nullable<Int32> InvoiceDeliveryType { get; set; }
      public Boolean IsBlocked { get; set; }
      public Boolean IsInternal { get; set; }
      public Boolean IsMiscAcc { get; set; }
      public Nullable<DateTime> LastExportDate { get; set; }
      public Nullable<Int32> LCID { get; set; }
      public String MainTel { get; set; }
      public String OurAccountNo { get; set; }
      public String OurNumAtAcc { get; set; }
      public Nullable<Int32> PayCrNoteMethodId { get; set; }
      public Nullable<Int32> PayGroupId { get; set; }
      public Nullable<Int32> PaymentCardIdentificationNumberSetup { get; set; }
      public Boolean PayPropDisabled { get; set; }
      public Boolean PayPropOmitCreditNote { get; set; }
      public Boolean PayPropSkipAllIfCreditNote { get; set; }
      public Boolean PayPropSkipAllIfDebitAmount { get; set; }
      public Nullable<Int32> PrimerySupplyType { get; set; }
      public Boolean PrintStatement { get; set; }
      public String PublicRegNo { get; set; }
      public Nullable<Int32> RemId { get; set; }
      public Nullable<Int32> RespEmpId { get; set; }
      public Nullable<Int32> SupplierResourceID { get; set; }
      public String SwiftNo { get; set; }
      public String Telefax { get; set; }
      public Nullable<Int32> TmpArpPayId { get; set; }
      public Nullable<DateTime> UpdateDate { get; set; }
      public Nullable<Int32> UpdateResId { get; set; }
      public Nullable<Int32> UpdateType { get; set; }
      public Boolean UseReminderHandling { get; set; }
      public String wbeInfo { get; set; }
      public String ZipCode { get; set; }
    }
  }
  /// <summary>
  /// Comp uses the same MetadataType pairing, so any attribute for one of its properties goes on
  /// the matching CompMetadata property.
  /// </summary>
  [MetadataType(typeof(Comp.CompMetadata))]
  public class Comp {
    public Comp() {
    }
    internal sealed class CompMetadata {
      CompMetadata() {
      }
      public String AddressText { get; set; }
      public Int32 CompID { get; set; }
      public String CompName { get; set; }
      /// <summary>
      /// This is the only non-scalar member: it holds a SubsCust object rather than a key value.
      /// </summary>
      public SubsCust SubsCust { get; set; }
    }
  }
  /// <summary>
  /// Job uses the same MetadataType pairing as ArpAccount and Comp.
  /// </summary>
  [MetadataType(typeof(Job.JobMetadata))]
  public class Job {
    public Job() {
    }
    /// <summary>
    /// Members such as JobID, CreateDate and JobStatusID are non-nullable, so they cannot represent
    /// a missing value the way the Nullable members can.
    /// </summary>
    internal sealed class JobMetadata {
      JobMetadata() {
      }
      public Boolean AdminOnly { get; set; }
      public DateTime AfslutningsDato { get; set; }
      public Nullable<Decimal> BonusAdminFeeMinimumAmount { get; set; }
      public Nullable<DateTime> BonusCalcTS { get; set; }
      public Nullable<Int32> BonusExpenceDeductMethodExtExp { get; set; }
      public Nullable<Int32> BonusExpenceDeductMethodMat { get; set; }
      public Nullable<Int32> BonusExpenceDeductMethodTime { get; set; }
      public Nullable<Int32> BonusResourceShareType { get; set; }
      public Nullable<Int32> BonusType { get; set; }
      public Nullable<Int32> ChkListId { get; set; }
      public Nullable<Int32> ClientProductID { get; set; }
      public String Code01 { get; set; }
      public String Code02 { get; set; }
      public String Code03 { get; set; }
      public String Code04 { get; set; }
      public String Code05 { get; set; }
      public Nullable<Int32> CompDepId { get; set; }
      /// <summary>
      /// Single is a 32-bit float, so CompletePhase holds fractions with only about seven
      /// significant digits.
      /// </summary>
      public Single CompletePhase { get; set; }
      public Nullable<Int32> ConsultingCenterId { get; set; }
      public Nullable<Int32> CountryId { get; set; }
      public DateTime CreateDate { get; set; }
      public Nullable<Int32> CreateEmpId { get; set; }
      public String CustAccountNo { get; set; }
      public Nullable<Int32> CustGrpId { get; set; }
      public String CustOrderNo { get; set; }
      public Nullable<Int32> CustSegmentId { get; set; }
      public Nullable<Int32> DebId { get; set; }
      public Boolean DebitFlg { get; set; }
      public Nullable<Int32> Dim1 { get; set; }
      public Nullable<Int32> Dim10 { get; set; }
      public Nullable<Int32> Dim2 { get; set; }
      public Nullable<Int32> Dim3 { get; set; }
      public Nullable<Int32> Dim4 { get; set; }
      public Nullable<Int32> Dim5 { get; set; }
      public Nullable<Int32> Dim6 { get; set; }
      public Nullable<Int32> Dim7 { get; set; }
      public Nullable<Int32> Dim8 { get; set; }
      public Nullable<Int32> Dim9 { get; set; }
      public Nullable<Int32> DivisionId { get; set; }
      public Nullable<Int32> EmployeeAccessType { get; set; }
      public Int32 ExpAccMtd { get; set; }
      public Nullable<Int32> ExpDefaultAccId { get; set; }
      public String ExternalCd { get; set; }
      public Nullable<Int32> ExternalNum { get; set; }
      public Nullable<Int32> ExternalUserAccessType { get; set; }
      public Nullable<Int32> FinKey { get; set; }
      public Boolean FlexTimeRegDisabled { get; set; }
      public Nullable<Int32> HelpdeskStatusID { get; set; }
      public String ImportCd { get; set; }
      public Boolean IsMediaJob { get; set; }
      public Nullable<Int32> JobAccessType { get; set; }
      public Int32 JobAnsvarID { get; set; }
      public String JobBeskrivelse { get; set; }
      public Nullable<Int32> JobFldPri { get; set; }
      public Nullable<Int32> JobFldPriTemplateId { get; set; }
      public Nullable<Int32> JobFldSec { get; set; }
      public Nullable<Int32> JobFldSecTemplateId { get; set; }
      public Boolean JobFolderArkiveret { get; set; }
      public String JobFolderDalratra { get; set; }
      public Int32 JobID { get; set; }
      /// <summary>
      /// Like SubsCust on Comp, JobInvoice is an object-typed member rather than a scalar column
      /// value.
      /// </summary>
      public JobInvoice JobInvoice { get; set; }
      public String JobNavn { get; set; }
      public String JobRefKey { get; set; }
      public Int32 JobRessAnsvarID { get; set; }
      public Nullable<DateTime> JobStart { get; set; }
      /// <summary>
      /// JobStatusID, JobTypeID and TimeRegAllow are Int16, so their values must lie between -32768
      /// and 32767.
      /// </summary>
      public Int16 JobStatusID { get; set; }
      public Boolean JobTaskActive { get; set; }
      public Boolean JobTaskUseAllDays { get; set; }
      public Int16 JobTypeID { get; set; }
      public Int32 JournNo { get; set; }
      public Nullable<Int32> KonID { get; set; }
      public Nullable<DateTime> LeveringsDato { get; set; }
      public Boolean MaterialRegAllowed { get; set; }
      public Nullable<Decimal> MileageSaleOverride { get; set; }
      public Nullable<DateTime> NextStepDato { get; set; }
      public String NextStepnote { get; set; }
      public Nullable<Int32> PipelineId { get; set; }
      public Nullable<Int32> PlatformId { get; set; }
      public Nullable<DateTime> PostDate { get; set; }
      public Nullable<Int32> PostMethodExt { get; set; }
      public Nullable<Int32> PostMethodMat { get; set; }
      public Nullable<Int32> PostMethodTime { get; set; }
      public Nullable<Int32> PostSpecId { get; set; }
      public Nullable<Int32> PracticeAreaId { get; set; }
      public Nullable<Int32> PricelistID { get; set; }
      public Nullable<Int32> ProductID { get; set; }
      public Nullable<Int32> ProductionManagerEmpId { get; set; }
      public Nullable<Int32> ProfitCenterId { get; set; }
      public Int32 ProjektID { get; set; }
      public Nullable<Int32> ProstatusID { get; set; }
      public Boolean Public { get; set; }
      public Nullable<Int32> QualityLevelId { get; set; }
      public Nullable<Int32> RegionId { get; set; }
      public Nullable<Int32> RessDepID { get; set; }
      public Boolean RetainerJob { get; set; }
      public Nullable<Int32> SalesManagerEmpId { get; set; }
      public Int32 SelID { get; set; }
      public String Statusnote { get; set; }
      public Boolean SubsistenceAllowanceAllowed { get; set; }
      public Boolean SuppTxtRequested { get; set; }
      public Int32 TeamID { get; set; }
      public Nullable<Int32> TechnologyId { get; set; }
      public Boolean TemplateJob { get; set; }
      public String tFldID { get; set; }
      public Int16 TimeRegAllow { get; set; }
      public String TmpCd { get; set; }
      public Nullable<DateTime> TmpDate { get; set; }
      public Nullable<Int32> TmpId { get; set; }
      /// <summary>
      /// Binary is the LINQ to SQL type from System.Data.Linq, which is why that namespace is
      /// imported.
      /// </summary>
      public Binary TStamp { get; set; }
      public Boolean VouchRegAllowed { get; set; }
    }
  }
}
