#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(PayModeDb.PayModeDbMetadata))]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayModeDb")]
	public partial class PayModeDb : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance with an empty property name is reused for every PropertyChanging event.
		/// Listeners therefore learn that something is about to change but not which property; the
		/// name only arrives afterwards through PropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity key. It stays 0 on a new object until an insert is
		/// submitted and the generated value is read back.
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
		/// Nullable backing fields: null here corresponds to NULL in the matching nullable Int
		/// column.
		/// </summary>
		private System.Nullable<int> _PayParmInt1;
		
		private System.Nullable<int> _PayParmInt2;
		
		private System.Nullable<int> _PayParmInt3;
		
		private System.Nullable<int> _BankId;
		
		/// <summary>
		/// Bool fields start as false on a new object, so their Bit NOT NULL columns get false
		/// unless set before insert.
		/// </summary>
		private bool _IsDefault;
		
		private bool _IsActive;
		
		private bool _AlwaysOnCreditNotes;
		
		private System.Nullable<int> _JobInvoiceDefaultReportLayoutId;
		#region Extensibility Method Definitions
		/// <summary>
		/// These partial hooks have no body here, and calls to any that no other part of the class
		/// implements do nothing. OnLoaded and OnValidate are not called anywhere in this file.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		/// <summary>
		/// Each property has a Changing hook that receives the proposed value before it is stored,
		/// and a Changed hook that runs after PropertyChanged has been raised.
		/// </summary>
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
		partial void OnJobInvoiceDefaultReportLayoutIdChanging(System.Nullable<int> value);
		partial void OnJobInvoiceDefaultReportLayoutIdChanged();
		#endregion

		/// <summary>
		/// Raised by the column setters, but only when the new value differs from the stored one.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
   
		/// <summary>
		/// Fields keep their default values; OnCreated is the only place to set initial values, and
		/// it runs before the caller can assign any property.
		/// </summary>
		public PayModeDb()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Checks for subscribers before raising, so with none attached the call does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this builds a new argument object per call so that it can
		/// carry the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Identity primary key. IsDbGenerated means the database assigns the value, and
		/// AutoSync.OnInsert copies that value back into _DbPayModeId after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DbPayModeId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int DbPayModeId
		{
			get
			{
				return this._DbPayModeId;
			}
			set
			{
				// Equality guard: assigning the current value raises no events and calls no hooks,
				// so the entity is not reported as changed.
				if ((this._DbPayModeId != value))
				{
					// The order matters to listeners. The Changing hook and PropertyChanging run
					// while the old value is still stored; PropertyChanged and the Changed hook
					// run after the new value is in place.
					this.OnDbPayModeIdChanging(value);
					this.SendPropertyChanging();
					this._DbPayModeId = value;
					this.SendPropertyChanged("DbPayModeId");
					this.OnDbPayModeIdChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false and the 20-character size only describe the column. The setter accepts
		/// any string, including null, and leaves length and null checks to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DbPayModeNo", DbType="nvarchar(20) NOT NULL", CanBeNull=false)]
		public string DbPayModeNo
		{
			get
			{
				return this._DbPayModeNo;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance counts as no change.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DbPayModeName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// Stored as a plain required Int; this class gives the number no range or meaning.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DbPayMethod", DbType="Int NOT NULL")]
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
		
		/// <summary>
		/// Required Int column; a new object holds 0 here until the property is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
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
		/// Optional text column, with no CanBeNull=false, so null maps to NULL. The 500-character
		/// size in DbType is not enforced by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayTextInvoice", DbType="nvarchar(500)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayTextCreditnote", DbType="nvarchar(500)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayLabel", DbType="nvarchar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayAccNo", DbType="nvarchar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayDbAnnotationLayout", DbType="nvarchar(255)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayParmInt1", DbType="Int")]
		public System.Nullable<int> PayParmInt1
		{
			get
			{
				return this._PayParmInt1;
			}
			set
			{
				// Lifted comparison on int?. Null against null counts as equal and raises nothing,
				// while null against 5, or 5 against null, counts as a change.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayParmInt2", DbType="Int")]
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayParmInt3", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankId", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefault", DbType="Bit NOT NULL")]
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
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AlwaysOnCreditNotes", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobInvoiceDefaultReportLayoutId", DbType="Int")]
		public System.Nullable<int> JobInvoiceDefaultReportLayoutId
		{
			get
			{
				return this._JobInvoiceDefaultReportLayoutId;
			}
			set
			{
				if ((this._JobInvoiceDefaultReportLayoutId != value))
				{
					this.OnJobInvoiceDefaultReportLayoutIdChanging(value);
					this.SendPropertyChanging();
					this._JobInvoiceDefaultReportLayoutId = value;
					this.SendPropertyChanged("JobInvoiceDefaultReportLayoutId");
					this.OnJobInvoiceDefaultReportLayoutIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Companion class named in the MetadataType attribute on PayModeDb. DataAnnotations reads
		/// attributes from its properties and applies them to the entity properties of the same
		/// name; here none of them carry attributes.
		/// </summary>
		internal sealed class PayModeDbMetadata
		{
			
			public bool AlwaysOnCreditNotes { get; set; }
			
			public System.Nullable<int> BankId { get; set; }
			
			public int CompId { get; set; }
			
			public int DbPayMethod { get; set; }
			
			public int DbPayModeId { get; set; }
			
			public string DbPayModeName { get; set; }
			
			public string DbPayModeNo { get; set; }
			
			public bool IsActive { get; set; }
			
			public bool IsDefault { get; set; }
			
			public System.Nullable<int> JobInvoiceDefaultReportLayoutId { get; set; }
			
			public string PayAccNo { get; set; }
			
			public string PayDbAnnotationLayout { get; set; }
			
			public string PayLabel { get; set; }
			
			public System.Nullable<int> PayParmInt1 { get; set; }
			
			public System.Nullable<int> PayParmInt2 { get; set; }
			
			public System.Nullable<int> PayParmInt3 { get; set; }
			
			public string PayTextCreditnote { get; set; }
			
			public string PayTextInvoice { get; set; }
			
			/// <summary>
			/// The private constructor stops code outside the class from creating instances, so
			/// only the member declarations matter.
			/// </summary>
			private PayModeDbMetadata()
			{
			}
		}
	}
}
#pragma warning restore 1591
