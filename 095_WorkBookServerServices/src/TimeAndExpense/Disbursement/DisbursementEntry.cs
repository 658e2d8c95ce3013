/*
 * Maps one disbursement row for LINQ to SQL. Each column lives in a private field behind a
 * property whose setter does nothing when the value is unchanged. Otherwise the setter raises
 * PropertyChanging before the write and PropertyChanged with the property name after it, so a
 * DataContext or bound UI can track edits. Three EntityRef fields hold links to an
 * ExpenseActivity, a ReimbursementType and a Currency. Assigning a link moves this entry between
 * the parents' DisbursementEntries collections and copies the parent's key into the matching key
 * field. Once a link is loaded or assigned, the raw key setters throw on any change, so the key
 * must then be changed through the link.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.TimeAndExpense.Disbursement
{
	/// <summary>
	/// Column mapping comes from the ColumnAttribute on each property. Its Storage names the
	/// backing field, so LINQ to SQL reads and writes the field directly when loading rows and
	/// bypasses the notifying setters.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class DisbursementEntry : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every PropertyChanging raise, so a property change allocates
		/// no new event args; handlers receive the same object whatever property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecID;
		
		private System.Nullable<int> _EmployeeID;
		
		private System.Nullable<int> _JobID;
		
		/// <summary>
		/// Key column shared by two associations: the ExpenseActivity link matches it against AID
		/// and the ReimbursementType link against MatID, so assigning either link overwrites the
		/// value the other one uses.
		/// </summary>
		private System.Nullable<int> _ReimbursementTypeID;
		
		private System.Nullable<System.DateTime> _VoucherDate;
		
		private string _Description;
		
		private System.Nullable<int> _CurrencyID;
		
		private System.Nullable<decimal> _CurrencyAmount;
		
		private string _ErrorDescription;
		
		private string _JobName;
		
		private string _VoucherNumber;
		
		private System.Nullable<int> _CreditorID;
		
		private bool _IsApproved;
		
		private System.Nullable<int> _LocationId;
		
		private System.Nullable<int> _StateId;
		
		private System.Nullable<int> _CountyId;
		
		private string _TaxCode;
		
		private string _LocationName;
		
		private string _StateName;
		
		private string _CountyName;
		
		private string _CompInitial;
		
		private System.Nullable<int> _TaxCodeId;
		
		private System.Nullable<int> _ApprovalEmployeeResourceId;
		
		private System.Nullable<System.DateTime> _ApprovalEmployeeDate;
		
		private string _ApprovalRejectComment;
		
		private System.Nullable<System.DateTime> _ApprovalRejectDate;
		
		private System.Nullable<int> _ApprovalRejectResourceId;
		
		private System.Nullable<int> _ApprovalStatus;
		
		private string _ApprovalRejectResourceName;
		
		private string _ReceiptFile;
		
		private string _MissingApproval;
		
		private System.Nullable<int> _SalesTaxMethodID;
		
		private System.Nullable<int> _CompId;
		
		private string _CreditorDisplayText;
		
		private string _ReqText;
		
		private System.Nullable<int> _ReqId;
		
		private string _VoucherFileName;
		
		/// <summary>
		/// Starts as a default EntityRef, which counts as neither loaded nor assigned until the
		/// ExpenseActivity property is set or the reference is loaded; the ReimbursementTypeID
		/// setter checks this state.
		/// </summary>
		private EntityRef<ExpenseActivity> _ExpenseActivity;
		
		/// <summary>
		/// Second link driven by the same ReimbursementTypeID key; its loaded-or-assigned state
		/// also blocks direct edits to that key.
		/// </summary>
		private EntityRef<ReimbursementType> _ReimbursementType;
		
		/// <summary>
		/// Link keyed on CurrencyID; while it is loaded or assigned, the CurrencyID setter throws
		/// instead of changing the key.
		/// </summary>
		private EntityRef<Currency> _Currency;
		
    public DisbursementEntry()
		{
			// Resetting all three links leaves each with HasLoadedOrAssignedValue false, so the
			// key setters accept values until a link is first assigned or loaded.
			this._ExpenseActivity = default(EntityRef<ExpenseActivity>);
			this._ReimbursementType = default(EntityRef<ReimbursementType>);
			this._Currency = default(EntityRef<Currency>);
		}
		
		/// <summary>
		/// Primary key produced by the database identity. AutoSync.OnInsert makes LINQ to SQL read
		/// the generated value back after the row is inserted, so any value set before insert is
		/// replaced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecID
		{
			get
			{
				return this._RecID;
			}
			set
			{
				// Equal values return early without events. This pattern repeats in every column
				// setter, so reassigning the current value never marks the entity as changed.
				if ((this._RecID != value))
				{
					// Changing is raised before the field is written, so a listener can capture
					// the old state; Changed follows with the property name once the new value is
					// in place.
					this.SendPropertyChanging();
					this._RecID = value;
					this.SendPropertyChanged("RecID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeID", DbType="Int")]
		public System.Nullable<int> EmployeeID
		{
			get
			{
				return this._EmployeeID;
			}
			set
			{
				// Nullable comparison treats two nulls as equal and null against any number as
				// different, so changing 5 to null does raise both events.
				if ((this._EmployeeID != value))
				{
					this.SendPropertyChanging();
					this._EmployeeID = value;
					this.SendPropertyChanged("EmployeeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int")]
		public System.Nullable<int> JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReimbursementTypeID", DbType="Int")]
		public System.Nullable<int> ReimbursementTypeID
		{
			get
			{
				return this._ReimbursementTypeID;
			}
			set
			{
				if ((this._ReimbursementTypeID != value))
				{
					// A direct key change is refused once either linked entity is present.
					// Otherwise the key and the linked object would disagree. The check runs only
					// when the value actually differs, so setting the same key again does not
					// throw.
					if (this._ExpenseActivity.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._ReimbursementType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					// The field is written only after both link checks pass; a throw leaves the
					// key and the events untouched.
					this._ReimbursementTypeID = value;
					this.SendPropertyChanged("ReimbursementTypeID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> VoucherDate
		{
			get
			{
				return this._VoucherDate;
			}
			set
			{
				if ((this._VoucherDate != value))
				{
					this.SendPropertyChanging();
					this._VoucherDate = value;
					this.SendPropertyChanged("VoucherDate");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(1000) is the column width the mapping declares; longer strings are not trimmed
		/// here and are left to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(1000)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if ((this._Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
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
					// Same rule as the reimbursement key: once the Currency link is loaded or
					// assigned, CurrencyID can change only by assigning a different Currency.
					if (this._Currency.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two decimal places in the column, so an amount such as 12.345
		/// assigned here is held at full precision in memory until it is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> CurrencyAmount
		{
			get
			{
				return this._CurrencyAmount;
			}
			set
			{
				if ((this._CurrencyAmount != value))
				{
					this.SendPropertyChanging();
					this._CurrencyAmount = value;
					this.SendPropertyChanged("CurrencyAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorDescription", DbType="NVarChar(255)")]
		public string ErrorDescription
		{
			get
			{
				return this._ErrorDescription;
			}
			set
			{
				if ((this._ErrorDescription != value))
				{
					this.SendPropertyChanging();
					this._ErrorDescription = value;
					this.SendPropertyChanged("ErrorDescription");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false with no DbType: the mapping declares that the column never holds null,
		/// though this setter itself accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", CanBeNull=false)]
		public string JobName
		{
			get
			{
				return this._JobName;
			}
			set
			{
				if ((this._JobName != value))
				{
					this.SendPropertyChanging();
					this._JobName = value;
					this.SendPropertyChanged("JobName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherNumber", DbType="NVarChar(255)")]
		public string VoucherNumber
		{
			get
			{
				return this._VoucherNumber;
			}
			set
			{
				if ((this._VoucherNumber != value))
				{
					this.SendPropertyChanging();
					this._VoucherNumber = value;
					this.SendPropertyChanged("VoucherNumber");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorID", DbType="Int")]
		public System.Nullable<int> CreditorID
		{
			get
			{
				return this._CreditorID;
			}
			set
			{
				if ((this._CreditorID != value))
				{
					this.SendPropertyChanging();
					this._CreditorID = value;
					this.SendPropertyChanged("CreditorID");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable bool, so a new entry starts as false and only a change from that raises
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsApproved")]
		public bool IsApproved
		{
			get
			{
				return this._IsApproved;
			}
			set
			{
				if ((this._IsApproved != value))
				{
					this.SendPropertyChanging();
					this._IsApproved = value;
					this.SendPropertyChanged("IsApproved");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationId")]
		public System.Nullable<int> LocationId
		{
			get
			{
				return this._LocationId;
			}
			set
			{
				if ((this._LocationId != value))
				{
					this.SendPropertyChanging();
					this._LocationId = value;
					this.SendPropertyChanged("LocationId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StateId")]
		public System.Nullable<int> StateId
		{
			get
			{
				return this._StateId;
			}
			set
			{
				if ((this._StateId != value))
				{
					this.SendPropertyChanging();
					this._StateId = value;
					this.SendPropertyChanged("StateId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountyId")]
		public System.Nullable<int> CountyId
		{
			get
			{
				return this._CountyId;
			}
			set
			{
				if ((this._CountyId != value))
				{
					this.SendPropertyChanging();
					this._CountyId = value;
					this.SendPropertyChanged("CountyId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCode")]
		public string TaxCode
		{
			get
			{
				return this._TaxCode;
			}
			set
			{
				if ((this._TaxCode != value))
				{
					this.SendPropertyChanging();
					this._TaxCode = value;
					this.SendPropertyChanged("TaxCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocationName")]
		public string LocationName
		{
			get
			{
				return this._LocationName;
			}
			set
			{
				if ((this._LocationName != value))
				{
					this.SendPropertyChanging();
					this._LocationName = value;
					this.SendPropertyChanged("LocationName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="", Storage="_StateName")]
		public string StateName
		{
			get
			{
				return this._StateName;
			}
			set
			{
				if ((this._StateName != value))
				{
					this.SendPropertyChanging();
					this._StateName = value;
					this.SendPropertyChanged("StateName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountyName")]
		public string CountyName
		{
			get
			{
				return this._CountyName;
			}
			set
			{
				if ((this._CountyName != value))
				{
					this.SendPropertyChanging();
					this._CountyName = value;
					this.SendPropertyChanged("CountyName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompInitial")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCodeId")]
		public System.Nullable<int> TaxCodeId
		{
			get
			{
				return this._TaxCodeId;
			}
			set
			{
				if ((this._TaxCodeId != value))
				{
					this.SendPropertyChanging();
					this._TaxCodeId = value;
					this.SendPropertyChanged("TaxCodeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalEmployeeResourceId")]
		public System.Nullable<int> ApprovalEmployeeResourceId
		{
			get
			{
				return this._ApprovalEmployeeResourceId;
			}
			set
			{
				if ((this._ApprovalEmployeeResourceId != value))
				{
					this.SendPropertyChanging();
					this._ApprovalEmployeeResourceId = value;
					this.SendPropertyChanged("ApprovalEmployeeResourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalEmployeeDate")]
		public System.Nullable<System.DateTime> ApprovalEmployeeDate
		{
			get
			{
				return this._ApprovalEmployeeDate;
			}
			set
			{
				if ((this._ApprovalEmployeeDate != value))
				{
					this.SendPropertyChanging();
					this._ApprovalEmployeeDate = value;
					this.SendPropertyChanged("ApprovalEmployeeDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRejectComment")]
		public string ApprovalRejectComment
		{
			get
			{
				return this._ApprovalRejectComment;
			}
			set
			{
				if ((this._ApprovalRejectComment != value))
				{
					this.SendPropertyChanging();
					this._ApprovalRejectComment = value;
					this.SendPropertyChanged("ApprovalRejectComment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRejectDate")]
		public System.Nullable<System.DateTime> ApprovalRejectDate
		{
			get
			{
				return this._ApprovalRejectDate;
			}
			set
			{
				if ((this._ApprovalRejectDate != value))
				{
					this.SendPropertyChanging();
					this._ApprovalRejectDate = value;
					this.SendPropertyChanged("ApprovalRejectDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRejectResourceId")]
		public System.Nullable<int> ApprovalRejectResourceId
		{
			get
			{
				return this._ApprovalRejectResourceId;
			}
			set
			{
				if ((this._ApprovalRejectResourceId != value))
				{
					this.SendPropertyChanging();
					this._ApprovalRejectResourceId = value;
					this.SendPropertyChanged("ApprovalRejectResourceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatus")]
		public System.Nullable<int> ApprovalStatus
		{
			get
			{
				return this._ApprovalStatus;
			}
			set
			{
				if ((this._ApprovalStatus != value))
				{
					this.SendPropertyChanging();
					this._ApprovalStatus = value;
					this.SendPropertyChanged("ApprovalStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRejectResourceName")]
		public string ApprovalRejectResourceName
		{
			get
			{
				return this._ApprovalRejectResourceName;
			}
			set
			{
				if ((this._ApprovalRejectResourceName != value))
				{
					this.SendPropertyChanging();
					this._ApprovalRejectResourceName = value;
					this.SendPropertyChanged("ApprovalRejectResourceName");
				}
			}
		}
		
		/// <summary>
		/// Declared as nvarchar(250), narrower than the other text columns that carry an explicit
		/// type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReceiptFile", DbType="nvarchar(250)")]
		public string ReceiptFile
		{
			get
			{
				return this._ReceiptFile;
			}
			set
			{
				if ((this._ReceiptFile != value))
				{
					this.SendPropertyChanging();
					this._ReceiptFile = value;
					this.SendPropertyChanged("ReceiptFile");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MissingApproval")]
		public string MissingApproval
		{
			get
			{
				return this._MissingApproval;
			}
			set
			{
				if ((this._MissingApproval != value))
				{
					this.SendPropertyChanging();
					this._MissingApproval = value;
					this.SendPropertyChanged("MissingApproval");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTaxMethodID")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId")]
		public System.Nullable<int> CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorDisplayText")]
		public string CreditorDisplayText
		{
			get
			{
				return this._CreditorDisplayText;
			}
			set
			{
				if ((this._CreditorDisplayText != value))
				{
					this.SendPropertyChanging();
					this._CreditorDisplayText = value;
					this.SendPropertyChanged("CreditorDisplayText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqText")]
		public string ReqText
		{
			get
			{
				return this._ReqText;
			}
			set
			{
				if ((this._ReqText != value))
				{
					this.SendPropertyChanging();
					this._ReqText = value;
					this.SendPropertyChanged("ReqText");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReqId")]
		public System.Nullable<int> ReqId
		{
			get
			{
				return this._ReqId;
			}
			set
			{
				if ((this._ReqId != value))
				{
					this.SendPropertyChanging();
					this._ReqId = value;
					this.SendPropertyChanged("ReqId");
				}
			}
		}
		
		/// <summary>
		/// Declared as NVarChar(255), the same width as VoucherNumber and ErrorDescription.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherFileName", DbType="NVarChar(255)")]
		public string VoucherFileName
		{
			get
			{
				return this._VoucherFileName;
			}
			set
			{
				if ((this._VoucherFileName != value))
				{
					this.SendPropertyChanging();
					this._VoucherFileName = value;
					this.SendPropertyChanged("VoucherFileName");
				}
			}
		}

		/// <summary>
		/// Association on the ReimbursementTypeID column matched against ExpenseActivity.AID;
		/// IsForeignKey marks this side as the one holding the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ExpenseActivity_DisbursementEntry", Storage="_ExpenseActivity", ThisKey="ReimbursementTypeID", OtherKey="AID", IsForeignKey=true)]
		public ExpenseActivity ExpenseActivity
		{
			get
			{
				return this._ExpenseActivity.Entity;
			}
			set
			{
				// The previous parent is captured first because the link is cleared below before
				// that parent's collection is updated.
				ExpenseActivity previousValue = this._ExpenseActivity.Entity;
				// The block runs when the parent differs or when the link was never loaded or
				// assigned. Assigning null to a fresh entry therefore still runs, marks the link
				// assigned and clears the key.
				if (((previousValue != value) 
							|| (this._ExpenseActivity.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The link is cleared before Remove runs, so any code triggered by removal
						// from the old parent's DisbursementEntries already sees this entry as
						// detached.
						this._ExpenseActivity.Entity = null;
						previousValue.DisbursementEntries.Remove(this);
					}
					this._ExpenseActivity.Entity = value;
					if ((value != null))
					{
						// Adding to the new parent's collection keeps both sides in step. The key
						// is then written to the backing field, not through the
						// ReimbursementTypeID property, which would now throw because the link is
						// assigned.
						value.DisbursementEntries.Add(this);
						// For example, assigning an ExpenseActivity whose AID is 7 sets the key to
						// 7 without a separate ReimbursementTypeID change event.
						this._ReimbursementTypeID = value.AID;
					}
					else
					{
						// Clearing the link also nulls the key, so the row no longer points at any
						// parent.
						this._ReimbursementTypeID = default(Nullable<int>);
					}
					this.SendPropertyChanged("ExpenseActivity");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ReimbursementType_DisbursementEntry", Storage="_ReimbursementType", ThisKey="ReimbursementTypeID", OtherKey="MatID", IsForeignKey=true)]
		public ReimbursementType ReimbursementType
		{
			get
			{
				return this._ReimbursementType.Entity;
			}
			set
			{
				// Same assignment sequence as the ExpenseActivity link: detach from the old
				// parent, attach to the new one, then copy its key.
				ReimbursementType previousValue = this._ReimbursementType.Entity;
				if (((previousValue != value) 
							|| (this._ReimbursementType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ReimbursementType.Entity = null;
						previousValue.DisbursementEntries.Remove(this);
					}
					this._ReimbursementType.Entity = value;
					if ((value != null))
					{
						value.DisbursementEntries.Add(this);
						// Writes MatID into the same field that the ExpenseActivity link fills
						// from AID. For example, if an ExpenseActivity set it to 7 and a
						// ReimbursementType with MatID 3 is assigned next, the key becomes 3.
						this._ReimbursementTypeID = value.MatID;
					}
					else
					{
						// Setting this link to null clears the shared key even when the
						// ExpenseActivity link still holds an entity.
						this._ReimbursementTypeID = default(Nullable<int>);
					}
					this.SendPropertyChanged("ReimbursementType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Currency_DisbursementEntry", Storage="_Currency", ThisKey="CurrencyID", OtherKey="CurrencyID", IsForeignKey=true)]
		public Currency Currency
		{
			get
			{
				return this._Currency.Entity;
			}
			set
			{
				// Currency link follows the same pattern and is matched on CurrencyID on both
				// sides.
				Currency previousValue = this._Currency.Entity;
				if (((previousValue != value) 
							|| (this._Currency.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Detaching first lets any code reacting to the old parent's
						// DisbursementEntries.Remove see this entry as already unlinked.
						this._Currency.Entity = null;
						previousValue.DisbursementEntries.Remove(this);
					}
					this._Currency.Entity = value;
					if ((value != null))
					{
						value.DisbursementEntries.Add(this);
						// Copies the parent's CurrencyID into the backing field, bypassing the
						// CurrencyID setter, which would throw now that the link is assigned.
						this._CurrencyID = value.CurrencyID;
					}
					else
					{
						this._CurrencyID = default(Nullable<int>);
					}
					// Only the association name is announced. Listeners watching CurrencyID get no
					// separate notice even though its value may have changed.
					this.SendPropertyChanged("Currency");
				}
			}
		}
		
		/// <summary>
		/// Raised before every column write and link change, always with the shared args instance,
		/// not a per-property name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after every column write and link change, carrying the name of the property that
		/// was set.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging only when a handler is attached. It is virtual, so a subclass
		/// can add work before any write while the setters keep their calling order.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is built per call so each notice carries its own property name; with
		/// no subscribers nothing is allocated.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
