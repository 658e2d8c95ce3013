/*
 * Maps four database tables to LINQ to SQL entity classes whose changes a DataContext can track.
 * ArpTran links to a VendorInvoice through the pair CompId and VouchNo. ArpListBalance and
 * EntryApproverInitial each link to an ArpAccount, and ArpPayCheque links to an ArpPaySettle
 * through ArpPayPaymentId. Each scalar setter returns early when the value is unchanged; otherwise
 * it raises PropertyChanging, stores the value, then raises PropertyChanged. Each association
 * setter keeps both ends in step and copies the partner's key into the local key fields. Once an
 * association is loaded or assigned, the matching key setters throw, so keys must be changed
 * through the association.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
	/// <summary>
	/// One row of dbo.ArpTrans. Its association to VendorInvoice is one-to-one in this code,
	/// because the invoice side is given a single ArpTrans reference rather than a collection.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpTrans")]
	public class ArpTran : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every change notification of this class, so no event-args object is allocated
		/// per change. The property name is empty, so PropertyChanging listeners learn only that
		/// this entity is about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ArpTransId;
		
		private int _ArpAccId;
		
		private int _CompId;
		
		private string _VouchNo;
		
		private bool _PaymentOnHold;
		
		private string _PaymentOnHoldComment;
		
		private System.Nullable<int> _PaymentOnHoldStat;
		
		private System.Nullable<int> _PaymentOnHoldUserId;
		
		/// <summary>
		/// Holds the associated VendorInvoice and records whether it has been loaded or assigned.
		/// The CompId and VouchNo setters check that flag before allowing a change.
		/// </summary>
		private EntityRef<VendorInvoice> _VendorInvoice;

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public ArpTran()
		{
			this._VendorInvoice = default(EntityRef<VendorInvoice>);
		}
		
		/// <summary>
		/// Identity primary key filled by the database; AutoSync.OnInsert reads the generated value
		/// back into this field after an insert. Unlike the key columns below, its setter has no
		/// association guard.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpTransId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ArpTransId
		{
			get
			{
				return this._ArpTransId;
			}
			set
			{
				// Assigning the current value raises no events, so the change tracker does not see
				// an unchanged column as modified.
				if ((this._ArpTransId != value))
				{
					// PropertyChanging must come before the field is written, because the tracker
					// uses that moment to keep the original value; writing first would make it
					// record the new value as the original.
					this.SendPropertyChanging();
					this._ArpTransId = value;
					this.SendPropertyChanged("ArpTransId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int NOT NULL")]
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
					this.SendPropertyChanging();
					this._ArpAccId = value;
					this.SendPropertyChanged("ArpAccId");
				}
			}
		}
		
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
					// CompId is half of the key to VendorInvoice; once that association is loaded
					// or assigned, changing the key directly would disagree with the referenced
					// invoice, so the setter throws and the association property must be used
					// instead.
					if (this._VendorInvoice.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string VouchNo
		{
			get
			{
				return this._VouchNo;
			}
			set
			{
				// String != compares by content, so assigning an equal but distinct string
				// instance raises no events.
				if ((this._VouchNo != value))
				{
					if (this._VendorInvoice.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._VouchNo = value;
					this.SendPropertyChanged("VouchNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentOnHold", DbType="Bit NOT NULL")]
		public bool PaymentOnHold
		{
			get
			{
				return this._PaymentOnHold;
			}
			set
			{
				if ((this._PaymentOnHold != value))
				{
					this.SendPropertyChanging();
					this._PaymentOnHold = value;
					this.SendPropertyChanged("PaymentOnHold");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentOnHoldComment", DbType="NVarChar(2048)")]
		public string PaymentOnHoldComment
		{
			get
			{
				return this._PaymentOnHoldComment;
			}
			set
			{
				if ((this._PaymentOnHoldComment != value))
				{
					this.SendPropertyChanging();
					this._PaymentOnHoldComment = value;
					this.SendPropertyChanged("PaymentOnHoldComment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentOnHoldStat", DbType="Int")]
		public System.Nullable<int> PaymentOnHoldStat
		{
			get
			{
				return this._PaymentOnHoldStat;
			}
			set
			{
				// The lifted != on nullable ints treats null and 0 as different and two nulls as
				// equal, so clearing a null field again raises no events.
				if ((this._PaymentOnHoldStat != value))
				{
					this.SendPropertyChanging();
					this._PaymentOnHoldStat = value;
					this.SendPropertyChanged("PaymentOnHoldStat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentOnHoldUserId", DbType="Int")]
		public System.Nullable<int> PaymentOnHoldUserId
		{
			get
			{
				return this._PaymentOnHoldUserId;
			}
			set
			{
				if ((this._PaymentOnHoldUserId != value))
				{
					this.SendPropertyChanging();
					this._PaymentOnHoldUserId = value;
					this.SendPropertyChanged("PaymentOnHoldUserId");
				}
			}
		}
		
		/// <summary>
		/// Composite foreign key: both CompId and VouchNo of this row must match the same pair on
		/// the invoice.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VendorInvoice_ArpTran", Storage="_VendorInvoice", ThisKey="CompId,VouchNo", OtherKey="CompId,VouchNo", IsForeignKey=true)]
		public VendorInvoice VendorInvoice
		{
			get
			{
				return this._VendorInvoice.Entity;
			}
			set
			{
				VendorInvoice previousValue = this._VendorInvoice.Entity;
				// Besides a real change, the body also runs when nothing has been loaded or
				// assigned yet. That way even a first assignment of null marks the reference as
				// assigned and raises the events.
				if (((previousValue != value) 
							|| (this._VendorInvoice.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Detaches from the old invoice: this side is cleared first, then the old
					// invoice's back reference is reset, so neither end still points at the other.
					if ((previousValue != null))
					{
						this._VendorInvoice.Entity = null;
						previousValue.ArpTrans = null;
					}
					this._VendorInvoice.Entity = value;
					if ((value != null))
					{
						// Setting the new invoice's back reference to this row keeps the
						// one-to-one link consistent from both ends.
						value.ArpTrans = this;
						// Keys are written to the backing fields rather than through CompId and
						// VouchNo, whose setters would now throw because the reference counts as
						// assigned. For example, an invoice with CompId 3 and VouchNo "V-17"
						// leaves this row with those same two values. No separate change events
						// are raised for the key columns.
						this._CompId = value.CompId;
						this._VouchNo = value.VouchNo;
					}
					else
					{
						// Clearing the association resets the keys to 0 and null, even though
						// VouchNo is mapped as a NOT NULL column.
						this._CompId = default(int);
						this._VouchNo = default(string);
					}
					this.SendPropertyChanged("VendorInvoice");
				}
			}
		}
		
		/// <summary>
		/// Virtual so a subclass can add work before each change. It raises nothing when no
		/// listener is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, this one names the property that changed and allocates new
		/// event args on each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// One row of dbo.ArpListBalance, keyed by the account it belongs to. Its ArpAccId serves as
	/// both primary key and foreign key to ArpAccount.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpListBalance")]
	public class ArpListBalance : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ArpAccId;
		
		private System.Nullable<decimal> _RemAmtTotal;
		
		private System.Nullable<decimal> _RemAmtDue;
		
		private string _ArpGrpTitle;
		
		private EntityRef<ArpAccount> _ArpAccount;

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public ArpListBalance()
		{
			this._ArpAccount = default(EntityRef<ArpAccount>);
		}
		
		/// <summary>
		/// Primary key guarded like a foreign key: once ArpAccount is loaded or assigned, this
		/// setter throws, so a balance row cannot be moved to another account by editing the id.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					if (this._ArpAccount.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ArpAccId = value;
					this.SendPropertyChanged("ArpAccId");
				}
			}
		}
		
		/// <summary>
		/// Money column mapped to a nullable decimal, so a database NULL stays null instead of
		/// becoming 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemAmtTotal", DbType="Money")]
		public System.Nullable<decimal> RemAmtTotal
		{
			get
			{
				return this._RemAmtTotal;
			}
			set
			{
				if ((this._RemAmtTotal != value))
				{
					this.SendPropertyChanging();
					this._RemAmtTotal = value;
					this.SendPropertyChanged("RemAmtTotal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemAmtDue", DbType="Money")]
		public System.Nullable<decimal> RemAmtDue
		{
			get
			{
				return this._RemAmtDue;
			}
			set
			{
				if ((this._RemAmtDue != value))
				{
					this.SendPropertyChanging();
					this._RemAmtDue = value;
					this.SendPropertyChanged("RemAmtDue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpGrpTitle", DbType="nvarchar(255)")]
		public string ArpGrpTitle
		{
			get
			{
				return this._ArpGrpTitle;
			}
			set
			{
				if ((this._ArpGrpTitle != value))
				{
					this.SendPropertyChanging();
					this._ArpGrpTitle = value;
					this.SendPropertyChanged("ArpGrpTitle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpAccount_ArpListBalance", Storage="_ArpAccount", ThisKey="ArpAccId", OtherKey="ArpAccId", IsForeignKey=true)]
		public ArpAccount ArpAccount
		{
			get
			{
				return this._ArpAccount.Entity;
			}
			set
			{
				ArpAccount previousValue = this._ArpAccount.Entity;
				if (((previousValue != value) 
							|| (this._ArpAccount.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ArpAccount.Entity = null;
						previousValue.ArpListBalances = null;
					}
					this._ArpAccount.Entity = value;
					if ((value != null))
					{
						// The account receives this row through its single ArpListBalances
						// reference, despite the plural name. The account's ArpAccId is then
						// copied into this row's key.
						value.ArpListBalances = this;
						this._ArpAccId = value.ArpAccId;
					}
					else
					{
						this._ArpAccId = default(int);
					}
					this.SendPropertyChanged("ArpAccount");
				}
			}
		}
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// One row of dbo.ArpPayCheque, tied to an ArpPaySettle through the nullable ArpPayPaymentId.
	/// ArpPayId and CompId are plain columns with no association guard.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpPayCheque")]
	public class ArpPayCheque : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ChequeId;
		
		private string _ChequeNo;
		
		private System.Nullable<System.DateTime> _ChequeDate;
		
		private System.Nullable<int> _ArpPayPaymentId;
		
		private System.Nullable<int> _ArpPayId;
		
		private System.Nullable<int> _CompId;
		
		private EntityRef<ArpPaySettle> _ArpPaySettle;

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public ArpPayCheque()
		{
			this._ArpPaySettle = default(EntityRef<ArpPaySettle>);
		}
		
		/// <summary>
		/// Identity key generated by the database and synced back after insert, as in ArpTran.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChequeId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ChequeId
		{
			get
			{
				return this._ChequeId;
			}
			set
			{
				if ((this._ChequeId != value))
				{
					this.SendPropertyChanging();
					this._ChequeId = value;
					this.SendPropertyChanged("ChequeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChequeNo", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string ChequeNo
		{
			get
			{
				return this._ChequeNo;
			}
			set
			{
				if ((this._ChequeNo != value))
				{
					this.SendPropertyChanging();
					this._ChequeNo = value;
					this.SendPropertyChanged("ChequeNo");
				}
			}
		}
		
		/// <summary>
		/// The SQL date type stores no time of day, so any time part set here is not kept in the
		/// database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChequeDate", DbType="Date")]
		public System.Nullable<System.DateTime> ChequeDate
		{
			get
			{
				return this._ChequeDate;
			}
			set
			{
				if ((this._ChequeDate != value))
				{
					this.SendPropertyChanging();
					this._ChequeDate = value;
					this.SendPropertyChanged("ChequeDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpPayPaymentId", DbType="Int")]
		public System.Nullable<int> ArpPayPaymentId
		{
			get
			{
				return this._ArpPayPaymentId;
			}
			set
			{
				// Guarded like the other foreign keys; once ArpPaySettle is loaded or assigned,
				// the id can only change by assigning a different settle.
				if ((this._ArpPayPaymentId != value))
				{
					if (this._ArpPaySettle.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._ArpPayPaymentId = value;
					this.SendPropertyChanged("ArpPayPaymentId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpPayId", DbType="Int")]
		public System.Nullable<int> ArpPayId
		{
			get
			{
				return this._ArpPayId;
			}
			set
			{
				if ((this._ArpPayId != value))
				{
					this.SendPropertyChanging();
					this._ArpPayId = value;
					this.SendPropertyChanged("ArpPayId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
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
		
		/// <summary>
		/// Because the key is nullable, a cheque can exist with no settle. Assigning null below
		/// restores that state.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpPaySettle_ArpPayCheque", Storage="_ArpPaySettle", ThisKey="ArpPayPaymentId", OtherKey="ArpPayPaymentId", IsForeignKey=true)]
		public ArpPaySettle ArpPaySettle
		{
			get
			{
				return this._ArpPaySettle.Entity;
			}
			set
			{
				ArpPaySettle previousValue = this._ArpPaySettle.Entity;
				if (((previousValue != value) 
							|| (this._ArpPaySettle.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ArpPaySettle.Entity = null;
						previousValue.ArpPayCheque = null;
					}
					this._ArpPaySettle.Entity = value;
					if ((value != null))
					{
						value.ArpPayCheque = this;
						this._ArpPayPaymentId = value.ArpPayPaymentId;
					}
					else
					{
						// Clearing the settle sets the key back to null rather than 0, matching
						// the nullable column.
						this._ArpPayPaymentId = default(Nullable<int>);
					}
					this.SendPropertyChanged("ArpPaySettle");
				}
			}
		}
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Has no table name, so LINQ to SQL maps it to a table named after the class. Its columns
	/// carry no DbType, leaving types to the mapping defaults.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute()]
	public class EntryApproverInitial : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _EntryId;
		
		private string _HasApproved;
		
		private string _HasNotApproved;
		
		private EntityRef<ArpAccount> _ArpAccount;

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		public EntryApproverInitial()
		{
			this._ArpAccount = default(EntityRef<ArpAccount>);
		}
		
		/// <summary>
		/// EntryId is the primary key and also takes the account's ArpAccId when ArpAccount is
		/// assigned, so it throws once that association is loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryId", IsPrimaryKey=true)]
		public int EntryId
		{
			get
			{
				return this._EntryId;
			}
			set
			{
				if ((this._EntryId != value))
				{
					if (this._ArpAccount.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._EntryId = value;
					this.SendPropertyChanged("EntryId");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as non-nullable for LINQ to SQL, but this setter itself
		/// still accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasApproved", CanBeNull=false)]
		public string HasApproved
		{
			get
			{
				return this._HasApproved;
			}
			set
			{
				if ((this._HasApproved != value))
				{
					this.SendPropertyChanging();
					this._HasApproved = value;
					this.SendPropertyChanged("HasApproved");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasNotApproved", CanBeNull=false)]
		public string HasNotApproved
		{
			get
			{
				return this._HasNotApproved;
			}
			set
			{
				if ((this._HasNotApproved != value))
				{
					this.SendPropertyChanging();
					this._HasNotApproved = value;
					this.SendPropertyChanged("HasNotApproved");
				}
			}
		}
		
		/// <summary>
		/// ThisKey EntryId is matched against the account's ArpAccId, so this row shares its key
		/// value with exactly one account.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpAccount_EntryApproverInitial", Storage="_ArpAccount", ThisKey="EntryId", OtherKey="ArpAccId", IsForeignKey=true)]
		public ArpAccount ArpAccount
		{
			get
			{
				return this._ArpAccount.Entity;
			}
			set
			{
				ArpAccount previousValue = this._ArpAccount.Entity;
				if (((previousValue != value) 
							|| (this._ArpAccount.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._ArpAccount.Entity = null;
						previousValue.EntryApproverInitial = null;
					}
					this._ArpAccount.Entity = value;
					if ((value != null))
					{
						value.EntryApproverInitial = this;
						// Assigning an account with ArpAccId 42 sets EntryId to 42, bypassing the
						// EntryId setter, which would throw at this point.
						this._EntryId = value.ArpAccId;
					}
					else
					{
						this._EntryId = default(int);
					}
					this.SendPropertyChanged("ArpAccount");
				}
			}
		}
		
		/// <summary>
		/// Identical in behaviour to the notification helpers of the other three classes in this
		/// namespace. The shared static args again leave the property name empty.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
