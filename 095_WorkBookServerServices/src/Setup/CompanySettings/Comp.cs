/*
 * Maps one row of the dbo.Comp table, a wide record of per-company settings, onto a LINQ to SQL
 * entity that reports its own edits. Each column has a private backing field and a public property
 * whose ColumnAttribute names that field as Storage, so the DataContext writes fields directly
 * when it reads a row and no change events fire during load. Each setter compares the incoming
 * value with the field and, only when they differ, raises PropertyChanging, stores the value, then
 * raises PropertyChanged with the property's name. That sequence lets the change tracker capture
 * original values before they are overwritten. The class itself checks no ranges and no rules
 * between fields.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The schema-qualified name here is the table LINQ to SQL reads and writes for this type.
	/// Renaming the class leaves the table unchanged, while editing this string points every query
	/// and update at a different table. Implementing INotifyPropertyChanging matters to LINQ to
	/// SQL: an entity that raises it is not copied in full when loaded, and the tracker copies its
	/// original values only when the first change notice arrives.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Comp")]
	public class Comp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Returns the company name, so anything that formats a Comp through ToString, such as a
		/// list entry or string concatenation, shows CompName. On a freshly constructed Comp the
		/// name is still null, so ToString returns null rather than an empty string until CompName
		/// is assigned or loaded.
		/// </summary>
		public override string ToString() { return CompName; }
		/// <summary>
		/// One shared, static argument object serves every PropertyChanging notice from every Comp
		/// instance, so raising the event allocates nothing. Its property name is empty, so a
		/// PropertyChanging listener learns only that some property of the sender is about to
		/// change, not which one. The LINQ to SQL tracker needs only the sender, so this is enough
		/// for it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the primary key. Because ColumnAttribute names it as Storage, LINQ to
		/// SQL fills it directly on load, bypassing the CompID setter and its events. On a new
		/// instance it holds 0 until assigned.
		/// </summary>
		private int _CompID;
		
		/// <summary>
		/// Backing field for the required company name that ToString returns; it stays null on a
		/// new instance until set.
		/// </summary>
		private string _CompName;
		
		private string _CompInitial;
		
		/// <summary>
		/// Backing field for a NOT NULL integer column; a new Comp starts with 0 here and sends 0
		/// on insert unless a caller assigns another value.
		/// </summary>
		private int _ResponsibleEmployeeID;
		
		private string _LogoText;
		
		/// <summary>
		/// Holds the image column as a System.Data.Linq.Binary. A null reference here corresponds
		/// to a NULL column value, which this column allows.
		/// </summary>
		private System.Data.Linq.Binary _LogoGraphics;
		
		private string _AddressText;
		
		private string _EmailDomain;
		
		private string _PublicRegNo;
		
		private string _EAN;
		
		private string _ExternalReferenceNumber;
		
		private string _ExternalReferenceCode;
		
		/// <summary>
		/// Nullable value-type fields like this one map to columns that allow NULL. A null field
		/// means NULL in the row, which is distinct from 0.
		/// </summary>
		private System.Nullable<int> _DefaultJobActivityID;
		
		private System.Nullable<int> _CurrencyID;
		
		/// <summary>
		/// Money-typed columns map to nullable decimals. SQL money stores four digits after the
		/// decimal point, so values read back carry at most four decimal places.
		/// </summary>
		private System.Nullable<decimal> _ManualCLoseJobMaxExternalCost;
		
		private System.Nullable<decimal> _ManualCLoseJobMaxInternalCost;
		
		/// <summary>
		/// A short backing a SmallInt NOT NULL column. The C# type and the SQL type share the range
		/// -32768 to 32767, so any value the field can hold fits the column.
		/// </summary>
		private short _TimeregAllowEditAfterXDays;
		
		private System.Nullable<int> _JobNumberBegin;
		
		private System.Nullable<int> _JobNumberEnd;
		
		/// <summary>
		/// Bool fields for Bit NOT NULL columns default to false on a new Comp, so an insert writes
		/// 0 for each flag a caller leaves untouched.
		/// </summary>
		private bool _IsActive;
		
		private bool _AllowEditDebtorLabelOnInvoice;
		
		private bool _CloseJobOnFinalInvoice;
		
		private bool _CloseJobOnCreditNote;
		
		private System.Nullable<short> _InvoiceDateMaxDaysForward;
		
		private System.Nullable<short> _InvoiceDateMaxDaysBackward;
		
		private System.Nullable<int> _InvoiceNumberBegin;
		
		private System.Nullable<int> _InvoiceNumberEnd;
		
		private System.Nullable<int> _InvoiceReportGraphicsId;
		
		private bool _AllowZeroInvoice;
		
		private bool _InvoiceAllowEditTimeSale;
		
		private bool _InvoiceAllowEditExtExpFactor;
		
		private System.Nullable<int> _InvoiceTypeCreditPayTermId;
		
		private System.Nullable<decimal> _InvoiceApprovalMaxCostWriteDown;
		
		private System.Nullable<decimal> _InvoiceApprovalMaxCostWriteUp;
		
		private string _DebtorInvoiceDraftArchiveUNC;
		
		private string _DebtorInvoiceFinalArchiveUNC;
		
		private System.Nullable<int> _InvoiceCustAccountableApprType;
		
		private System.Nullable<int> _PurchaseOrderGraphicsId;
		
		private System.Nullable<int> _AdministrationFeeMaterialID;
		
		private System.Nullable<int> _AdministrationFeeMaterialType;
		
		private System.Nullable<int> _CurrencyTableID;
		
		private System.Nullable<int> _FinanceAccountID;
		
		private System.Nullable<int> _PayTermId;
		
		private System.Nullable<int> _ActVatId;
		
		private System.Nullable<int> _ArpJournalTypeID;
		
		private string _FtpHostAddress;
		
		private string _FtpHostUserID;
		
		/// <summary>
		/// Stored as plain text in an nvarchar(50) column, like the other string settings, with the
		/// same setter logic and no transformation in this class.
		/// </summary>
		private string _FtpHostPW;
		
		private System.Nullable<int> _WbeJournHdrId;
		
		private bool _ModuleProjectIsActive;
		
		private bool _ModuleFinanceIsActive;
		
		private System.Nullable<int> _ICDepId;
		
		private System.Nullable<int> _CreditorPaymentJournalTypeID;
		
		private System.Nullable<int> _PayCrNoteMethodId;
		
		private System.Nullable<int> _DebtorStandardArpVatId;
		
		private System.Nullable<int> _DebtorStandardPaymodeId;
		
		private System.Nullable<int> _FinanceIntegrationPostSummation;
		
		private System.Nullable<int> _DepartmentId;
		
		private System.Nullable<int> _FinanceSequenceIDJobClosures;
		
		private System.Nullable<int> _JournalTypeIDVouchers;
		
		private System.Nullable<int> _JournalTypeIDTime;
		
		private System.Nullable<int> _JournalTypeIDMaterials;
		
		private System.Nullable<int> _JournalTypeIDAdjustments;
		
		private System.Nullable<int> _JournalTypeIDInvoices;
		
		private System.Nullable<int> _JournalTypeIDInterCompany;
		
		private System.Nullable<int> _JournalTypeIDJobClosures;
		
		private System.Nullable<int> _JournalTypeIDPeriodClosures;
		
		private System.Nullable<int> _JournalTypeIDBankReconciliation;
		
		private bool _AllowProjectPostingOnManualAccounts;
		
		private System.Nullable<int> _EquityAccountID;
		
		private System.Nullable<int> _OperatingAccountID;
		
		private System.Nullable<decimal> _ReguUpManualNonJobResp;
		
		private System.Nullable<decimal> _ReguDownManualNonJobResp;
		
		private string _AccountNumberMaskFinance;
		
		private string _AccountNumberMaskAR;
		
		private string _AccountNumberMaskAP;
		
		private System.Nullable<int> _BookJobClosureChkTimereg;
		
		private System.Nullable<int> _BookJobClosureChkMatreg;
		
		private System.Nullable<int> _BookJobClosureChkVouch;
		
		private System.Nullable<int> _QuoteReportGraphicsId;
		
		private bool _QuoteAllowChangeTimeSale;
		
		private bool _QuoteAllowChangeExtExpFactor;
		
		private System.Nullable<decimal> _QuoteMaxUpwardsAdjustment;
		
		private System.Nullable<decimal> _QuoteMaxDownwardsAdjustment;
		
		private System.Nullable<decimal> _QuoteMaxContributionRatio;
		
		private System.Nullable<decimal> _QuoteMinContributionRatio;
		
		private string _QuoteTitle;
		
		private string _QuoteIntroduction;
		
		private string _QuoteComment;
		
		private bool _QuoteBlockIfDeviation;
		
		private System.Nullable<int> _QuoteCustAccountableApprType;
		
		private System.Nullable<int> _PartialInvoicePostingMethod;
		
		private bool _AllowInterCompanyTimeEntryDefault;
		
		private System.Nullable<int> _FinanceSequenceIDMoveJobVouchers;
		
		private System.Nullable<int> _FinanceSequenceIDDisbursementVouchers;
		
		private System.Nullable<int> _FinanceSequenceIDMileageVouchers;
		
		private System.Nullable<int> _FinanceSequenceIDSubsistenceAllowanceVouchers;
		
		private System.Nullable<int> _FinanceSequenceIDVouchers;
		
		/// <summary>
		/// Nullable DateTime for a nullable SQL datetime column; null means NULL in the row.
		/// </summary>
		private System.Nullable<System.DateTime> _FlexStartDate;
		
		private System.Nullable<int> _FinanceSequenceIDInterCompanyVouchers;
		
		private System.Nullable<int> _ActivityVATIDFinance;
		
		private System.Nullable<int> _InterimAccountIdCreditor;
		
		private System.Nullable<int> _InterimAccountIdDebtor;
		
		private bool _InterCompanySettlementEnableDefault;
		
		private System.Nullable<int> _CreateNewCopySettingsEmployeeId;
		
		private System.Nullable<int> _CreateNewCopySettingsCustomerId;
		
		private System.Nullable<int> _CreateNewCopySettingsDebtorId;
		
		private System.Nullable<int> _CreateNewCopySettingsCreditorId;
		
		private System.Nullable<int> _VendInvQuickRegAccId1;
		
		private System.Nullable<int> _VendInvQuickRegAccId2;
		
		private string _VouchRegFolderPath;
		
		private System.Nullable<int> _VoucherFileArchivePathStorageProviderId;
		
		private string _VoucherFileArchivePath;
		
		private string _VoucherFileArchiveUNC;
		
		private bool _VouchToolEnabled;
		
		private string _VouchToolFolderPath;
		
		private bool _VouchToolSplitFiles;
		
		private string _VouchErrorMail;
		
		private System.Nullable<int> _VouchMailServerType;
		
		private string _VouchMailServerName;
		
		private string _VouchMailAccount;
		
		private string _VouchMailPassword;
		
		private string _VouchToolFolderPath2;
		
		private System.Nullable<int> _VouchMailServerType2;
		
		private string _VouchMailServerName2;
		
		private string _VouchMailAccount2;
		
		private string _VouchMailPassword2;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		private System.Nullable<int> _JobPriceDefaultReportLayoutId;
		
		private System.Nullable<int> _JobRequisitionDefaultReportLayoutId;
		
		private System.Nullable<decimal> _MileageCost;
		
		private System.Nullable<decimal> _MileageSale;
		
		private System.Nullable<int> _MileageActivityId;
		
		private string _MileageDescription;
		
		private string _MileageDistanceUnit;
		
		private System.Nullable<int> _MileageExpenditureAccountID;
		
		private System.Nullable<int> _MileageEqualisationAccountID;
		
		/// <summary>
		/// Non-nullable int for an Int NOT NULL column; starts at 0 on a new instance and is never
		/// null.
		/// </summary>
		private int _WeekendType;
		
		private System.Nullable<int> _DefaultJobFolderId;
		
		private string _InvoiceNumberPrefix;
		
		private string _InvoiceNumberSuffix;
		
		private System.Nullable<bool> _PostInvoicesOnSalesDate;
		
		private System.Nullable<int> _InvoiceNumberMinimumDigits;
		
		private System.Nullable<int> _InvoiceNumberResetInterval;
		
		private System.Nullable<int> _CompanyType;
		
		private System.Nullable<int> _SalesTaxMethodID;
		
		private string _ExpenseEntryReceiptFilePath;
		
		private System.Nullable<int> _EmployeeCreditorTemplateArpAccId;
		
		private System.Nullable<int> _DebtorIntrestAccId;
		
		private System.Nullable<int> _CountryId;
		
		private System.Nullable<int> _PurchaseOrderArpAccId;
		
		private string _AccountNumberMaskEmployeeCreditor;
		
		private System.Nullable<int> _DefaultOutOfState_StateId;
		
		private System.Nullable<int> _DefaultOutOfState_TaxId;
		
		private System.Nullable<int> _BookJobClosureChkMileage;
		
		private System.Nullable<int> _BookJobClosureChkExpense;
		
		private string _VoucherHotFolderFilePath;
		
		/// <summary>
		/// Last backing field; like WeekendType it is a non-nullable int for an Int NOT NULL column
		/// and starts at 0.
		/// </summary>
		private int _WeekStart;

		/// <summary>
		/// Parameterless and empty, so every field starts at its type default (null, 0 or false).
		/// LINQ to SQL constructs entities through this constructor before filling fields from the
		/// row, so a public parameterless constructor has to remain.
		/// </summary>
		public Comp()
		{
		}
		
		/// <summary>
		/// IsPrimaryKey makes CompID the identity the DataContext uses to cache and look up loaded
		/// rows and to build the WHERE clause of updates and deletes. The key is not marked
		/// IsDbGenerated, so the value in the field is sent on insert; a new Comp left at 0 inserts
		/// with key 0. LINQ to SQL rejects a change to the key of a tracked entity when changes are
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CompID
		{
			// Getters return the backing field without side effects; reading never raises events
			// or touches the database.
			get
			{
				return this._CompID;
			}
			set
			{
				// The value comparison keeps an assignment of the same value silent, so the
				// tracker does not mark the row as changed and bound views do not refresh
				// needlessly. For example, if CompID is 7, setting 7 again raises nothing, while
				// setting 8 raises both events once.
				if ((this._CompID != value))
				{
					// PropertyChanging must fire while the field still holds the old value,
					// because that is when the LINQ to SQL tracker copies the original state used
					// for the update and its concurrency check. Moving this call after the
					// assignment would make the tracker record the new value as the original.
					this.SendPropertyChanging();
					// The assignment sits between the two notices; each setter in the class
					// follows this order of compare, notify changing, assign, notify changed.
					this._CompID = value;
					// The string passed here must match the property name exactly, since listeners
					// match on it; renaming the property without updating this literal leaves
					// bound views watching a name that is never raised.
					this.SendPropertyChanged("CompID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false together with NOT NULL means a Comp whose name is still null cannot be
		/// stored, so an insert or update with null CompName fails on submit. The column holds at
		/// most 250 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CompName
		{
			get
			{
				return this._CompName;
			}
			set
			{
				// String inequality compares contents ordinally and is case-sensitive: replacing
				// "Acme" with a new string "Acme" raises nothing, but "Acme" to "ACME" raises both
				// events. Null and the empty string count as different, so switching between them
				// is recorded as a change.
				if ((this._CompName != value))
				{
					this.SendPropertyChanging();
					this._CompName = value;
					this.SendPropertyChanged("CompName");
				}
			}
		}
		
		/// <summary>
		/// The column holds at most six characters; this property does not shorten or check longer
		/// values before they reach the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompInitial", DbType="NVarChar(6)")]
		public string CompInitial
		{
			get
			{
				return this._CompInitial;
			}
			set
			{
				if ((this._CompInitial != value))
				{
					this.SendPropertyChanging();
					this._CompInitial = value;
					this.SendPropertyChanged("CompInitial");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL mapped to a plain int, so this value can never be null on the C# side; an
		/// unassigned Comp carries 0 here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleEmployeeID", DbType="Int NOT NULL")]
		public int ResponsibleEmployeeID
		{
			get
			{
				return this._ResponsibleEmployeeID;
			}
			set
			{
				if ((this._ResponsibleEmployeeID != value))
				{
					this.SendPropertyChanging();
					this._ResponsibleEmployeeID = value;
					this.SendPropertyChanged("ResponsibleEmployeeID");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(1) limits the stored text to one character; the property itself accepts any
		/// string length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogoText", DbType="NVarChar(1)")]
		public string LogoText
		{
			get
			{
				return this._LogoText;
			}
			set
			{
				if ((this._LogoText != value))
				{
					this.SendPropertyChanging();
					this._LogoText = value;
					this.SendPropertyChanged("LogoText");
				}
			}
		}
		
		/// <summary>
		/// Image columns cannot be compared with = in SQL Server, so UpdateCheck.Never leaves this
		/// column out of the optimistic concurrency WHERE clause that LINQ to SQL builds for
		/// updates. A concurrent edit to the logo alone is therefore not detected as a conflict,
		/// and the last write wins.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogoGraphics", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary LogoGraphics
		{
			get
			{
				return this._LogoGraphics;
			}
			set
			{
				// Binary is a reference type, so a null field and a non-null Binary always count
				// as different here; assigning null after an image was loaded is recorded as a
				// change and clears the column on the next submit.
				if ((this._LogoGraphics != value))
				{
					this.SendPropertyChanging();
					this._LogoGraphics = value;
					this.SendPropertyChanged("LogoGraphics");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AddressText", DbType="NVarChar(250)")]
		public string AddressText
		{
			get
			{
				return this._AddressText;
			}
			set
			{
				if ((this._AddressText != value))
				{
					this.SendPropertyChanging();
					this._AddressText = value;
					this.SendPropertyChanged("AddressText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailDomain", DbType="NVarChar(200)")]
		public string EmailDomain
		{
			get
			{
				return this._EmailDomain;
			}
			set
			{
				if ((this._EmailDomain != value))
				{
					this.SendPropertyChanging();
					this._EmailDomain = value;
					this.SendPropertyChanged("EmailDomain");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublicRegNo", DbType="NVarChar(50)")]
		public string PublicRegNo
		{
			get
			{
				return this._PublicRegNo;
			}
			set
			{
				if ((this._PublicRegNo != value))
				{
					this.SendPropertyChanging();
					this._PublicRegNo = value;
					this.SendPropertyChanged("PublicRegNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EAN", DbType="NVarChar(50)")]
		public string EAN
		{
			get
			{
				return this._EAN;
			}
			set
			{
				if ((this._EAN != value))
				{
					this.SendPropertyChanging();
					this._EAN = value;
					this.SendPropertyChanged("EAN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalReferenceNumber", DbType="NVarChar(50)")]
		public string ExternalReferenceNumber
		{
			get
			{
				return this._ExternalReferenceNumber;
			}
			set
			{
				if ((this._ExternalReferenceNumber != value))
				{
					this.SendPropertyChanging();
					this._ExternalReferenceNumber = value;
					this.SendPropertyChanged("ExternalReferenceNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalReferenceCode", DbType="NVarChar(50)")]
		public string ExternalReferenceCode
		{
			get
			{
				return this._ExternalReferenceCode;
			}
			set
			{
				if ((this._ExternalReferenceCode != value))
				{
					this.SendPropertyChanging();
					this._ExternalReferenceCode = value;
					this.SendPropertyChanged("ExternalReferenceCode");
				}
			}
		}
		
		/// <summary>
		/// Columns without UpdateCheck use LINQ to SQL's default, under which their original values
		/// join the WHERE clause of each update because no member of this class is marked
		/// IsVersion. If another writer changed the row after it was loaded, the update matches no
		/// row and SubmitChanges reports a change conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultJobActivityID", DbType="Int")]
		public System.Nullable<int> DefaultJobActivityID
		{
			get
			{
				return this._DefaultJobActivityID;
			}
			set
			{
				// Nullable inequality is lifted: two nulls count as equal, null against a value
				// counts as different, and two values compare normally. With the field null,
				// setting null raises nothing; setting 5 raises both events; setting 5 again
				// raises nothing.
				if ((this._DefaultJobActivityID != value))
				{
					this.SendPropertyChanging();
					this._DefaultJobActivityID = value;
					this.SendPropertyChanged("DefaultJobActivityID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int")]
		public System.Nullable<int> CurrencyID
		{
			get
			{
				return this._CurrencyID;
			}
			set
			{
				if ((this._CurrencyID != value))
				{
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}
		
		/// <summary>
		/// Money maps to decimal?; null stands for NULL, which is distinct from a limit of 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManualCLoseJobMaxExternalCost", DbType="Money")]
		public System.Nullable<decimal> ManualCLoseJobMaxExternalCost
		{
			get
			{
				return this._ManualCLoseJobMaxExternalCost;
			}
			set
			{
				if ((this._ManualCLoseJobMaxExternalCost != value))
				{
					this.SendPropertyChanging();
					this._ManualCLoseJobMaxExternalCost = value;
					this.SendPropertyChanged("ManualCLoseJobMaxExternalCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ManualCLoseJobMaxInternalCost", DbType="Money")]
		public System.Nullable<decimal> ManualCLoseJobMaxInternalCost
		{
			get
			{
				return this._ManualCLoseJobMaxInternalCost;
			}
			set
			{
				if ((this._ManualCLoseJobMaxInternalCost != value))
				{
					this.SendPropertyChanging();
					this._ManualCLoseJobMaxInternalCost = value;
					this.SendPropertyChanged("ManualCLoseJobMaxInternalCost");
				}
			}
		}
		
		/// <summary>
		/// Declared NOT NULL, so unlike the nullable SmallInt columns further down this property
		/// cannot be cleared; 0 is the value a new Comp sends.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeregAllowEditAfterXDays", DbType="SmallInt NOT NULL")]
		public short TimeregAllowEditAfterXDays
		{
			get
			{
				return this._TimeregAllowEditAfterXDays;
			}
			set
			{
				if ((this._TimeregAllowEditAfterXDays != value))
				{
					this.SendPropertyChanging();
					this._TimeregAllowEditAfterXDays = value;
					this.SendPropertyChanged("TimeregAllowEditAfterXDays");
				}
			}
		}
		
		/// <summary>
		/// JobNumberBegin and JobNumberEnd are independent nullable properties; nothing here
		/// requires Begin to be at most End, or either to be set when the other is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNumberBegin", DbType="Int")]
		public System.Nullable<int> JobNumberBegin
		{
			get
			{
				return this._JobNumberBegin;
			}
			set
			{
				if ((this._JobNumberBegin != value))
				{
					this.SendPropertyChanging();
					this._JobNumberBegin = value;
					this.SendPropertyChanged("JobNumberBegin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNumberEnd", DbType="Int")]
		public System.Nullable<int> JobNumberEnd
		{
			get
			{
				return this._JobNumberEnd;
			}
			set
			{
				if ((this._JobNumberEnd != value))
				{
					this.SendPropertyChanging();
					this._JobNumberEnd = value;
					this.SendPropertyChanged("JobNumberEnd");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL bit mapped to bool, so only true or false is possible; a new Comp is inactive
		/// until IsActive is set to true.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
		public bool IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		/// <summary>
		/// Like the other Bit NOT NULL flags, each of these booleans is written as 1 or 0 and can
		/// never be NULL in the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowEditDebtorLabelOnInvoice", DbType="Bit NOT NULL")]
		public bool AllowEditDebtorLabelOnInvoice
		{
			get
			{
				return this._AllowEditDebtorLabelOnInvoice;
			}
			set
			{
				if ((this._AllowEditDebtorLabelOnInvoice != value))
				{
					this.SendPropertyChanging();
					this._AllowEditDebtorLabelOnInvoice = value;
					this.SendPropertyChanged("AllowEditDebtorLabelOnInvoice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CloseJobOnFinalInvoice", DbType="Bit NOT NULL")]
		public bool CloseJobOnFinalInvoice
		{
			get
			{
				return this._CloseJobOnFinalInvoice;
			}
			set
			{
				if ((this._CloseJobOnFinalInvoice != value))
				{
					this.SendPropertyChanging();
					this._CloseJobOnFinalInvoice = value;
					this.SendPropertyChanged("CloseJobOnFinalInvoice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CloseJobOnCreditNote", DbType="Bit NOT NULL")]
		public bool CloseJobOnCreditNote
		{
			get
			{
				return this._CloseJobOnCreditNote;
			}
			set
			{
				if ((this._CloseJobOnCreditNote != value))
				{
					this.SendPropertyChanging();
					this._CloseJobOnCreditNote = value;
					this.SendPropertyChanged("CloseJobOnCreditNote");
				}
			}
		}
		
		/// <summary>
		/// Nullable SmallInt: null leaves the column NULL, which differs from 0. The short type
		/// keeps any assigned value inside the SmallInt range, so no overflow can reach the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDateMaxDaysForward", DbType="SmallInt")]
		public System.Nullable<short> InvoiceDateMaxDaysForward
		{
			get
			{
				return this._InvoiceDateMaxDaysForward;
			}
			set
			{
				if ((this._InvoiceDateMaxDaysForward != value))
				{
					this.SendPropertyChanging();
					this._InvoiceDateMaxDaysForward = value;
					this.SendPropertyChanged("InvoiceDateMaxDaysForward");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDateMaxDaysBackward", DbType="SmallInt")]
		public System.Nullable<short> InvoiceDateMaxDaysBackward
		{
			get
			{
				return this._InvoiceDateMaxDaysBackward;
			}
			set
			{
				if ((this._InvoiceDateMaxDaysBackward != value))
				{
					this.SendPropertyChanging();
					this._InvoiceDateMaxDaysBackward = value;
					this.SendPropertyChanged("InvoiceDateMaxDaysBackward");
				}
			}
		}
		
		/// <summary>
		/// InvoiceNumberBegin and InvoiceNumberEnd, like the job number pair, carry no check in
		/// this class that one precedes the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumberBegin", DbType="Int")]
		public System.Nullable<int> InvoiceNumberBegin
		{
			get
			{
				return this._InvoiceNumberBegin;
			}
			set
			{
				if ((this._InvoiceNumberBegin != value))
				{
					this.SendPropertyChanging();
					this._InvoiceNumberBegin = value;
					this.SendPropertyChanged("InvoiceNumberBegin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumberEnd", DbType="Int")]
		public System.Nullable<int> InvoiceNumberEnd
		{
			get
			{
				return this._InvoiceNumberEnd;
			}
			set
			{
				if ((this._InvoiceNumberEnd != value))
				{
					this.SendPropertyChanging();
					this._InvoiceNumberEnd = value;
					this.SendPropertyChanged("InvoiceNumberEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceReportGraphicsId", DbType="Int")]
		public System.Nullable<int> InvoiceReportGraphicsId
		{
			get
			{
				return this._InvoiceReportGraphicsId;
			}
			set
			{
				if ((this._InvoiceReportGraphicsId != value))
				{
					this.SendPropertyChanging();
					this._InvoiceReportGraphicsId = value;
					this.SendPropertyChanged("InvoiceReportGraphicsId");
				}
			}
		}
		
		/// <summary>
		/// Stored as a non-null bit; false is the value for a new Comp.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowZeroInvoice", DbType="Bit NOT NULL")]
		public bool AllowZeroInvoice
		{
			get
			{
				return this._AllowZeroInvoice;
			}
			set
			{
				if ((this._AllowZeroInvoice != value))
				{
					this.SendPropertyChanging();
					this._AllowZeroInvoice = value;
					this.SendPropertyChanged("AllowZeroInvoice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceAllowEditTimeSale", DbType="Bit NOT NULL")]
		public bool InvoiceAllowEditTimeSale
		{
			get
			{
				return this._InvoiceAllowEditTimeSale;
			}
			set
			{
				if ((this._InvoiceAllowEditTimeSale != value))
				{
					this.SendPropertyChanging();
					this._InvoiceAllowEditTimeSale = value;
					this.SendPropertyChanged("InvoiceAllowEditTimeSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceAllowEditExtExpFactor", DbType="Bit NOT NULL")]
		public bool InvoiceAllowEditExtExpFactor
		{
			get
			{
				return this._InvoiceAllowEditExtExpFactor;
			}
			set
			{
				if ((this._InvoiceAllowEditExtExpFactor != value))
				{
					this.SendPropertyChanging();
					this._InvoiceAllowEditExtExpFactor = value;
					this.SendPropertyChanged("InvoiceAllowEditExtExpFactor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceTypeCreditPayTermId", DbType="Int")]
		public System.Nullable<int> InvoiceTypeCreditPayTermId
		{
			get
			{
				return this._InvoiceTypeCreditPayTermId;
			}
			set
			{
				if ((this._InvoiceTypeCreditPayTermId != value))
				{
					this.SendPropertyChanging();
					this._InvoiceTypeCreditPayTermId = value;
					this.SendPropertyChanged("InvoiceTypeCreditPayTermId");
				}
			}
		}
		
		/// <summary>
		/// Write-down and write-up limits are separate nullable Money columns; this class does not
		/// require either to be positive or relate one to the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceApprovalMaxCostWriteDown", DbType="Money")]
		public System.Nullable<decimal> InvoiceApprovalMaxCostWriteDown
		{
			get
			{
				return this._InvoiceApprovalMaxCostWriteDown;
			}
			set
			{
				if ((this._InvoiceApprovalMaxCostWriteDown != value))
				{
					this.SendPropertyChanging();
					this._InvoiceApprovalMaxCostWriteDown = value;
					this.SendPropertyChanged("InvoiceApprovalMaxCostWriteDown");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceApprovalMaxCostWriteUp", DbType="Money")]
		public System.Nullable<decimal> InvoiceApprovalMaxCostWriteUp
		{
			get
			{
				return this._InvoiceApprovalMaxCostWriteUp;
			}
			set
			{
				if ((this._InvoiceApprovalMaxCostWriteUp != value))
				{
					this.SendPropertyChanging();
					this._InvoiceApprovalMaxCostWriteUp = value;
					this.SendPropertyChanged("InvoiceApprovalMaxCostWriteUp");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(255) caps each archive path at 255 characters; the property accepts longer
		/// strings without checking.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorInvoiceDraftArchiveUNC", DbType="NVarChar(255)")]
		public string DebtorInvoiceDraftArchiveUNC
		{
			get
			{
				return this._DebtorInvoiceDraftArchiveUNC;
			}
			set
			{
				if ((this._DebtorInvoiceDraftArchiveUNC != value))
				{
					this.SendPropertyChanging();
					this._DebtorInvoiceDraftArchiveUNC = value;
					this.SendPropertyChanged("DebtorInvoiceDraftArchiveUNC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorInvoiceFinalArchiveUNC", DbType="NVarChar(255)")]
		public string DebtorInvoiceFinalArchiveUNC
		{
			get
			{
				return this._DebtorInvoiceFinalArchiveUNC;
			}
			set
			{
				if ((this._DebtorInvoiceFinalArchiveUNC != value))
				{
					this.SendPropertyChanging();
					this._DebtorInvoiceFinalArchiveUNC = value;
					this.SendPropertyChanged("DebtorInvoiceFinalArchiveUNC");
				}
			}
		}
		
		/// <summary>
		/// Nullable int with no constraint here; any int or null can be assigned and is stored as
		/// given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceCustAccountableApprType", DbType="Int")]
		public System.Nullable<int> InvoiceCustAccountableApprType
		{
			get
			{
				return this._InvoiceCustAccountableApprType;
			}
			set
			{
				if ((this._InvoiceCustAccountableApprType != value))
				{
					this.SendPropertyChanging();
					this._InvoiceCustAccountableApprType = value;
					this.SendPropertyChanged("InvoiceCustAccountableApprType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurchaseOrderGraphicsId", DbType="Int")]
		public System.Nullable<int> PurchaseOrderGraphicsId
		{
			get
			{
				return this._PurchaseOrderGraphicsId;
			}
			set
			{
				if ((this._PurchaseOrderGraphicsId != value))
				{
					this.SendPropertyChanging();
					this._PurchaseOrderGraphicsId = value;
					this.SendPropertyChanged("PurchaseOrderGraphicsId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdministrationFeeMaterialID", DbType="Int")]
		public System.Nullable<int> AdministrationFeeMaterialID
		{
			get
			{
				return this._AdministrationFeeMaterialID;
			}
			set
			{
				if ((this._AdministrationFeeMaterialID != value))
				{
					this.SendPropertyChanging();
					this._AdministrationFeeMaterialID = value;
					this.SendPropertyChanged("AdministrationFeeMaterialID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AdministrationFeeMaterialType", DbType="Int")]
		public System.Nullable<int> AdministrationFeeMaterialType
		{
			get
			{
				return this._AdministrationFeeMaterialType;
			}
			set
			{
				if ((this._AdministrationFeeMaterialType != value))
				{
					this.SendPropertyChanging();
					this._AdministrationFeeMaterialType = value;
					this.SendPropertyChanged("AdministrationFeeMaterialType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyTableID", DbType="Int")]
		public System.Nullable<int> CurrencyTableID
		{
			get
			{
				return this._CurrencyTableID;
			}
			set
			{
				if ((this._CurrencyTableID != value))
				{
					this.SendPropertyChanging();
					this._CurrencyTableID = value;
					this.SendPropertyChanged("CurrencyTableID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceAccountID", DbType="Int")]
		public System.Nullable<int> FinanceAccountID
		{
			get
			{
				return this._FinanceAccountID;
			}
			set
			{
				if ((this._FinanceAccountID != value))
				{
					this.SendPropertyChanging();
					this._FinanceAccountID = value;
					this.SendPropertyChanged("FinanceAccountID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayTermId", DbType="Int")]
		public System.Nullable<int> PayTermId
		{
			get
			{
				return this._PayTermId;
			}
			set
			{
				if ((this._PayTermId != value))
				{
					this.SendPropertyChanging();
					this._PayTermId = value;
					this.SendPropertyChanged("PayTermId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatId", DbType="Int")]
		public System.Nullable<int> ActVatId
		{
			get
			{
				return this._ActVatId;
			}
			set
			{
				if ((this._ActVatId != value))
				{
					this.SendPropertyChanging();
					this._ActVatId = value;
					this.SendPropertyChanged("ActVatId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpJournalTypeID", DbType="Int")]
		public System.Nullable<int> ArpJournalTypeID
		{
			get
			{
				return this._ArpJournalTypeID;
			}
			set
			{
				if ((this._ArpJournalTypeID != value))
				{
					this.SendPropertyChanging();
					this._ArpJournalTypeID = value;
					this.SendPropertyChanged("ArpJournalTypeID");
				}
			}
		}
		
		/// <summary>
		/// Free text of up to 250 characters; the property stores whatever string it receives,
		/// including null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FtpHostAddress", DbType="nvarchar(250)")]
		public string FtpHostAddress
		{
			get
			{
				return this._FtpHostAddress;
			}
			set
			{
				if ((this._FtpHostAddress != value))
				{
					this.SendPropertyChanging();
					this._FtpHostAddress = value;
					this.SendPropertyChanged("FtpHostAddress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FtpHostUserID", DbType="nvarchar(50)")]
		public string FtpHostUserID
		{
			get
			{
				return this._FtpHostUserID;
			}
			set
			{
				if ((this._FtpHostUserID != value))
				{
					this.SendPropertyChanging();
					this._FtpHostUserID = value;
					this.SendPropertyChanged("FtpHostUserID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FtpHostPW", DbType="nvarchar(50)")]
		public string FtpHostPW
		{
			get
			{
				return this._FtpHostPW;
			}
			set
			{
				if ((this._FtpHostPW != value))
				{
					this.SendPropertyChanging();
					this._FtpHostPW = value;
					this.SendPropertyChanged("FtpHostPW");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WbeJournHdrId", DbType="Int")]
		public System.Nullable<int> WbeJournHdrId
		{
			get
			{
				return this._WbeJournHdrId;
			}
			set
			{
				if ((this._WbeJournHdrId != value))
				{
					this.SendPropertyChanging();
					this._WbeJournHdrId = value;
					this.SendPropertyChanged("WbeJournHdrId");
				}
			}
		}
		
		/// <summary>
		/// ModuleProjectIsActive and ModuleFinanceIsActive are separate NOT NULL bits; either, both
		/// or neither may be true, and nothing here ties other settings to them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleProjectIsActive", DbType="Bit NOT NULL")]
		public bool ModuleProjectIsActive
		{
			get
			{
				return this._ModuleProjectIsActive;
			}
			set
			{
				if ((this._ModuleProjectIsActive != value))
				{
					this.SendPropertyChanging();
					this._ModuleProjectIsActive = value;
					this.SendPropertyChanged("ModuleProjectIsActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModuleFinanceIsActive", DbType="Bit NOT NULL")]
		public bool ModuleFinanceIsActive
		{
			get
			{
				return this._ModuleFinanceIsActive;
			}
			set
			{
				if ((this._ModuleFinanceIsActive != value))
				{
					this.SendPropertyChanging();
					this._ModuleFinanceIsActive = value;
					this.SendPropertyChanged("ModuleFinanceIsActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ICDepId", DbType="Int")]
		public System.Nullable<int> ICDepId
		{
			get
			{
				return this._ICDepId;
			}
			set
			{
				if ((this._ICDepId != value))
				{
					this.SendPropertyChanging();
					this._ICDepId = value;
					this.SendPropertyChanged("ICDepId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorPaymentJournalTypeID", DbType="Int")]
		public System.Nullable<int> CreditorPaymentJournalTypeID
		{
			get
			{
				return this._CreditorPaymentJournalTypeID;
			}
			set
			{
				if ((this._CreditorPaymentJournalTypeID != value))
				{
					this.SendPropertyChanging();
					this._CreditorPaymentJournalTypeID = value;
					this.SendPropertyChanged("CreditorPaymentJournalTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayCrNoteMethodId", DbType="Int")]
		public System.Nullable<int> PayCrNoteMethodId
		{
			get
			{
				return this._PayCrNoteMethodId;
			}
			set
			{
				if ((this._PayCrNoteMethodId != value))
				{
					this.SendPropertyChanging();
					this._PayCrNoteMethodId = value;
					this.SendPropertyChanged("PayCrNoteMethodId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorStandardArpVatId", DbType="Int")]
		public System.Nullable<int> DebtorStandardArpVatId
		{
			get
			{
				return this._DebtorStandardArpVatId;
			}
			set
			{
				if ((this._DebtorStandardArpVatId != value))
				{
					this.SendPropertyChanging();
					this._DebtorStandardArpVatId = value;
					this.SendPropertyChanged("DebtorStandardArpVatId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorStandardPaymodeId", DbType="Int")]
		public System.Nullable<int> DebtorStandardPaymodeId
		{
			get
			{
				return this._DebtorStandardPaymodeId;
			}
			set
			{
				if ((this._DebtorStandardPaymodeId != value))
				{
					this.SendPropertyChanging();
					this._DebtorStandardPaymodeId = value;
					this.SendPropertyChanged("DebtorStandardPaymodeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceIntegrationPostSummation", DbType="Int")]
		public System.Nullable<int> FinanceIntegrationPostSummation
		{
			get
			{
				return this._FinanceIntegrationPostSummation;
			}
			set
			{
				if ((this._FinanceIntegrationPostSummation != value))
				{
					this.SendPropertyChanging();
					this._FinanceIntegrationPostSummation = value;
					this.SendPropertyChanged("FinanceIntegrationPostSummation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepartmentId", DbType="Int")]
		public System.Nullable<int> DepartmentId
		{
			get
			{
				return this._DepartmentId;
			}
			set
			{
				if ((this._DepartmentId != value))
				{
					this.SendPropertyChanging();
					this._DepartmentId = value;
					this.SendPropertyChanged("DepartmentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceSequenceIDJobClosures", DbType="Int")]
		public System.Nullable<int> FinanceSequenceIDJobClosures
		{
			get
			{
				return this._FinanceSequenceIDJobClosures;
			}
			set
			{
				if ((this._FinanceSequenceIDJobClosures != value))
				{
					this.SendPropertyChanging();
					this._FinanceSequenceIDJobClosures = value;
					this.SendPropertyChanged("FinanceSequenceIDJobClosures");
				}
			}
		}
		
		/// <summary>
		/// Each journal type column is its own nullable int; nothing here requires the ids to
		/// differ from one another, so two of them may hold the same value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalTypeIDVouchers", DbType="Int")]
		public System.Nullable<int> JournalTypeIDVouchers
		{
			get
			{
				return this._JournalTypeIDVouchers;
			}
			set
			{
				if ((this._JournalTypeIDVouchers != value))
				{
					this.SendPropertyChanging();
					this._JournalTypeIDVouchers = value;
					this.SendPropertyChanged("JournalTypeIDVouchers");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalTypeIDTime", DbType="Int")]
		public System.Nullable<int> JournalTypeIDTime
		{
			get
			{
				return this._JournalTypeIDTime;
			}
			set
			{
				if ((this._JournalTypeIDTime != value))
				{
					this.SendPropertyChanging();
					this._JournalTypeIDTime = value;
					this.SendPropertyChanged("JournalTypeIDTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalTypeIDMaterials", DbType="Int")]
		public System.Nullable<int> JournalTypeIDMaterials
		{
			get
			{
				return this._JournalTypeIDMaterials;
			}
			set
			{
				if ((this._JournalTypeIDMaterials != value))
				{
					this.SendPropertyChanging();
					this._JournalTypeIDMaterials = value;
					this.SendPropertyChanged("JournalTypeIDMaterials");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalTypeIDAdjustments", DbType="Int")]
		public System.Nullable<int> JournalTypeIDAdjustments
		{
			get
			{
				return this._JournalTypeIDAdjustments;
			}
			set
			{
				if ((this._JournalTypeIDAdjustments != value))
				{
					this.SendPropertyChanging();
					this._JournalTypeIDAdjustments = value;
					this.SendPropertyChanged("JournalTypeIDAdjustments");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalTypeIDInvoices", DbType="Int")]
		public System.Nullable<int> JournalTypeIDInvoices
		{
			get
			{
				return this._JournalTypeIDInvoices;
			}
			set
			{
				if ((this._JournalTypeIDInvoices != value))
				{
					this.SendPropertyChanging();
					this._JournalTypeIDInvoices = value;
					this.SendPropertyChanged("JournalTypeIDInvoices");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalTypeIDInterCompany", DbType="Int")]
		public System.Nullable<int> JournalTypeIDInterCompany
		{
			get
			{
				return this._JournalTypeIDInterCompany;
			}
			set
			{
				if ((this._JournalTypeIDInterCompany != value))
				{
					this.SendPropertyChanging();
					this._JournalTypeIDInterCompany = value;
					this.SendPropertyChanged("JournalTypeIDInterCompany");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalTypeIDJobClosures", DbType="Int")]
		public System.Nullable<int> JournalTypeIDJobClosures
		{
			get
			{
				return this._JournalTypeIDJobClosures;
			}
			set
			{
				if ((this._JournalTypeIDJobClosures != value))
				{
					this.SendPropertyChanging();
					this._JournalTypeIDJobClosures = value;
					this.SendPropertyChanged("JournalTypeIDJobClosures");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalTypeIDPeriodClosures", DbType="Int")]
		public System.Nullable<int> JournalTypeIDPeriodClosures
		{
			get
			{
				return this._JournalTypeIDPeriodClosures;
			}
			set
			{
				if ((this._JournalTypeIDPeriodClosures != value))
				{
					this.SendPropertyChanging();
					this._JournalTypeIDPeriodClosures = value;
					this.SendPropertyChanged("JournalTypeIDPeriodClosures");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournalTypeIDBankReconciliation", DbType="Int")]
		public System.Nullable<int> JournalTypeIDBankReconciliation
		{
			get
			{
				return this._JournalTypeIDBankReconciliation;
			}
			set
			{
				if ((this._JournalTypeIDBankReconciliation != value))
				{
					this.SendPropertyChanging();
					this._JournalTypeIDBankReconciliation = value;
					this.SendPropertyChanged("JournalTypeIDBankReconciliation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowProjectPostingOnManualAccounts", DbType="Bit NOT NULL")]
		public bool AllowProjectPostingOnManualAccounts
		{
			get
			{
				return this._AllowProjectPostingOnManualAccounts;
			}
			set
			{
				if ((this._AllowProjectPostingOnManualAccounts != value))
				{
					this.SendPropertyChanging();
					this._AllowProjectPostingOnManualAccounts = value;
					this.SendPropertyChanged("AllowProjectPostingOnManualAccounts");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EquityAccountID", DbType="Int")]
		public System.Nullable<int> EquityAccountID
		{
			get
			{
				return this._EquityAccountID;
			}
			set
			{
				if ((this._EquityAccountID != value))
				{
					this.SendPropertyChanging();
					this._EquityAccountID = value;
					this.SendPropertyChanged("EquityAccountID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatingAccountID", DbType="Int")]
		public System.Nullable<int> OperatingAccountID
		{
			get
			{
				return this._OperatingAccountID;
			}
			set
			{
				if ((this._OperatingAccountID != value))
				{
					this.SendPropertyChanging();
					this._OperatingAccountID = value;
					this.SendPropertyChanged("OperatingAccountID");
				}
			}
		}
		
		/// <summary>
		/// Money columns mapped to decimal?; a value assigned with more than four decimal places is
		/// not rounded by this class before it is sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReguUpManualNonJobResp", DbType="Money")]
		public System.Nullable<decimal> ReguUpManualNonJobResp
		{
			get
			{
				return this._ReguUpManualNonJobResp;
			}
			set
			{
				if ((this._ReguUpManualNonJobResp != value))
				{
					this.SendPropertyChanging();
					this._ReguUpManualNonJobResp = value;
					this.SendPropertyChanged("ReguUpManualNonJobResp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReguDownManualNonJobResp", DbType="Money")]
		public System.Nullable<decimal> ReguDownManualNonJobResp
		{
			get
			{
				return this._ReguDownManualNonJobResp;
			}
			set
			{
				if ((this._ReguDownManualNonJobResp != value))
				{
					this.SendPropertyChanging();
					this._ReguDownManualNonJobResp = value;
					this.SendPropertyChanged("ReguDownManualNonJobResp");
				}
			}
		}
		
		/// <summary>
		/// Each account number mask is a separate NVarChar(25) column, so each holds at most 25
		/// characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountNumberMaskFinance", DbType="NVarChar(25)")]
		public string AccountNumberMaskFinance
		{
			get
			{
				return this._AccountNumberMaskFinance;
			}
			set
			{
				if ((this._AccountNumberMaskFinance != value))
				{
					this.SendPropertyChanging();
					this._AccountNumberMaskFinance = value;
					this.SendPropertyChanged("AccountNumberMaskFinance");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountNumberMaskAR", DbType="NVarChar(25)")]
		public string AccountNumberMaskAR
		{
			get
			{
				return this._AccountNumberMaskAR;
			}
			set
			{
				if ((this._AccountNumberMaskAR != value))
				{
					this.SendPropertyChanging();
					this._AccountNumberMaskAR = value;
					this.SendPropertyChanged("AccountNumberMaskAR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountNumberMaskAP", DbType="NVarChar(25)")]
		public string AccountNumberMaskAP
		{
			get
			{
				return this._AccountNumberMaskAP;
			}
			set
			{
				if ((this._AccountNumberMaskAP != value))
				{
					this.SendPropertyChanging();
					this._AccountNumberMaskAP = value;
					this.SendPropertyChanged("AccountNumberMaskAP");
				}
			}
		}
		
		/// <summary>
		/// BookJobClosureChkTimereg, BookJobClosureChkMatreg and BookJobClosureChkVouch are
		/// nullable ints, not bits, so each can hold any integer or NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookJobClosureChkTimereg", DbType="Int")]
		public System.Nullable<int> BookJobClosureChkTimereg
		{
			get
			{
				return this._BookJobClosureChkTimereg;
			}
			set
			{
				if ((this._BookJobClosureChkTimereg != value))
				{
					this.SendPropertyChanging();
					this._BookJobClosureChkTimereg = value;
					this.SendPropertyChanged("BookJobClosureChkTimereg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookJobClosureChkMatreg", DbType="Int")]
		public System.Nullable<int> BookJobClosureChkMatreg
		{
			get
			{
				return this._BookJobClosureChkMatreg;
			}
			set
			{
				if ((this._BookJobClosureChkMatreg != value))
				{
					this.SendPropertyChanging();
					this._BookJobClosureChkMatreg = value;
					this.SendPropertyChanged("BookJobClosureChkMatreg");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookJobClosureChkVouch", DbType="Int")]
		public System.Nullable<int> BookJobClosureChkVouch
		{
			get
			{
				return this._BookJobClosureChkVouch;
			}
			set
			{
				if ((this._BookJobClosureChkVouch != value))
				{
					this.SendPropertyChanging();
					this._BookJobClosureChkVouch = value;
					this.SendPropertyChanged("BookJobClosureChkVouch");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteReportGraphicsId", DbType="Int")]
		public System.Nullable<int> QuoteReportGraphicsId
		{
			get
			{
				return this._QuoteReportGraphicsId;
			}
			set
			{
				if ((this._QuoteReportGraphicsId != value))
				{
					this.SendPropertyChanging();
					this._QuoteReportGraphicsId = value;
					this.SendPropertyChanged("QuoteReportGraphicsId");
				}
			}
		}
		
		/// <summary>
		/// Quote flags are NOT NULL bits, false by default on a new Comp.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteAllowChangeTimeSale", DbType="Bit NOT NULL")]
		public bool QuoteAllowChangeTimeSale
		{
			get
			{
				return this._QuoteAllowChangeTimeSale;
			}
			set
			{
				if ((this._QuoteAllowChangeTimeSale != value))
				{
					this.SendPropertyChanging();
					this._QuoteAllowChangeTimeSale = value;
					this.SendPropertyChanged("QuoteAllowChangeTimeSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteAllowChangeExtExpFactor", DbType="Bit NOT NULL")]
		public bool QuoteAllowChangeExtExpFactor
		{
			get
			{
				return this._QuoteAllowChangeExtExpFactor;
			}
			set
			{
				if ((this._QuoteAllowChangeExtExpFactor != value))
				{
					this.SendPropertyChanging();
					this._QuoteAllowChangeExtExpFactor = value;
					this.SendPropertyChanged("QuoteAllowChangeExtExpFactor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMaxUpwardsAdjustment", DbType="Money")]
		public System.Nullable<decimal> QuoteMaxUpwardsAdjustment
		{
			get
			{
				return this._QuoteMaxUpwardsAdjustment;
			}
			set
			{
				if ((this._QuoteMaxUpwardsAdjustment != value))
				{
					this.SendPropertyChanging();
					this._QuoteMaxUpwardsAdjustment = value;
					this.SendPropertyChanged("QuoteMaxUpwardsAdjustment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMaxDownwardsAdjustment", DbType="Money")]
		public System.Nullable<decimal> QuoteMaxDownwardsAdjustment
		{
			get
			{
				return this._QuoteMaxDownwardsAdjustment;
			}
			set
			{
				if ((this._QuoteMaxDownwardsAdjustment != value))
				{
					this.SendPropertyChanging();
					this._QuoteMaxDownwardsAdjustment = value;
					this.SendPropertyChanged("QuoteMaxDownwardsAdjustment");
				}
			}
		}
		
		/// <summary>
		/// Stored with the Money type like the adjustment limits above, so the value keeps four
		/// decimal places; nothing here keeps the maximum above the minimum.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMaxContributionRatio", DbType="Money")]
		public System.Nullable<decimal> QuoteMaxContributionRatio
		{
			get
			{
				return this._QuoteMaxContributionRatio;
			}
			set
			{
				if ((this._QuoteMaxContributionRatio != value))
				{
					this.SendPropertyChanging();
					this._QuoteMaxContributionRatio = value;
					this.SendPropertyChanged("QuoteMaxContributionRatio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteMinContributionRatio", DbType="Money")]
		public System.Nullable<decimal> QuoteMinContributionRatio
		{
			get
			{
				return this._QuoteMinContributionRatio;
			}
			set
			{
				if ((this._QuoteMinContributionRatio != value))
				{
					this.SendPropertyChanging();
					this._QuoteMinContributionRatio = value;
					this.SendPropertyChanged("QuoteMinContributionRatio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteTitle", DbType="NVarChar(200)")]
		public string QuoteTitle
		{
			get
			{
				return this._QuoteTitle;
			}
			set
			{
				if ((this._QuoteTitle != value))
				{
					this.SendPropertyChanging();
					this._QuoteTitle = value;
					this.SendPropertyChanged("QuoteTitle");
				}
			}
		}
		
		/// <summary>
		/// NText cannot take part in an equality comparison in SQL Server, so UpdateCheck.Never
		/// keeps this column out of the update's concurrency check; simultaneous edits of the
		/// introduction text are not detected and the later submit overwrites the earlier one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteIntroduction", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string QuoteIntroduction
		{
			get
			{
				return this._QuoteIntroduction;
			}
			set
			{
				if ((this._QuoteIntroduction != value))
				{
					this.SendPropertyChanging();
					this._QuoteIntroduction = value;
					this.SendPropertyChanged("QuoteIntroduction");
				}
			}
		}
		
		/// <summary>
		/// Same NText mapping and concurrency exclusion as QuoteIntroduction.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteComment", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string QuoteComment
		{
			get
			{
				return this._QuoteComment;
			}
			set
			{
				if ((this._QuoteComment != value))
				{
					this.SendPropertyChanging();
					this._QuoteComment = value;
					this.SendPropertyChanged("QuoteComment");
				}
			}
		}
		
		/// <summary>
		/// Non-null bit; a new Comp starts with false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteBlockIfDeviation", DbType="Bit NOT NULL")]
		public bool QuoteBlockIfDeviation
		{
			get
			{
				return this._QuoteBlockIfDeviation;
			}
			set
			{
				if ((this._QuoteBlockIfDeviation != value))
				{
					this.SendPropertyChanging();
					this._QuoteBlockIfDeviation = value;
					this.SendPropertyChanged("QuoteBlockIfDeviation");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteCustAccountableApprType", DbType="Int")]
		public System.Nullable<int> QuoteCustAccountableApprType
		{
			get
			{
				return this._QuoteCustAccountableApprType;
			}
			set
			{
				if ((this._QuoteCustAccountableApprType != value))
				{
					this.SendPropertyChanging();
					this._QuoteCustAccountableApprType = value;
					this.SendPropertyChanged("QuoteCustAccountableApprType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartialInvoicePostingMethod", DbType="Int")]
		public System.Nullable<int> PartialInvoicePostingMethod
		{
			get
			{
				return this._PartialInvoicePostingMethod;
			}
			set
			{
				if ((this._PartialInvoicePostingMethod != value))
				{
					this.SendPropertyChanging();
					this._PartialInvoicePostingMethod = value;
					this.SendPropertyChanged("PartialInvoicePostingMethod");
				}
			}
		}
		
		/// <summary>
		/// AllowInterCompanyTimeEntryDefault and InterCompanySettlementEnableDefault are NOT NULL
		/// bits, so each is stored as true or false and starts as false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowInterCompanyTimeEntryDefault", DbType="Bit NOT NULL")]
		public bool AllowInterCompanyTimeEntryDefault
		{
			get
			{
				return this._AllowInterCompanyTimeEntryDefault;
			}
			set
			{
				if ((this._AllowInterCompanyTimeEntryDefault != value))
				{
					this.SendPropertyChanging();
					this._AllowInterCompanyTimeEntryDefault = value;
					this.SendPropertyChanged("AllowInterCompanyTimeEntryDefault");
				}
			}
		}
		
		/// <summary>
		/// Each FinanceSequenceID column is a separate nullable int; nothing here keeps them
		/// distinct from one another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceSequenceIDMoveJobVouchers", DbType="Int")]
		public System.Nullable<int> FinanceSequenceIDMoveJobVouchers
		{
			get
			{
				return this._FinanceSequenceIDMoveJobVouchers;
			}
			set
			{
				if ((this._FinanceSequenceIDMoveJobVouchers != value))
				{
					this.SendPropertyChanging();
					this._FinanceSequenceIDMoveJobVouchers = value;
					this.SendPropertyChanged("FinanceSequenceIDMoveJobVouchers");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceSequenceIDDisbursementVouchers", DbType="Int")]
		public System.Nullable<int> FinanceSequenceIDDisbursementVouchers
		{
			get
			{
				return this._FinanceSequenceIDDisbursementVouchers;
			}
			set
			{
				if ((this._FinanceSequenceIDDisbursementVouchers != value))
				{
					this.SendPropertyChanging();
					this._FinanceSequenceIDDisbursementVouchers = value;
					this.SendPropertyChanged("FinanceSequenceIDDisbursementVouchers");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceSequenceIDMileageVouchers", DbType="Int")]
		public System.Nullable<int> FinanceSequenceIDMileageVouchers
		{
			get
			{
				return this._FinanceSequenceIDMileageVouchers;
			}
			set
			{
				if ((this._FinanceSequenceIDMileageVouchers != value))
				{
					this.SendPropertyChanging();
					this._FinanceSequenceIDMileageVouchers = value;
					this.SendPropertyChanged("FinanceSequenceIDMileageVouchers");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceSequenceIDSubsistenceAllowanceVouchers", DbType="Int")]
		public System.Nullable<int> FinanceSequenceIDSubsistenceAllowanceVouchers
		{
			get
			{
				return this._FinanceSequenceIDSubsistenceAllowanceVouchers;
			}
			set
			{
				if ((this._FinanceSequenceIDSubsistenceAllowanceVouchers != value))
				{
					this.SendPropertyChanging();
					this._FinanceSequenceIDSubsistenceAllowanceVouchers = value;
					this.SendPropertyChanged("FinanceSequenceIDSubsistenceAllowanceVouchers");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceSequenceIDVouchers", DbType="Int")]
		public System.Nullable<int> FinanceSequenceIDVouchers
		{
			get
			{
				return this._FinanceSequenceIDVouchers;
			}
			set
			{
				if ((this._FinanceSequenceIDVouchers != value))
				{
					this.SendPropertyChanging();
					this._FinanceSequenceIDVouchers = value;
					this.SendPropertyChanged("FinanceSequenceIDVouchers");
				}
			}
		}
		
		/// <summary>
		/// SQL datetime cannot hold dates as early as default(DateTime), so assigning that value
		/// instead of null fails on submit with an out-of-range error. SQL datetime also rounds
		/// times to about three milliseconds, so a value read back can differ slightly from the one
		/// written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlexStartDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FlexStartDate
		{
			get
			{
				return this._FlexStartDate;
			}
			set
			{
				// Because of that rounding, setting a DateTime that differs from the loaded one
				// only below the column's precision still counts as a change and raises both
				// events.
				if ((this._FlexStartDate != value))
				{
					this.SendPropertyChanging();
					this._FlexStartDate = value;
					this.SendPropertyChanged("FlexStartDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinanceSequenceIDInterCompanyVouchers", DbType="Int")]
		public System.Nullable<int> FinanceSequenceIDInterCompanyVouchers
		{
			get
			{
				return this._FinanceSequenceIDInterCompanyVouchers;
			}
			set
			{
				if ((this._FinanceSequenceIDInterCompanyVouchers != value))
				{
					this.SendPropertyChanging();
					this._FinanceSequenceIDInterCompanyVouchers = value;
					this.SendPropertyChanged("FinanceSequenceIDInterCompanyVouchers");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityVATIDFinance", DbType="Int")]
		public System.Nullable<int> ActivityVATIDFinance
		{
			get
			{
				return this._ActivityVATIDFinance;
			}
			set
			{
				if ((this._ActivityVATIDFinance != value))
				{
					this.SendPropertyChanging();
					this._ActivityVATIDFinance = value;
					this.SendPropertyChanged("ActivityVATIDFinance");
				}
			}
		}
		
		/// <summary>
		/// InterimAccountIdCreditor and InterimAccountIdDebtor are separate nullable ints; nothing
		/// here relates them to each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterimAccountIdCreditor", DbType="Int")]
		public System.Nullable<int> InterimAccountIdCreditor
		{
			get
			{
				return this._InterimAccountIdCreditor;
			}
			set
			{
				if ((this._InterimAccountIdCreditor != value))
				{
					this.SendPropertyChanging();
					this._InterimAccountIdCreditor = value;
					this.SendPropertyChanged("InterimAccountIdCreditor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterimAccountIdDebtor", DbType="Int")]
		public System.Nullable<int> InterimAccountIdDebtor
		{
			get
			{
				return this._InterimAccountIdDebtor;
			}
			set
			{
				if ((this._InterimAccountIdDebtor != value))
				{
					this.SendPropertyChanging();
					this._InterimAccountIdDebtor = value;
					this.SendPropertyChanged("InterimAccountIdDebtor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InterCompanySettlementEnableDefault", DbType="Bit NOT NULL")]
		public bool InterCompanySettlementEnableDefault
		{
			get
			{
				return this._InterCompanySettlementEnableDefault;
			}
			set
			{
				if ((this._InterCompanySettlementEnableDefault != value))
				{
					this.SendPropertyChanging();
					this._InterCompanySettlementEnableDefault = value;
					this.SendPropertyChanged("InterCompanySettlementEnableDefault");
				}
			}
		}
		
		/// <summary>
		/// Four nullable int columns with the same CreateNewCopySettings prefix; each is set and
		/// stored independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateNewCopySettingsEmployeeId", DbType="Int")]
		public System.Nullable<int> CreateNewCopySettingsEmployeeId
		{
			get
			{
				return this._CreateNewCopySettingsEmployeeId;
			}
			set
			{
				if ((this._CreateNewCopySettingsEmployeeId != value))
				{
					this.SendPropertyChanging();
					this._CreateNewCopySettingsEmployeeId = value;
					this.SendPropertyChanged("CreateNewCopySettingsEmployeeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateNewCopySettingsCustomerId", DbType="Int")]
		public System.Nullable<int> CreateNewCopySettingsCustomerId
		{
			get
			{
				return this._CreateNewCopySettingsCustomerId;
			}
			set
			{
				if ((this._CreateNewCopySettingsCustomerId != value))
				{
					this.SendPropertyChanging();
					this._CreateNewCopySettingsCustomerId = value;
					this.SendPropertyChanged("CreateNewCopySettingsCustomerId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateNewCopySettingsDebtorId", DbType="Int")]
		public System.Nullable<int> CreateNewCopySettingsDebtorId
		{
			get
			{
				return this._CreateNewCopySettingsDebtorId;
			}
			set
			{
				if ((this._CreateNewCopySettingsDebtorId != value))
				{
					this.SendPropertyChanging();
					this._CreateNewCopySettingsDebtorId = value;
					this.SendPropertyChanged("CreateNewCopySettingsDebtorId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateNewCopySettingsCreditorId", DbType="Int")]
		public System.Nullable<int> CreateNewCopySettingsCreditorId
		{
			get
			{
				return this._CreateNewCopySettingsCreditorId;
			}
			set
			{
				if ((this._CreateNewCopySettingsCreditorId != value))
				{
					this.SendPropertyChanging();
					this._CreateNewCopySettingsCreditorId = value;
					this.SendPropertyChanged("CreateNewCopySettingsCreditorId");
				}
			}
		}
		
		/// <summary>
		/// VendInvQuickRegAccId1 and VendInvQuickRegAccId2 are independent nullable ints; a value
		/// set on one is not copied to the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendInvQuickRegAccId1", DbType="Int")]
		public System.Nullable<int> VendInvQuickRegAccId1
		{
			get
			{
				return this._VendInvQuickRegAccId1;
			}
			set
			{
				if ((this._VendInvQuickRegAccId1 != value))
				{
					this.SendPropertyChanging();
					this._VendInvQuickRegAccId1 = value;
					this.SendPropertyChanged("VendInvQuickRegAccId1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendInvQuickRegAccId2", DbType="Int")]
		public System.Nullable<int> VendInvQuickRegAccId2
		{
			get
			{
				return this._VendInvQuickRegAccId2;
			}
			set
			{
				if ((this._VendInvQuickRegAccId2 != value))
				{
					this.SendPropertyChanging();
					this._VendInvQuickRegAccId2 = value;
					this.SendPropertyChanged("VendInvQuickRegAccId2");
				}
			}
		}
		
		/// <summary>
		/// Another NText column, excluded from the update concurrency check with UpdateCheck.Never
		/// for the same reason as the quote texts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchRegFolderPath", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string VouchRegFolderPath
		{
			get
			{
				return this._VouchRegFolderPath;
			}
			set
			{
				if ((this._VouchRegFolderPath != value))
				{
					this.SendPropertyChanging();
					this._VouchRegFolderPath = value;
					this.SendPropertyChanged("VouchRegFolderPath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherFileArchivePathStorageProviderId", DbType="Int")]
		public System.Nullable<int> VoucherFileArchivePathStorageProviderId
		{
			get
			{
				return this._VoucherFileArchivePathStorageProviderId;
			}
			set
			{
				if ((this._VoucherFileArchivePathStorageProviderId != value))
				{
					this.SendPropertyChanging();
					this._VoucherFileArchivePathStorageProviderId = value;
					this.SendPropertyChanged("VoucherFileArchivePathStorageProviderId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherFileArchivePath", DbType="NVarChar(255)")]
		public string VoucherFileArchivePath
		{
			get
			{
				return this._VoucherFileArchivePath;
			}
			set
			{
				if ((this._VoucherFileArchivePath != value))
				{
					this.SendPropertyChanging();
					this._VoucherFileArchivePath = value;
					this.SendPropertyChanged("VoucherFileArchivePath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherFileArchiveUNC", DbType="NVarChar(255)")]
		public string VoucherFileArchiveUNC
		{
			get
			{
				return this._VoucherFileArchiveUNC;
			}
			set
			{
				if ((this._VoucherFileArchiveUNC != value))
				{
					this.SendPropertyChanging();
					this._VoucherFileArchiveUNC = value;
					this.SendPropertyChanged("VoucherFileArchiveUNC");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL bit; false on a new Comp.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchToolEnabled", DbType="Bit NOT NULL")]
		public bool VouchToolEnabled
		{
			get
			{
				return this._VouchToolEnabled;
			}
			set
			{
				if ((this._VouchToolEnabled != value))
				{
					this.SendPropertyChanging();
					this._VouchToolEnabled = value;
					this.SendPropertyChanged("VouchToolEnabled");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchToolFolderPath", DbType="NVarChar(250)")]
		public string VouchToolFolderPath
		{
			get
			{
				return this._VouchToolFolderPath;
			}
			set
			{
				if ((this._VouchToolFolderPath != value))
				{
					this.SendPropertyChanging();
					this._VouchToolFolderPath = value;
					this.SendPropertyChanged("VouchToolFolderPath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchToolSplitFiles", DbType="Bit NOT NULL")]
		public bool VouchToolSplitFiles
		{
			get
			{
				return this._VouchToolSplitFiles;
			}
			set
			{
				if ((this._VouchToolSplitFiles != value))
				{
					this.SendPropertyChanging();
					this._VouchToolSplitFiles = value;
					this.SendPropertyChanged("VouchToolSplitFiles");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchErrorMail", DbType="NVarChar(250)")]
		public string VouchErrorMail
		{
			get
			{
				return this._VouchErrorMail;
			}
			set
			{
				if ((this._VouchErrorMail != value))
				{
					this.SendPropertyChanging();
					this._VouchErrorMail = value;
					this.SendPropertyChanged("VouchErrorMail");
				}
			}
		}
		
		/// <summary>
		/// A nullable int; any integer or null is accepted and stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchMailServerType", DbType="Int")]
		public System.Nullable<int> VouchMailServerType
		{
			get
			{
				return this._VouchMailServerType;
			}
			set
			{
				if ((this._VouchMailServerType != value))
				{
					this.SendPropertyChanging();
					this._VouchMailServerType = value;
					this.SendPropertyChanged("VouchMailServerType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchMailServerName", DbType="NVarChar(250)")]
		public string VouchMailServerName
		{
			get
			{
				return this._VouchMailServerName;
			}
			set
			{
				if ((this._VouchMailServerName != value))
				{
					this.SendPropertyChanging();
					this._VouchMailServerName = value;
					this.SendPropertyChanged("VouchMailServerName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchMailAccount", DbType="NVarChar(250)")]
		public string VouchMailAccount
		{
			get
			{
				return this._VouchMailAccount;
			}
			set
			{
				if ((this._VouchMailAccount != value))
				{
					this.SendPropertyChanging();
					this._VouchMailAccount = value;
					this.SendPropertyChanged("VouchMailAccount");
				}
			}
		}
		
		/// <summary>
		/// Stored as plain text in an NVarChar(250) column; the setter applies the same comparison
		/// and events as every other string property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchMailPassword", DbType="NVarChar(250)")]
		public string VouchMailPassword
		{
			get
			{
				return this._VouchMailPassword;
			}
			set
			{
				if ((this._VouchMailPassword != value))
				{
					this.SendPropertyChanging();
					this._VouchMailPassword = value;
					this.SendPropertyChanged("VouchMailPassword");
				}
			}
		}
		
		/// <summary>
		/// The columns ending in 2 form a second set alongside VouchToolFolderPath,
		/// VouchMailServerType, VouchMailServerName, VouchMailAccount and VouchMailPassword; each
		/// is mapped and tracked separately, and setting one never touches its counterpart without
		/// the suffix.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchToolFolderPath2", DbType="NVarChar(250)")]
		public string VouchToolFolderPath2
		{
			get
			{
				return this._VouchToolFolderPath2;
			}
			set
			{
				if ((this._VouchToolFolderPath2 != value))
				{
					this.SendPropertyChanging();
					this._VouchToolFolderPath2 = value;
					this.SendPropertyChanged("VouchToolFolderPath2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchMailServerType2", DbType="Int")]
		public System.Nullable<int> VouchMailServerType2
		{
			get
			{
				return this._VouchMailServerType2;
			}
			set
			{
				if ((this._VouchMailServerType2 != value))
				{
					this.SendPropertyChanging();
					this._VouchMailServerType2 = value;
					this.SendPropertyChanged("VouchMailServerType2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchMailServerName2", DbType="NVarChar(250)")]
		public string VouchMailServerName2
		{
			get
			{
				return this._VouchMailServerName2;
			}
			set
			{
				if ((this._VouchMailServerName2 != value))
				{
					this.SendPropertyChanging();
					this._VouchMailServerName2 = value;
					this.SendPropertyChanged("VouchMailServerName2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchMailAccount2", DbType="NVarChar(250)")]
		public string VouchMailAccount2
		{
			get
			{
				return this._VouchMailAccount2;
			}
			set
			{
				if ((this._VouchMailAccount2 != value))
				{
					this.SendPropertyChanging();
					this._VouchMailAccount2 = value;
					this.SendPropertyChanged("VouchMailAccount2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchMailPassword2", DbType="NVarChar(250)")]
		public string VouchMailPassword2
		{
			get
			{
				return this._VouchMailPassword2;
			}
			set
			{
				if ((this._VouchMailPassword2 != value))
				{
					this.SendPropertyChanging();
					this._VouchMailPassword2 = value;
					this.SendPropertyChanged("VouchMailPassword2");
				}
			}
		}
		
		/// <summary>
		/// UpdateResId, UpdateDate and UpdateType are plain mapped columns; this class does not
		/// fill them on change or save, so they hold only what is loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}
		
		/// <summary>
		/// Same SQL datetime range and rounding limits as FlexStartDate.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobPriceDefaultReportLayoutId", DbType="Int")]
		public System.Nullable<int> JobPriceDefaultReportLayoutId
		{
			get
			{
				return this._JobPriceDefaultReportLayoutId;
			}
			set
			{
				if ((this._JobPriceDefaultReportLayoutId != value))
				{
					this.SendPropertyChanging();
					this._JobPriceDefaultReportLayoutId = value;
					this.SendPropertyChanged("JobPriceDefaultReportLayoutId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobRequisitionDefaultReportLayoutId", DbType="Int")]
		public System.Nullable<int> JobRequisitionDefaultReportLayoutId
		{
			get
			{
				return this._JobRequisitionDefaultReportLayoutId;
			}
			set
			{
				if ((this._JobRequisitionDefaultReportLayoutId != value))
				{
					this.SendPropertyChanging();
					this._JobRequisitionDefaultReportLayoutId = value;
					this.SendPropertyChanged("JobRequisitionDefaultReportLayoutId");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two digits after the decimal point, unlike the four of the Money
		/// columns, so MileageCost and MileageSale read back with at most two decimal places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageCost", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> MileageCost
		{
			get
			{
				return this._MileageCost;
			}
			set
			{
				if ((this._MileageCost != value))
				{
					this.SendPropertyChanging();
					this._MileageCost = value;
					this.SendPropertyChanged("MileageCost");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageSale", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> MileageSale
		{
			get
			{
				return this._MileageSale;
			}
			set
			{
				if ((this._MileageSale != value))
				{
					this.SendPropertyChanging();
					this._MileageSale = value;
					this.SendPropertyChanged("MileageSale");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageActivityId", DbType="Int")]
		public System.Nullable<int> MileageActivityId
		{
			get
			{
				return this._MileageActivityId;
			}
			set
			{
				if ((this._MileageActivityId != value))
				{
					this.SendPropertyChanging();
					this._MileageActivityId = value;
					this.SendPropertyChanged("MileageActivityId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageDescription", DbType="NVarChar(255)")]
		public string MileageDescription
		{
			get
			{
				return this._MileageDescription;
			}
			set
			{
				if ((this._MileageDescription != value))
				{
					this.SendPropertyChanging();
					this._MileageDescription = value;
					this.SendPropertyChanged("MileageDescription");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(128) limits this column to 128 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageDistanceUnit", DbType="NVarChar(128)")]
		public string MileageDistanceUnit
		{
			get
			{
				return this._MileageDistanceUnit;
			}
			set
			{
				if ((this._MileageDistanceUnit != value))
				{
					this.SendPropertyChanging();
					this._MileageDistanceUnit = value;
					this.SendPropertyChanged("MileageDistanceUnit");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageExpenditureAccountID", DbType="Int")]
		public System.Nullable<int> MileageExpenditureAccountID
		{
			get
			{
				return this._MileageExpenditureAccountID;
			}
			set
			{
				if ((this._MileageExpenditureAccountID != value))
				{
					this.SendPropertyChanging();
					this._MileageExpenditureAccountID = value;
					this.SendPropertyChanged("MileageExpenditureAccountID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageEqualisationAccountID", DbType="Int")]
		public System.Nullable<int> MileageEqualisationAccountID
		{
			get
			{
				return this._MileageEqualisationAccountID;
			}
			set
			{
				if ((this._MileageEqualisationAccountID != value))
				{
					this.SendPropertyChanging();
					this._MileageEqualisationAccountID = value;
					this.SendPropertyChanged("MileageEqualisationAccountID");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, so it cannot be cleared; 0 is what a new Comp stores unless assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeekendType", DbType="Int NOT NULL")]
		public int WeekendType
		{
			get
			{
				return this._WeekendType;
			}
			set
			{
				if ((this._WeekendType != value))
				{
					this.SendPropertyChanging();
					this._WeekendType = value;
					this.SendPropertyChanged("WeekendType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultJobFolderId", DbType="Int")]
		public System.Nullable<int> DefaultJobFolderId
		{
			get
			{
				return this._DefaultJobFolderId;
			}
			set
			{
				if ((this._DefaultJobFolderId != value))
				{
					this.SendPropertyChanging();
					this._DefaultJobFolderId = value;
					this.SendPropertyChanged("DefaultJobFolderId");
				}
			}
		}
		
		/// <summary>
		/// InvoiceNumberPrefix and InvoiceNumberSuffix are each NVarChar(50); this class neither
		/// combines them with a number nor checks their length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumberPrefix", DbType="NVarChar(50)")]
		public string InvoiceNumberPrefix
		{
			get
			{
				return this._InvoiceNumberPrefix;
			}
			set
			{
				if ((this._InvoiceNumberPrefix != value))
				{
					this.SendPropertyChanging();
					this._InvoiceNumberPrefix = value;
					this.SendPropertyChanged("InvoiceNumberPrefix");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumberSuffix", DbType="NVarChar(50)")]
		public string InvoiceNumberSuffix
		{
			get
			{
				return this._InvoiceNumberSuffix;
			}
			set
			{
				if ((this._InvoiceNumberSuffix != value))
				{
					this.SendPropertyChanging();
					this._InvoiceNumberSuffix = value;
					this.SendPropertyChanged("InvoiceNumberSuffix");
				}
			}
		}
		
		/// <summary>
		/// Nullable&lt;bool&gt; over a nullable bit gives three states: true, false and NULL. The
		/// lifted comparison treats null as different from false, so changing null to false raises
		/// both events and is written on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostInvoicesOnSalesDate", DbType="Bit")]
		public System.Nullable<bool> PostInvoicesOnSalesDate
		{
			get
			{
				return this._PostInvoicesOnSalesDate;
			}
			set
			{
				if ((this._PostInvoicesOnSalesDate != value))
				{
					this.SendPropertyChanging();
					this._PostInvoicesOnSalesDate = value;
					this.SendPropertyChanged("PostInvoicesOnSalesDate");
				}
			}
		}
		
		/// <summary>
		/// Nullable int with no range check here, so zero or negative values are accepted and
		/// stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumberMinimumDigits", DbType="Int")]
		public System.Nullable<int> InvoiceNumberMinimumDigits
		{
			get
			{
				return this._InvoiceNumberMinimumDigits;
			}
			set
			{
				if ((this._InvoiceNumberMinimumDigits != value))
				{
					this.SendPropertyChanging();
					this._InvoiceNumberMinimumDigits = value;
					this.SendPropertyChanged("InvoiceNumberMinimumDigits");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumberResetInterval", DbType="Int")]
		public System.Nullable<int> InvoiceNumberResetInterval
		{
			get
			{
				return this._InvoiceNumberResetInterval;
			}
			set
			{
				if ((this._InvoiceNumberResetInterval != value))
				{
					this.SendPropertyChanging();
					this._InvoiceNumberResetInterval = value;
					this.SendPropertyChanged("InvoiceNumberResetInterval");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyType", DbType="Int")]
		public System.Nullable<int> CompanyType
		{
			get
			{
				return this._CompanyType;
			}
			set
			{
				if ((this._CompanyType != value))
				{
					this.SendPropertyChanging();
					this._CompanyType = value;
					this.SendPropertyChanged("CompanyType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTaxMethodID", DbType="Int")]
		public System.Nullable<int> SalesTaxMethodID
		{
			get
			{
				return this._SalesTaxMethodID;
			}
			set
			{
				if ((this._SalesTaxMethodID != value))
				{
					this.SendPropertyChanging();
					this._SalesTaxMethodID = value;
					this.SendPropertyChanged("SalesTaxMethodID");
				}
			}
		}
		
		/// <summary>
		/// nvarchar(MAX) removes the length cap that the 255- and 250-character path columns have.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpenseEntryReceiptFilePath", DbType="nvarchar(MAX)")]
		public string ExpenseEntryReceiptFilePath
		{
			get
			{
				return this._ExpenseEntryReceiptFilePath;
			}
			set
			{
				if ((this._ExpenseEntryReceiptFilePath != value))
				{
					this.SendPropertyChanging();
					this._ExpenseEntryReceiptFilePath = value;
					this.SendPropertyChanged("ExpenseEntryReceiptFilePath");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeCreditorTemplateArpAccId", DbType="Int")]
		public System.Nullable<int> EmployeeCreditorTemplateArpAccId
		{
			get
			{
				return this._EmployeeCreditorTemplateArpAccId;
			}
			set
			{
				if ((this._EmployeeCreditorTemplateArpAccId != value))
				{
					this.SendPropertyChanging();
					this._EmployeeCreditorTemplateArpAccId = value;
					this.SendPropertyChanged("EmployeeCreditorTemplateArpAccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorIntrestAccId", DbType="Int")]
		public System.Nullable<int> DebtorIntrestAccId
		{
			get
			{
				return this._DebtorIntrestAccId;
			}
			set
			{
				if ((this._DebtorIntrestAccId != value))
				{
					this.SendPropertyChanging();
					this._DebtorIntrestAccId = value;
					this.SendPropertyChanged("DebtorIntrestAccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int")]
		public System.Nullable<int> CountryId
		{
			get
			{
				return this._CountryId;
			}
			set
			{
				if ((this._CountryId != value))
				{
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("CountryId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PurchaseOrderArpAccId", DbType="Int")]
		public System.Nullable<int> PurchaseOrderArpAccId
		{
			get
			{
				return this._PurchaseOrderArpAccId;
			}
			set
			{
				if ((this._PurchaseOrderArpAccId != value))
				{
					this.SendPropertyChanging();
					this._PurchaseOrderArpAccId = value;
					this.SendPropertyChanged("PurchaseOrderArpAccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountNumberMaskEmployeeCreditor", DbType="NVarChar(25)")]
		public string AccountNumberMaskEmployeeCreditor
		{
			get
			{
				return this._AccountNumberMaskEmployeeCreditor;
			}
			set
			{
				if ((this._AccountNumberMaskEmployeeCreditor != value))
				{
					this.SendPropertyChanging();
					this._AccountNumberMaskEmployeeCreditor = value;
					this.SendPropertyChanged("AccountNumberMaskEmployeeCreditor");
				}
			}
		}
		
		/// <summary>
		/// The underscore in this property name is part of the mapped column name and appears
		/// verbatim in the Storage name and the PropertyChanged string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultOutOfState_StateId", DbType="Int")]
		public System.Nullable<int> DefaultOutOfState_StateId
		{
			get
			{
				return this._DefaultOutOfState_StateId;
			}
			set
			{
				if ((this._DefaultOutOfState_StateId != value))
				{
					this.SendPropertyChanging();
					this._DefaultOutOfState_StateId = value;
					this.SendPropertyChanged("DefaultOutOfState_StateId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultOutOfState_TaxId", DbType="Int")]
		public System.Nullable<int> DefaultOutOfState_TaxId
		{
			get
			{
				return this._DefaultOutOfState_TaxId;
			}
			set
			{
				if ((this._DefaultOutOfState_TaxId != value))
				{
					this.SendPropertyChanging();
					this._DefaultOutOfState_TaxId = value;
					this.SendPropertyChanged("DefaultOutOfState_TaxId");
				}
			}
		}
		
		/// <summary>
		/// Nullable ints like the other BookJobClosureChk columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookJobClosureChkMileage", DbType="Int")]
		public System.Nullable<int> BookJobClosureChkMileage
		{
			get
			{
				return this._BookJobClosureChkMileage;
			}
			set
			{
				if ((this._BookJobClosureChkMileage != value))
				{
					this.SendPropertyChanging();
					this._BookJobClosureChkMileage = value;
					this.SendPropertyChanged("BookJobClosureChkMileage");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookJobClosureChkExpense", DbType="Int")]
		public System.Nullable<int> BookJobClosureChkExpense
		{
			get
			{
				return this._BookJobClosureChkExpense;
			}
			set
			{
				if ((this._BookJobClosureChkExpense != value))
				{
					this.SendPropertyChanging();
					this._BookJobClosureChkExpense = value;
					this.SendPropertyChanged("BookJobClosureChkExpense");
				}
			}
		}
		
		/// <summary>
		/// nvarchar(MAX) with no length limit, mapped like ExpenseEntryReceiptFilePath.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherHotFolderFilePath", DbType="nvarchar(MAX)")]
		public string VoucherHotFolderFilePath
		{
			get
			{
				return this._VoucherHotFolderFilePath;
			}
			set
			{
				if ((this._VoucherHotFolderFilePath != value))
				{
					this.SendPropertyChanging();
					this._VoucherHotFolderFilePath = value;
					this.SendPropertyChanged("VoucherHotFolderFilePath");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL; a new Comp stores 0 unless WeekStart is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeekStart", DbType="Int NOT NULL")]
		public int WeekStart
		{
			get
			{
				return this._WeekStart;
			}
			set
			{
				if ((this._WeekStart != value))
				{
					this.SendPropertyChanging();
					this._WeekStart = value;
					this.SendPropertyChanged("WeekStart");
				}
			}
		}
		
		/// <summary>
		/// Raised by SendPropertyChanging before a field changes. LINQ to SQL subscribes to it on
		/// entities it tracks and uses the first notice for an entity to copy its original values.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised by SendPropertyChanged after a field changes, carrying the property name;
		/// data-binding frameworks subscribe to it to refresh displayed values.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual and protected, so a derived class can add work before each change. An override
		/// that skips the base call would keep the LINQ to SQL tracker from seeing edits, and those
		/// changes would not be saved.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscriber, as on a Comp created with new and not yet attached to a
			// DataContext, the event field is null and the notice is skipped.
			if ((this.PropertyChanging != null))
			{
				// Passes the shared empty-name argument object rather than the property name, so
				// no allocation happens on this path.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called only after the backing field is updated, with the property name given as a string
		/// literal by each setter.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new PropertyChangedEventArgs is created for each notice because the property
				// name differs from call to call, unlike the shared PropertyChanging argument.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
