/*
 * Maps rows of dbo.Bank to Bank objects and links each bank to a PayModeCrComp parent by matching
 * CompId to CompId through an EntityRef. The plain column setters share one pattern: skip an equal
 * value, call a partial Changing hook, raise PropertyChanging, store the value, raise
 * PropertyChanged and call a Changed hook. CompId and PayModeCrComp guard each other. Once the
 * parent reference has been loaded or assigned, CompId can change only by assigning a new parent.
 * That setter also adds the bank to the new parent's Banks collection and removes it from the old
 * one's. ToString shows BankTitle.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Bank")]
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(Bank.BankMetadata))]
	public partial class Bank : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// Every PropertyChanging event passes this one shared instance with an empty property
		/// name. Listeners learn that the bank is about to change but not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _BankId;
		
		private int _CompId;
		
		private string _BankCd;
		
		private string _BankTitle;

		/// <summary>
		/// Nullable fields hold null for a NULL column. The setters compare with lifted !=, so null
		/// to null is no change, while null to 5 fires the hooks and events.
		/// </summary>
		private System.Nullable<int> _AccId;
		
		private string _RegNo;
		
		private string _AccountNo;
		
		private string _SwiftBIC;
		
		private string _IBAN;
		
		private string _BankCode;
		
		private bool _UseAsCreditor;

		private System.Nullable<int> _ArpVatId;

		private System.Nullable<int> _JournHdrId;

		/// <summary>
		/// Holds the parent PayModeCrComp. A default EntityRef has nothing loaded or assigned,
		/// which is what lets CompId be set freely on a newly built Bank.
		/// </summary>
		private EntityRef<PayModeCrComp> _PayModeCrComp;
		
    #region Extensibility Method Definitions
		/// <summary>
		/// These partial hooks do nothing unless another part of this partial class gives them a
		/// body. Each Changing hook sees the new value before it is stored.
		/// </summary>
		partial void OnCreated();
		partial void OnBankIdChanging(int value);
		partial void OnBankIdChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnBankCdChanging(string value);
		partial void OnBankCdChanged();
		partial void OnBankTitleChanging(string value);
		partial void OnBankTitleChanged();
		partial void OnAccIdChanging(System.Nullable<int> value);
		partial void OnAccIdChanged();
		partial void OnRegNoChanging(string value);
		partial void OnRegNoChanged();
		partial void OnAccountNoChanging(string value);
		partial void OnAccountNoChanged();
		partial void OnSwiftBICChanging(string value);
		partial void OnSwiftBICChanged();
		partial void OnIBANChanging(string value);
		partial void OnIBANChanged();
		partial void OnBankCodeChanging(string value);
		partial void OnBankCodeChanged();
		partial void OnUseAsCreditorChanging(bool value);
		partial void OnUseAsCreditorChanged();
		partial void OnArpVatIdChanging(System.Nullable<int> value);
		partial void OnArpVatIdChanged();
		partial void OnJournHdrIdChanging(System.Nullable<int> value);
		partial void OnJournHdrIdChanged();
		#endregion
		
		public Bank() {
			// The reference is reset to an empty EntityRef before OnCreated runs, so any OnCreated
			// body sees a Bank with no parent.
			this._PayModeCrComp = default(EntityRef<PayModeCrComp>);
			OnCreated();
		}
		
		/// <summary>
		/// This is an identity key assigned by the database on insert and copied back by AutoSync.
		/// A new Bank holds 0 until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int BankId {
			get {
				return this._BankId;
			}
			set {
				if ((this._BankId != value)) {
					this.OnBankIdChanging(value);
					this.SendPropertyChanging();
					this._BankId = value;
					this.SendPropertyChanged("BankId");
					this.OnBankIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
		public int CompId {
			get {
				return this._CompId;
			}
			set {
				if ((this._CompId != value)) {
					// Changing the key directly would leave it out of step with a loaded or
					// assigned parent, so ForeignKeyReferenceAlreadyHasValueException is thrown
					// before any hook or event fires. For example, after assigning a parent whose
					// CompId is 7, setting CompId to 8 throws, while setting 7 again is skipped by
					// the equality check.
					if (this._PayModeCrComp.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The lengths in DbType (10 here, 11 for SwiftBIC, 50 or 255 elsewhere) are declared for
		/// the column only. These setters store longer strings without checking their length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankCd", DbType="nvarchar(10) NOT NULL", CanBeNull=false)]
		public string BankCd {
			get {
				return this._BankCd;
			}
			set {
				if ((this._BankCd != value)) {
					this.OnBankCdChanging(value);
					this.SendPropertyChanging();
					this._BankCd = value;
					this.SendPropertyChanged("BankCd");
					this.OnBankCdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankTitle", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string BankTitle {
			get {
				return this._BankTitle;
			}
			set {
				if ((this._BankTitle != value)) {
					this.OnBankTitleChanging(value);
					this.SendPropertyChanging();
					this._BankTitle = value;
					this.SendPropertyChanged("BankTitle");
					this.OnBankTitleChanged();
				}
			}
		}
		
		/// <summary>
		/// AccId, ArpVatId and JournHdrId map nullable Int columns with no association in this
		/// class, so their setters perform no foreign-key check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int")]
		public System.Nullable<int> AccId {
			get {
				return this._AccId;
			}
			set {
				if ((this._AccId != value)) {
					this.OnAccIdChanging(value);
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
					this.OnAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegNo", DbType="nvarchar(50)")]
		public string RegNo {
			get {
				return this._RegNo;
			}
			set {
				if ((this._RegNo != value)) {
					this.OnRegNoChanging(value);
					this.SendPropertyChanging();
					this._RegNo = value;
					this.SendPropertyChanged("RegNo");
					this.OnRegNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountNo", DbType="nvarchar(50)")]
		public string AccountNo {
			get {
				return this._AccountNo;
			}
			set {
				if ((this._AccountNo != value)) {
					this.OnAccountNoChanging(value);
					this.SendPropertyChanging();
					this._AccountNo = value;
					this.SendPropertyChanged("AccountNo");
					this.OnAccountNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwiftBIC", DbType="nvarchar(11)")]
		public string SwiftBIC {
			get {
				return this._SwiftBIC;
			}
			set {
				if ((this._SwiftBIC != value)) {
					this.OnSwiftBICChanging(value);
					this.SendPropertyChanging();
					this._SwiftBIC = value;
					this.SendPropertyChanged("SwiftBIC");
					this.OnSwiftBICChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IBAN", DbType="nvarchar(50)")]
		public string IBAN {
			get {
				return this._IBAN;
			}
			set {
				if ((this._IBAN != value)) {
					this.OnIBANChanging(value);
					this.SendPropertyChanging();
					this._IBAN = value;
					this.SendPropertyChanged("IBAN");
					this.OnIBANChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankCode", DbType="nvarchar(10)")]
		public string BankCode {
			get {
				return this._BankCode;
			}
			set {
				if ((this._BankCode != value)) {
					this.OnBankCodeChanging(value);
					this.SendPropertyChanging();
					this._BankCode = value;
					this.SendPropertyChanged("BankCode");
					this.OnBankCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is Bit NOT NULL, and a new Bank starts with the bool default false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseAsCreditor", DbType="Bit NOT NULL")]
		public bool UseAsCreditor {
			get {
				return this._UseAsCreditor;
			}
			set {
				if ((this._UseAsCreditor != value)) {
					this.OnUseAsCreditorChanging(value);
					this.SendPropertyChanging();
					this._UseAsCreditor = value;
					this.SendPropertyChanged("UseAsCreditor");
					this.OnUseAsCreditorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatId", DbType="Int")]
		public System.Nullable<int> ArpVatId {
			get {
				return this._ArpVatId;
			}
			set {
				if ((this._ArpVatId != value)) {
					this.OnArpVatIdChanging(value);
					this.SendPropertyChanging();
					this._ArpVatId = value;
					this.SendPropertyChanged("ArpVatId");
					this.OnArpVatIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournHdrId", DbType="Int")]
		public System.Nullable<int> JournHdrId {
			get {
				return this._JournHdrId;
			}
			set {
				if ((this._JournHdrId != value)) {
					this.OnJournHdrIdChanging(value);
					this.SendPropertyChanging();
					this._JournHdrId = value;
					this.SendPropertyChanged("JournHdrId");
					this.OnJournHdrIdChanged();
				}
			}
		}

		/// <summary>
		/// Only the PayModeCrComp side of the link is declared here. The association keys on
		/// CompId, and the reverse side is the parent's Banks collection.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PayModeCrComp_Bank", Storage="_PayModeCrComp", ThisKey="CompId", OtherKey="CompId", IsForeignKey=true)]
		public PayModeCrComp PayModeCrComp {
			get {
				return this._PayModeCrComp.Entity;
			}
			set {
				PayModeCrComp previousValue = this._PayModeCrComp.Entity;
				// The setter also runs for the same value when nothing has been loaded or assigned
				// yet. This means a first assignment of null still sets the reference.
				if (((previousValue != value) 
							|| (this._PayModeCrComp.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// The old reference is cleared before this bank is removed from the previous
					// parent's Banks collection.
					if ((previousValue != null)) {
						this._PayModeCrComp.Entity = null;
						previousValue.Banks.Remove(this);
					}
					this._PayModeCrComp.Entity = value;
					if ((value != null)) {
						value.Banks.Add(this);
						// The field is written directly rather than through the CompId property.
						// This avoids the foreign-key guard's exception and fires no CompId hooks
						// or events; only the PayModeCrComp change is announced. For example,
						// assigning a parent whose CompId is 7 adds this bank to its Banks and
						// makes CompId 7.
						this._CompId = value.CompId;
					}
					else {
						// Assigning null clears the key to 0.
						this._CompId = default(int);
					}
					this.SendPropertyChanged("PayModeCrComp");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Returns null while BankTitle has not been set.
		/// </summary>
		public override string ToString() {
			return BankTitle;
		}

		/// <summary>
		/// This is the DataAnnotations metadata class named by the MetadataType attribute on Bank.
		/// Its properties mirror the entity's by name and type but carry no attributes here, and
		/// its private constructor prevents creation from outside.
		/// </summary>
		internal sealed class BankMetadata
		{
			
			private BankMetadata() {
			}

			public System.Nullable<int> AccId { get; set; }
			
			public string AccountNo { get; set; }
			
			public System.Nullable<int> ArpVatId { get; set; }
			
			public string BankCd { get; set; }
			
			public string BankCode { get; set; }
			
			public int BankId { get; set; }
			
			public string BankTitle { get; set; }
			
			public int CompId { get; set; }
			
			public string IBAN { get; set; }
			
			public System.Nullable<int> JournHdrId { get; set; }
			
			public PayModeCrComp PayModeCrComp { get; set; }
			
			public string RegNo { get; set; }
			
			public string SwiftBIC { get; set; }
			
			public bool UseAsCreditor { get; set; }
		}
	}
}
