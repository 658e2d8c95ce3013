/*
 * Maps payment modes, a reduced view of account rows, and payment terms to LINQ to SQL entity
 * classes that can be loaded, tracked and written back. Each class keeps its state in private
 * backing fields. Public properties carry Column attributes that tell LINQ to SQL which field
 * holds each column and what database type it has. Every setter follows the same sequence: compare
 * with the current value, call the partial Changing hook, raise PropertyChanging, assign, raise
 * PropertyChanged with the property name, then call the partial Changed hook. LINQ to SQL can use
 * these notifications to detect modified entities before changes are submitted.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using ServiceStack.ServiceHost;

namespace WorkBook.Server.Services.JobBook
{
	/*
	 * ##################################################################
	 * * WorkBook.Server.Services.JobBook.DbPayModeAll.cs
	 * ##################################################################
	 * 
	 * This source file defines the payment module for the JobBook
	 * 
	 * It defines non-identified classes:
	 * 
	 *		PayModeDb							Definition of Table PayModeDb
	 *		InvoicePerson						Subset of ArpAccount - Contact
	 *		InvoiceAccount						Subset of ArpAccount
	 *		PayTerm								Definition of Table PayTerm
	 *		InvoicePayTerm						Subset of PayTerm
	 * 
	 * 
	 * It defines no service interfaces
	 * 
	 */
	
	#region PayModeDb	
	
	[Table(Name = "dbo.PayModeDb")]
	public partial class PayModeDb : INotifyPropertyChanging, INotifyPropertyChanged
	{		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// raise, so no allocation happens per set; listeners only learn that the entity is about
		/// to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// Filled by the database on insert, so a new, unsaved object holds 0 here until changes
		/// are submitted.
		/// </summary>
		private int _DbPayModeId;
		private string _DbPayModeNo;
		private string _DbPayModeName;
		private int _DbPayMethod;
		private int _CompId;
		private string _PayTextInvoice;
		private string _PayTextCreditnote;
		private string _PayLabel;
		private string _PayAccNo;
		private string _PayDbAnnotationLayout;
		/// <summary>
		/// Nullable because the PayParmInt columns allow NULL; null means no value is stored in the
		/// row.
		/// </summary>
		private System.Nullable<int> _PayParmInt1;
		private System.Nullable<int> _PayParmInt2;
		private System.Nullable<int> _PayParmInt3;
		private System.Nullable<int> _BankId;
		private bool _IsDefault;
		private bool _IsActive;
		private bool _AlwaysOnCreditNotes;

		#region Extensibility Method Declarations
		#endregion

		/// <summary>
		/// OnCreated is the only work done here; if no other part of the partial class implements
		/// it, the compiler drops the call.
		/// </summary>
		public PayModeDb()
		{
			OnCreated();
		}

		/// <summary>
		/// IsDbGenerated plus AutoSync.OnInsert makes LINQ to SQL read the identity value back into
		/// this property after an insert, so callers should not assign it on new rows.
		/// </summary>
		[Column(Storage = "_DbPayModeId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
		public int DbPayModeId
		{
			get
			{
				return this._DbPayModeId;
			}
			set
			{
				// Equality guard: assigning the current value raises no events and calls no hooks,
				// so rewriting identical data does not mark the entity as changed.
				if ((this._DbPayModeId != value))
				{
					// The Changing hook and event run before the field is assigned, so handlers
					// still see the old value; an exception thrown in the hook leaves the field
					// unchanged.
					this.OnDbPayModeIdChanging(value);
					this.SendPropertyChanging();
					this._DbPayModeId = value;
					this.SendPropertyChanged("DbPayModeId");
					this.OnDbPayModeIdChanged();
				}
			}
		}
				
		/// <summary>
		/// CanBeNull=false declares the column non-nullable, but the setter itself accepts null;
		/// the nvarchar(20) length is not checked here either, only by the database.
		/// </summary>
		[Column(Storage = "_DbPayModeNo", DbType = "nvarchar(20) NOT NULL", CanBeNull = false)]
		public string DbPayModeNo
		{
			get
			{
				return this._DbPayModeNo;
			}
			set
			{
				// String inequality compares text, not references, so assigning an equal string
				// from another instance raises nothing.
				if ((this._DbPayModeNo != value))
				{
					this.OnDbPayModeNoChanging(value);
					this.SendPropertyChanging();
					this._DbPayModeNo = value;
					this.SendPropertyChanged("DbPayModeNo");
					this.OnDbPayModeNoChanged();
				}
			}
		}
				
		[Column(Storage = "_DbPayModeName", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
		public string DbPayModeName
		{
			get
			{
				return this._DbPayModeName;
			}
			set
			{
				if ((this._DbPayModeName != value))
				{
					this.OnDbPayModeNameChanging(value);
					this.SendPropertyChanging();
					this._DbPayModeName = value;
					this.SendPropertyChanged("DbPayModeName");
					this.OnDbPayModeNameChanged();
				}
			}
		}
				
		[Column(Storage = "_DbPayMethod", DbType = "Int NOT NULL")]
		public int DbPayMethod
		{
			get
			{
				return this._DbPayMethod;
			}
			set
			{
				if ((this._DbPayMethod != value))
				{
					this.OnDbPayMethodChanging(value);
					this.SendPropertyChanging();
					this._DbPayMethod = value;
					this.SendPropertyChanged("DbPayMethod");
					this.OnDbPayMethodChanged();
				}
			}
		}
				
		[Column(Storage = "_CompId", DbType = "Int NOT NULL")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				if ((this._CompId != value))
				{
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
				
		/// <summary>
		/// Nullable text column: null is a valid stored value here, unlike DbPayModeNo and
		/// DbPayModeName.
		/// </summary>
		[Column(Storage = "_PayTextInvoice", DbType = "nvarchar(500)")]
		public string PayTextInvoice
		{
			get
			{
				return this._PayTextInvoice;
			}
			set
			{
				if ((this._PayTextInvoice != value))
				{
					this.OnPayTextInvoiceChanging(value);
					this.SendPropertyChanging();
					this._PayTextInvoice = value;
					this.SendPropertyChanged("PayTextInvoice");
					this.OnPayTextInvoiceChanged();
				}
			}
		}
				
		[Column(Storage = "_PayTextCreditnote", DbType = "nvarchar(500)")]
		public string PayTextCreditnote
		{
			get
			{
				return this._PayTextCreditnote;
			}
			set
			{
				if ((this._PayTextCreditnote != value))
				{
					this.OnPayTextCreditnoteChanging(value);
					this.SendPropertyChanging();
					this._PayTextCreditnote = value;
					this.SendPropertyChanged("PayTextCreditnote");
					this.OnPayTextCreditnoteChanged();
				}
			}
		}
				
		[Column(Storage = "_PayLabel", DbType = "nvarchar(255)")]
		public string PayLabel
		{
			get
			{
				return this._PayLabel;
			}
			set
			{
				if ((this._PayLabel != value))
				{
					this.OnPayLabelChanging(value);
					this.SendPropertyChanging();
					this._PayLabel = value;
					this.SendPropertyChanged("PayLabel");
					this.OnPayLabelChanged();
				}
			}
		}
				
		[Column(Storage = "_PayAccNo", DbType = "nvarchar(50)")]
		public string PayAccNo
		{
			get
			{
				return this._PayAccNo;
			}
			set
			{
				if ((this._PayAccNo != value))
				{
					this.OnPayAccNoChanging(value);
					this.SendPropertyChanging();
					this._PayAccNo = value;
					this.SendPropertyChanged("PayAccNo");
					this.OnPayAccNoChanged();
				}
			}
		}
				
		[Column(Storage = "_PayDbAnnotationLayout", DbType = "nvarchar(255)")]
		public string PayDbAnnotationLayout
		{
			get
			{
				return this._PayDbAnnotationLayout;
			}
			set
			{
				if ((this._PayDbAnnotationLayout != value))
				{
					this.OnPayDbAnnotationLayoutChanging(value);
					this.SendPropertyChanging();
					this._PayDbAnnotationLayout = value;
					this.SendPropertyChanged("PayDbAnnotationLayout");
					this.OnPayDbAnnotationLayoutChanged();
				}
			}
		}

		[Column(Storage = "_PayParmInt1", DbType = "Int")]
		public System.Nullable<int> PayParmInt1
		{
			get
			{
				return this._PayParmInt1;
			}
			set
			{
				// Nullable comparison: null versus 5 counts as different and raises both events,
				// while null versus null counts as equal and raises nothing.
				if ((this._PayParmInt1 != value))
				{
					this.OnPayParmInt1Changing(value);
					this.SendPropertyChanging();
					this._PayParmInt1 = value;
					this.SendPropertyChanged("PayParmInt1");
					this.OnPayParmInt1Changed();
				}
			}
		}

		[Column(Storage = "_PayParmInt2", DbType = "Int")]
		public System.Nullable<int> PayParmInt2
		{
			get
			{
				return this._PayParmInt2;
			}
			set
			{
				if ((this._PayParmInt2 != value))
				{
					this.OnPayParmInt2Changing(value);
					this.SendPropertyChanging();
					this._PayParmInt2 = value;
					this.SendPropertyChanged("PayParmInt2");
					this.OnPayParmInt2Changed();
				}
			}
		}

		[Column(Storage = "_PayParmInt3", DbType = "Int")]
		public System.Nullable<int> PayParmInt3
		{
			get
			{
				return this._PayParmInt3;
			}
			set
			{
				if ((this._PayParmInt3 != value))
				{
					this.OnPayParmInt3Changing(value);
					this.SendPropertyChanging();
					this._PayParmInt3 = value;
					this.SendPropertyChanged("PayParmInt3");
					this.OnPayParmInt3Changed();
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a payment mode can exist with no BankId stored.
		/// </summary>
		[Column(Storage = "_BankId", DbType = "Int")]
		public System.Nullable<int> BankId
		{
			get
			{
				return this._BankId;
			}
			set
			{
				if ((this._BankId != value))
				{
					this.OnBankIdChanging(value);
					this.SendPropertyChanging();
					this._BankId = value;
					this.SendPropertyChanged("BankId");
					this.OnBankIdChanged();
				}
			}
		}
				
		/// <summary>
		/// Bool columns are NOT NULL; a newly constructed object holds false in each until set.
		/// </summary>
		[Column(Storage = "_IsDefault", DbType = "Bit NOT NULL")]
		public bool IsDefault
		{
			get
			{
				return this._IsDefault;
			}
			set
			{
				if ((this._IsDefault != value))
				{
					this.OnIsDefaultChanging(value);
					this.SendPropertyChanging();
					this._IsDefault = value;
					this.SendPropertyChanged("IsDefault");
					this.OnIsDefaultChanged();
				}
			}
		}
				
		[Column(Storage = "_IsActive", DbType = "Bit NOT NULL")]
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
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}
				
		[Column(Storage = "_AlwaysOnCreditNotes", DbType = "Bit NOT NULL")]
		public bool AlwaysOnCreditNotes
		{
			get
			{
				return this._AlwaysOnCreditNotes;
			}
			set
			{
				if ((this._AlwaysOnCreditNotes != value))
				{
					this.OnAlwaysOnCreditNotesChanging(value);
					this.SendPropertyChanging();
					this._AlwaysOnCreditNotes = value;
					this.SendPropertyChanged("AlwaysOnCreditNotes");
					this.OnAlwaysOnCreditNotesChanged();
				}
			}
		}
						
		/// <summary>
		/// Raised with the shared empty-name args just before any mapped field changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
				
		/// <summary>
		/// Raised after a mapped field changes, carrying that property's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		#region Partial Method Declarations
		
		/// <summary>
		/// Partial hooks called from the constructor and each setter; without an implementation in
		/// another part of the class, the calls are removed at compile time.
		/// </summary>
		partial void OnCreated();
		partial void OnDbPayModeIdChanging(int value);
		partial void OnDbPayModeIdChanged();
		partial void OnDbPayModeNoChanging(string value);
		partial void OnDbPayModeNoChanged();
		partial void OnDbPayModeNameChanging(string value);
		partial void OnDbPayModeNameChanged();
		partial void OnDbPayMethodChanging(int value);
		partial void OnDbPayMethodChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnPayTextInvoiceChanging(string value);
		partial void OnPayTextInvoiceChanged();
		partial void OnPayTextCreditnoteChanging(string value);
		partial void OnPayTextCreditnoteChanged();
		partial void OnPayLabelChanging(string value);
		partial void OnPayLabelChanged();
		partial void OnPayAccNoChanging(string value);
		partial void OnPayAccNoChanged();
		partial void OnPayDbAnnotationLayoutChanging(string value);
		partial void OnPayDbAnnotationLayoutChanged();
		partial void OnPayParmInt1Changing(System.Nullable<int> value);
		partial void OnPayParmInt1Changed();
		partial void OnPayParmInt2Changing(System.Nullable<int> value);
		partial void OnPayParmInt2Changed();
		partial void OnPayParmInt3Changing(System.Nullable<int> value);
		partial void OnPayParmInt3Changed();
		partial void OnBankIdChanging(System.Nullable<int> value);
		partial void OnBankIdChanged();
		partial void OnIsDefaultChanging(bool value);
		partial void OnIsDefaultChanged();
		partial void OnIsActiveChanging(bool value);
		partial void OnIsActiveChanged();
		partial void OnAlwaysOnCreditNotesChanging(bool value);
		partial void OnAlwaysOnCreditNotesChanged();
		
		#endregion

		/// <summary>
		/// Raises only when at least one handler is attached; virtual, so a derived class can
		/// change how the notice is sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds new args on each call so the property name travels with the event.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Never returns null: a DbPayModeName of "Cash" gives "Cash", while a null name gives an
		/// empty string.
		/// </summary>
		public override string ToString()
		{
			return (this.DbPayModeName == null) ? string.Empty : this.DbPayModeName;
		}

	}
	#endregion
	
	#region InvoicePerson
	
	[Table]
	public partial class InvoicePerson : INotifyPropertyChanging, INotifyPropertyChanged
	{		
		/// <summary>
		/// Same shared empty-name args as in PayModeDb, used for every PropertyChanging raise in
		/// this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key that is not database-generated, so the value must come from the loaded row
		/// or from the caller.
		/// </summary>
		private int _InvoicePersonId;
		
		private string _InvoicePersonName;

		#region Extensibility Method Declarations
		#endregion

		/// <summary>
		/// As in the other entities, construction only runs the optional OnCreated hook.
		/// </summary>
		public InvoicePerson()
		{
			OnCreated();
		}

		/// <summary>
		/// No DbType is given, so LINQ to SQL infers the column type from the int property.
		/// </summary>
		[Column(Storage="_InvoicePersonId", IsPrimaryKey=true)]
		public int InvoicePersonId
		{
			get
			{
				return this._InvoicePersonId;
			}
			set
			{
				if ((this._InvoicePersonId != value))
				{
					this.OnInvoicePersonIdChanging(value);
					this.SendPropertyChanging();
					this._InvoicePersonId = value;
					this.SendPropertyChanged("InvoicePersonId");
					this.OnInvoicePersonIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Declared non-nullable for mapping, but the setter still accepts null without complaint.
		/// </summary>
		[Column(Storage="_InvoicePersonName", CanBeNull=false)]
		public string InvoicePersonName
		{
			get
			{
				return this._InvoicePersonName;
			}
			set
			{
				if ((this._InvoicePersonName != value))
				{
					this.OnInvoicePersonNameChanging(value);
					this.SendPropertyChanging();
					this._InvoicePersonName = value;
					this.SendPropertyChanged("InvoicePersonName");
					this.OnInvoicePersonNameChanged();
				}
			}
		}
						
		public event PropertyChangingEventHandler PropertyChanging;
				
		public event PropertyChangedEventHandler PropertyChanged;

		#region Partial Method Declarations
		
		partial void OnCreated();
		partial void OnInvoicePersonIdChanging(int value);
		partial void OnInvoicePersonIdChanged();
		partial void OnInvoicePersonNameChanging(string value);
		partial void OnInvoicePersonNameChanged();
		
		#endregion

		/// <summary>
		/// Raises the changing notice only when handlers are attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raises the changed notice with the property name only when handlers are attached.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	#endregion
	
	#region InvoiceAccount
	
	[Table(Name="dbo.ArpAccount")]
	public partial class InvoiceAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{		
		/// <summary>
		/// Shared empty-name args, used for every PropertyChanging raise in this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key mapped to the account table; like DbPayModeId, the database assigns it on
		/// insert.
		/// </summary>
		private int _ArpAccId;
		
		/// <summary>
		/// Only the key, CompId and AccContact are mapped, so loading this class reads just these
		/// three columns of the account table.
		/// </summary>
		private int _CompId;
		
		private string _AccContact;

		#region Extensibility Method Declarations
		#endregion

		/// <summary>
		/// Construction only runs the optional OnCreated hook.
		/// </summary>
		public InvoiceAccount()
		{
			OnCreated();
		}

		/// <summary>
		/// AutoSync.OnInsert copies the generated identity back into this property after an insert.
		/// </summary>
		[Column(Storage="_ArpAccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ArpAccId
		{
			get
			{
				return this._ArpAccId;
			}
			set
			{
				if ((this._ArpAccId != value))
				{
					this.OnArpAccIdChanging(value);
					this.SendPropertyChanging();
					this._ArpAccId = value;
					this.SendPropertyChanged("ArpAccId");
					this.OnArpAccIdChanged();
				}
			}
		}
		
		[Column(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				// Equality guard as in the other setters: an unchanged value raises no events.
				if ((this._CompId != value))
				{
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable nvarchar(255), so an account may have no contact stored.
		/// </summary>
		[Column(Storage="_AccContact", DbType="nvarchar(255)")]
		public string AccContact
		{
			get
			{
				return this._AccContact;
			}
			set
			{
				if ((this._AccContact != value))
				{
					this.OnAccContactChanging(value);
					this.SendPropertyChanging();
					this._AccContact = value;
					this.SendPropertyChanged("AccContact");
					this.OnAccContactChanged();
				}
			}
		}
						
		public event PropertyChangingEventHandler PropertyChanging;
				
		public event PropertyChangedEventHandler PropertyChanged;

		#region Partial Method Declarations
		
		partial void OnCreated();
		partial void OnArpAccIdChanging(int value);
		partial void OnArpAccIdChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnAccContactChanging(string value);
		partial void OnAccContactChanged();
		
		#endregion

		/// <summary>
		/// Raises the changing notice only when handlers are attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raises the changed notice with the property name only when handlers are attached.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	#endregion
	
	#region PayTerm 

	[Table(Name="dbo.PayTerm")]
	public partial class PayTerm : INotifyPropertyChanging, INotifyPropertyChanged
	{		
		/// <summary>
		/// Shared empty-name args, used for every PropertyChanging raise in this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity key that the database assigns on insert and LINQ to SQL syncs back.
		/// </summary>
		private int _PayTermId;
		
		private string _PayTermCd;
		
		private string _Descr;

		#region Extensibility Method Declarations
		#endregion

		/// <summary>
		/// Construction only runs the optional OnCreated hook.
		/// </summary>
		public PayTerm()
		{
			OnCreated();
		}

		[Column(Storage="_PayTermId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int PayTermId
		{
			get
			{
				return this._PayTermId;
			}
			set
			{
				if ((this._PayTermId != value))
				{
					this.OnPayTermIdChanging(value);
					this.SendPropertyChanging();
					this._PayTermId = value;
					this.SendPropertyChanged("PayTermId");
					this.OnPayTermIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Code column declared NOT NULL with a 20-character limit, which is enforced by the
		/// database, not by the setter.
		/// </summary>
		[Column(Storage="_PayTermCd", DbType="nvarchar(20) NOT NULL", CanBeNull=false)]
		public string PayTermCd
		{
			get
			{
				return this._PayTermCd;
			}
			set
			{
				if ((this._PayTermCd != value))
				{
					this.OnPayTermCdChanging(value);
					this.SendPropertyChanging();
					this._PayTermCd = value;
					this.SendPropertyChanged("PayTermCd");
					this.OnPayTermCdChanged();
				}
			}
		}
		
		/// <summary>
		/// Description column, NOT NULL in the mapping; the setter still accepts null.
		/// </summary>
		[Column(Storage="_Descr", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string Descr
		{
			get
			{
				return this._Descr;
			}
			set
			{
				if ((this._Descr != value))
				{
					this.OnDescrChanging(value);
					this.SendPropertyChanging();
					this._Descr = value;
					this.SendPropertyChanged("Descr");
					this.OnDescrChanged();
				}
			}
		}
						
		public event PropertyChangingEventHandler PropertyChanging;
				
		public event PropertyChangedEventHandler PropertyChanged;

		#region Partial Method Declarations
		
		partial void OnCreated();
		partial void OnPayTermIdChanging(int value);
		partial void OnPayTermIdChanged();
		partial void OnPayTermCdChanging(string value);
		partial void OnPayTermCdChanged();
		partial void OnDescrChanging(string value);
		partial void OnDescrChanged();
		#endregion

		/// <summary>
		/// Raises the changing notice only when handlers are attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raises the changed notice with the property name only when handlers are attached.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	#endregion
	
	#region InvoicePayTerm
	
	[Table]
	public partial class InvoicePayTerm : INotifyPropertyChanging, INotifyPropertyChanged
	{		
		/// <summary>
		/// Shared empty-name args, used for every PropertyChanging raise in this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds only the key and the description, a narrower shape than PayTerm with its code
		/// column.
		/// </summary>
		private int _PayTermId;
		
		private string _Descr;

		#region Extensibility Method Declarations
		#endregion

		/// <summary>
		/// Construction only runs the optional OnCreated hook.
		/// </summary>
		public InvoicePayTerm()
		{
			OnCreated();
		}

		/// <summary>
		/// Marked as a generated identity with AutoSync.OnInsert but without a DbType, so the
		/// column type is inferred from int.
		/// </summary>
		[Column(Storage="_PayTermId", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
		public int PayTermId
		{
			get
			{
				return this._PayTermId;
			}
			set
			{
				if ((this._PayTermId != value))
				{
					this.OnPayTermIdChanging(value);
					this.SendPropertyChanging();
					this._PayTermId = value;
					this.SendPropertyChanged("PayTermId");
					this.OnPayTermIdChanged();
				}
			}
		}
		
		/// <summary>
		/// No DbType is given, so the string column type is inferred; CanBeNull=false marks it
		/// non-nullable for mapping only.
		/// </summary>
		[Column(Storage="_Descr", CanBeNull=false)]
		public string Descr
		{
			get
			{
				return this._Descr;
			}
			set
			{
				if ((this._Descr != value))
				{
					this.OnDescrChanging(value);
					this.SendPropertyChanging();
					this._Descr = value;
					this.SendPropertyChanged("Descr");
					this.OnDescrChanged();
				}
			}
		}
						
		public event PropertyChangingEventHandler PropertyChanging;
				
		public event PropertyChangedEventHandler PropertyChanged;

		#region Partial Method Declarations
		
		partial void OnCreated();
		partial void OnPayTermIdChanging(int value);
		partial void OnPayTermIdChanged();
		partial void OnDescrChanging(string value);
		partial void OnDescrChanged();
		#endregion

		/// <summary>
		/// Raises the changing notice only when handlers are attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raises the changed notice with the property name only when handlers are attached.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Never returns null: a Descr of "30 days net" is returned as is, while a null Descr gives
		/// an empty string, so the term can be shown as display text.
		/// </summary>
		public override string ToString()
		{
			return (Descr == null) ? string.Empty : Descr;
		}
	}	
	
	#endregion							
}
