/*
 * Maps rows of three database tables onto LINQ to SQL entity classes, so that a DataContext can
 * load them, track their changes and save them. The tables hold account groups, payment terms and
 * payment modes. Account groups are mapped twice: once with a child collection of ArpAccount and
 * once without it. Every mapped property setter follows the same sequence: return if the value is
 * unchanged, call the partial Changing hook, raise PropertyChanging, store the field, raise
 * PropertyChanged with the property name, then call the partial Changed hook. Each class that owns
 * an EntitySet of ArpAccount gives it attach and detach callbacks, so adding or removing a child
 * also sets or clears that child's back-reference.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpAccGrp")]
	public partial class ArpAccGrp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise in
		/// this class. Listeners therefore learn that the object is about to change, but not which
		/// property. A DataContext tracking the entity can use this signal to keep the original
		/// values before the first edit.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Primary key. On a new object it stays 0 until the database assigns the identity value on
		/// insert.
		/// </summary>
		private int _ArpAccGrpId;
		
		private int _CompId;
		
		private string _ArpAccGrpCd;

		private string _Title;

		private System.Nullable<int> _DebtorAccId;

		private System.Nullable<int> _CreditorAccId;

		private System.Nullable<int> _RemFeeAccId;

		private System.Nullable<int> _TmpId;

		private string _ExtCode;
		
		/// <summary>
		/// Holds the accounts whose ArpAccGrpId equals this group's key. It is created once in the
		/// constructor and never replaced, because the ArpAccounts setter only reassigns its
		/// contents.
		/// </summary>
		private EntitySet<ArpAccount> _ArpAccounts;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// Hooks that another part of this partial class may implement to validate or react to
		/// changes; if none does, the calls in the setters have no effect. A Changing hook receives
		/// the new value before it is stored, and a Changed hook runs after PropertyChanged has
		/// been raised.
		/// </summary>
		partial void OnArpAccGrpIdChanging(int value);
		partial void OnArpAccGrpIdChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnArpAccGrpCdChanging(string value);
		partial void OnArpAccGrpCdChanged();
		partial void OnTitleChanging(string value);
		partial void OnTitleChanged();
		partial void OnDebtorAccIdChanging(System.Nullable<int> value);
		partial void OnDebtorAccIdChanged();
		partial void OnCreditorAccIdChanging(System.Nullable<int> value);
		partial void OnCreditorAccIdChanged();
		partial void OnRemFeeAccIdChanging(System.Nullable<int> value);
		partial void OnRemFeeAccIdChanged();
		partial void OnTmpIdChanging(System.Nullable<int> value);
		partial void OnTmpIdChanged();
		partial void OnExtCodeChanging(string value);
		partial void OnExtCodeChanged();
		#endregion
		
		public override string ToString()
		{
			// Returns Title for display. On a newly constructed group Title is still null, so
			// calling ToString on it throws NullReferenceException.
			return Title.ToString();
		}

		public ArpAccGrp()
		{
			// The callbacks run whenever an account enters or leaves this set, whether through
			// Add, Remove or Assign. They keep each account's ArpAccGrp reference in step with
			// membership of the collection.
			this._ArpAccounts = new EntitySet<ArpAccount>(new Action<ArpAccount>(this.attach_ArpAccounts), new Action<ArpAccount>(this.detach_ArpAccounts));
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert makes LINQ to SQL read the identity value back
		/// after an insert and write it through Storage into _ArpAccGrpId. No code needs to set
		/// this property before submitting a new group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccGrpId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ArpAccGrpId
		{
			get
			{
				return this._ArpAccGrpId;
			}
			set
			{
				// Equal values return early with no hooks and no events, so listeners and change
				// tracking only see real changes.
				if ((this._ArpAccGrpId != value))
				{
					this.OnArpAccGrpIdChanging(value);
					// PropertyChanging must be raised before the field is overwritten, so that a
					// listener which copies the current state still sees the old value.
					this.SendPropertyChanging();
					this._ArpAccGrpId = value;
					this.SendPropertyChanged("ArpAccGrpId");
					this.OnArpAccGrpIdChanged();
				}
			}
		}
		
		/// <summary>
		/// The column is NOT NULL. As an int, the field defaults to 0 on a new object, and nothing
		/// here checks that a real value was set before insert.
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
		/// The column allows at most 10 characters and no null. This setter checks neither, so
		/// enforcement rests with the mapping and the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccGrpCd", DbType="nvarchar(10) NOT NULL", CanBeNull=false)]
		public string ArpAccGrpCd
		{
			get
			{
				return this._ArpAccGrpCd;
			}
			set
			{
				// For strings, != compares contents, not references. A different string instance
				// with the same characters counts as unchanged and raises nothing.
				if ((this._ArpAccGrpCd != value))
				{
					this.OnArpAccGrpCdChanging(value);
					this.SendPropertyChanging();
					this._ArpAccGrpCd = value;
					this.SendPropertyChanged("ArpAccGrpCd");
					this.OnArpAccGrpCdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				// For example, setting Title from "Cash" to "Cash" stops here; setting it to
				// "Bank" runs the full hook and event sequence.
				if ((this._Title != value))
				{
					this.OnTitleChanging(value);
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
					this.OnTitleChanged();
				}
			}
		}
		
		/// <summary>
		/// Optional integer column; the field is null on a new object, which maps to a database
		/// NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorAccId", DbType="Int")]
		public System.Nullable<int> DebtorAccId
		{
			get
			{
				return this._DebtorAccId;
			}
			set
			{
				// The comparison on Nullable<int> is lifted: null against 5 is unequal, so the
				// change goes through, while null against null is equal, so nothing is raised.
				if ((this._DebtorAccId != value))
				{
					this.OnDebtorAccIdChanging(value);
					this.SendPropertyChanging();
					this._DebtorAccId = value;
					this.SendPropertyChanged("DebtorAccId");
					this.OnDebtorAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorAccId", DbType="Int")]
		public System.Nullable<int> CreditorAccId
		{
			get
			{
				return this._CreditorAccId;
			}
			set
			{
				if ((this._CreditorAccId != value))
				{
					this.OnCreditorAccIdChanging(value);
					this.SendPropertyChanging();
					this._CreditorAccId = value;
					this.SendPropertyChanged("CreditorAccId");
					this.OnCreditorAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemFeeAccId", DbType="Int")]
		public System.Nullable<int> RemFeeAccId
		{
			get
			{
				return this._RemFeeAccId;
			}
			set
			{
				if ((this._RemFeeAccId != value))
				{
					this.OnRemFeeAccIdChanging(value);
					this.SendPropertyChanging();
					this._RemFeeAccId = value;
					this.SendPropertyChanged("RemFeeAccId");
					this.OnRemFeeAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
		public System.Nullable<int> TmpId
		{
			get
			{
				return this._TmpId;
			}
			set
			{
				if ((this._TmpId != value))
				{
					this.OnTmpIdChanging(value);
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
					this.OnTmpIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Optional text column of at most 50 characters; null is allowed here, unlike ArpAccGrpCd
		/// and Title.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtCode", DbType="nvarchar(50)")]
		public string ExtCode
		{
			get
			{
				return this._ExtCode;
			}
			set
			{
				if ((this._ExtCode != value))
				{
					this.OnExtCodeChanging(value);
					this.SendPropertyChanging();
					this._ExtCode = value;
					this.SendPropertyChanged("ExtCode");
					this.OnExtCodeChanged();
				}
			}
		}
		
		/// <summary>
		/// Links this group to the accounts whose ArpAccGrpId matches this group's ArpAccGrpId.
		/// Because Storage names the field, LINQ to SQL fills the existing set rather than calling
		/// this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ArpAccGrp_ArpAccount", Storage="_ArpAccounts", ThisKey="ArpAccGrpId", OtherKey="ArpAccGrpId")]
		public EntitySet<ArpAccount> ArpAccounts
		{
			get
			{
				return this._ArpAccounts;
			}
			set
			{
				// Assign replaces the set's contents, not the set object itself, so the callbacks
				// wired in the constructor stay in place. Each account that leaves goes through
				// detach_ArpAccounts, and each account that enters goes through
				// attach_ArpAccounts.
				this._ArpAccounts.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the delegate is null, and invoking it would throw; the check
			// makes raising the event optional.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new argument object is created on every raise because it carries the property
				// name, for example "Title".
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Called by the EntitySet when an account is added. It first announces a change on this
		/// group, then points the account's ArpAccGrp at this group, so both sides of the link
		/// refer to each other.
		/// </summary>
		private void attach_ArpAccounts(ArpAccount entity)
		{
			this.SendPropertyChanging();
			entity.ArpAccGrp = this;
		}
		
		/// <summary>
		/// Called by the EntitySet when an account is removed. It announces a change on this group,
		/// then clears the account's ArpAccGrp reference.
		/// </summary>
		private void detach_ArpAccounts(ArpAccount entity)
		{
			this.SendPropertyChanging();
			entity.ArpAccGrp = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpAccGrp")]
	public partial class ArpAccGrp1 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This second mapping of dbo.ArpAccGrp has the same columns but no ArpAccounts set.
		/// Loading it brings no child collection along, and its constructor has nothing to wire.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ArpAccGrpId;
		
		private int _CompId;
		
		private string _ArpAccGrpCd;

		private string _Title;

		private System.Nullable<int> _DebtorAccId;

		private System.Nullable<int> _CreditorAccId;

		private System.Nullable<int> _RemFeeAccId;

		private System.Nullable<int> _TmpId;

		private string _ExtCode;
		
		#region Extensibility Method Definitions
		partial void OnArpAccGrpIdChanging(int value);
		partial void OnArpAccGrpIdChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnArpAccGrpCdChanging(string value);
		partial void OnArpAccGrpCdChanged();
		partial void OnTitleChanging(string value);
		partial void OnTitleChanged();
		partial void OnDebtorAccIdChanging(System.Nullable<int> value);
		partial void OnDebtorAccIdChanged();
		partial void OnCreditorAccIdChanging(System.Nullable<int> value);
		partial void OnCreditorAccIdChanged();
		partial void OnRemFeeAccIdChanging(System.Nullable<int> value);
		partial void OnRemFeeAccIdChanged();
		partial void OnTmpIdChanging(System.Nullable<int> value);
		partial void OnTmpIdChanged();
		partial void OnExtCodeChanging(string value);
		partial void OnExtCodeChanged();
		#endregion

		public override string ToString()
		{
			// Same display rule as the first group class: it throws NullReferenceException while
			// Title is null.
			return Title.ToString();
		}

		public ArpAccGrp1()
		{
		}
		
		/// <summary>
		/// Identity key read back after insert, as in the first group mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccGrpId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ArpAccGrpId
		{
			get
			{
				return this._ArpAccGrpId;
			}
			set
			{
				if ((this._ArpAccGrpId != value))
				{
					this.OnArpAccGrpIdChanging(value);
					this.SendPropertyChanging();
					this._ArpAccGrpId = value;
					this.SendPropertyChanged("ArpAccGrpId");
					this.OnArpAccGrpIdChanged();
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
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Same 10-character, non-null column as in the first mapping, and likewise unchecked by
		/// the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccGrpCd", DbType="nvarchar(10) NOT NULL", CanBeNull=false)]
		public string ArpAccGrpCd
		{
			get
			{
				return this._ArpAccGrpCd;
			}
			set
			{
				if ((this._ArpAccGrpCd != value))
				{
					this.OnArpAccGrpCdChanging(value);
					this.SendPropertyChanging();
					this._ArpAccGrpCd = value;
					this.SendPropertyChanged("ArpAccGrpCd");
					this.OnArpAccGrpCdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.OnTitleChanging(value);
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
					this.OnTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebtorAccId", DbType="Int")]
		public System.Nullable<int> DebtorAccId
		{
			get
			{
				return this._DebtorAccId;
			}
			set
			{
				if ((this._DebtorAccId != value))
				{
					this.OnDebtorAccIdChanging(value);
					this.SendPropertyChanging();
					this._DebtorAccId = value;
					this.SendPropertyChanged("DebtorAccId");
					this.OnDebtorAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorAccId", DbType="Int")]
		public System.Nullable<int> CreditorAccId
		{
			get
			{
				return this._CreditorAccId;
			}
			set
			{
				if ((this._CreditorAccId != value))
				{
					this.OnCreditorAccIdChanging(value);
					this.SendPropertyChanging();
					this._CreditorAccId = value;
					this.SendPropertyChanged("CreditorAccId");
					this.OnCreditorAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemFeeAccId", DbType="Int")]
		public System.Nullable<int> RemFeeAccId
		{
			get
			{
				return this._RemFeeAccId;
			}
			set
			{
				if ((this._RemFeeAccId != value))
				{
					this.OnRemFeeAccIdChanging(value);
					this.SendPropertyChanging();
					this._RemFeeAccId = value;
					this.SendPropertyChanged("RemFeeAccId");
					this.OnRemFeeAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpId", DbType="Int")]
		public System.Nullable<int> TmpId
		{
			get
			{
				return this._TmpId;
			}
			set
			{
				if ((this._TmpId != value))
				{
					this.OnTmpIdChanging(value);
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
					this.OnTmpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtCode", DbType="nvarchar(50)")]
		public string ExtCode
		{
			get
			{
				return this._ExtCode;
			}
			set
			{
				if ((this._ExtCode != value))
				{
					this.OnExtCodeChanging(value);
					this.SendPropertyChanging();
					this._ExtCode = value;
					this.SendPropertyChanged("ExtCode");
					this.OnExtCodeChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raises PropertyChanged with the given name. If no handler is attached, nothing happens.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayTerm")]
	public partial class PayTerm : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name argument for PayTerm change notifications. It is the same pattern as
		/// in the group classes, but a separate static field belongs to this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PayTermId;
		
		private string _PayTermCd;
		
		private string _Descr;
		
		/// <summary>
		/// Holds the accounts whose CrPayTermId equals this term's PayTermId, as declared on the
		/// ArpAccounts association.
		/// </summary>
		private EntitySet<ArpAccount> _ArpAccounts;
		
		#region Extensibility Method Definitions
		partial void OnPayTermIdChanging(int value);
		partial void OnPayTermIdChanged();
		partial void OnPayTermCdChanging(string value);
		partial void OnPayTermCdChanged();
		partial void OnDescrChanging(string value);
		partial void OnDescrChanged();
		#endregion
		
		public override string ToString()
		{
			// Returns Descr for display. It throws NullReferenceException while Descr is null, as
			// on a new PayTerm.
			return Descr.ToString();
		}

		public PayTerm()
		{
			// The callbacks keep each account's PayTerm reference in step with membership of this
			// set.
			this._ArpAccounts = new EntitySet<ArpAccount>(new Action<ArpAccount>(this.attach_ArpAccounts), new Action<ArpAccount>(this.detach_ArpAccounts));
		}
		
		/// <summary>
		/// Identity primary key; it stays 0 until the database assigns a value on insert and
		/// AutoSync copies it back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayTermId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		/// The code column holds at most 20 characters and no null; the setter itself checks
		/// neither.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayTermCd", DbType="nvarchar(20) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descr", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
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
		
		/// <summary>
		/// The key names differ on the two sides: this term's PayTermId is matched against the
		/// accounts' CrPayTermId, not against a column named PayTermId.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PayTerm_ArpAccount", Storage="_ArpAccounts", ThisKey="PayTermId", OtherKey="CrPayTermId")]
		public EntitySet<ArpAccount> ArpAccounts
		{
			get
			{
				return this._ArpAccounts;
			}
			set
			{
				this._ArpAccounts.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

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
		
		/// <summary>
		/// When an account is added to this term's set, a change on the term is announced first,
		/// and then the account's PayTerm is pointed here.
		/// </summary>
		private void attach_ArpAccounts(ArpAccount entity)
		{
			this.SendPropertyChanging();
			entity.PayTerm = this;
		}
		
		/// <summary>
		/// When an account leaves the set, the term announces a change and the account's PayTerm is
		/// set to null.
		/// </summary>
		private void detach_ArpAccounts(ArpAccount entity)
		{
			this.SendPropertyChanging();
			entity.PayTerm = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayModeDb")]
	public partial class PayModeDb : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared empty-name argument used for every PropertyChanging raised by a payment mode.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity primary key of dbo.PayModeDb, stored in _DbPayModeId and filled from the
		/// database after insert.
		/// </summary>
		private int _DbPayModeId;
		
		private string _DbPayModeNo;
		
		private string _DbPayModeName;
		
		private int _CompId;
		
		/// <summary>
		/// Maps to a non-null Bit column. A new object starts with false, so it would be saved as
		/// inactive unless set.
		/// </summary>
		private bool _IsActive;
		
		private EntitySet<ArpAccount> _ArpAccounts;
		
		#region Extensibility Method Definitions
		partial void OnDbPayModeIdChanging(int value);
		partial void OnDbPayModeIdChanged();
		partial void OnDbPayModeNoChanging(string value);
		partial void OnDbPayModeNoChanged();
		partial void OnDbPayModeNameChanging(string value);
		partial void OnDbPayModeNameChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnIsActiveChanging(bool value);
		partial void OnIsActiveChanged();
		#endregion
		
		public override string ToString()
		{
			// Returns DbPayModeName for display. It throws NullReferenceException while the name
			// is null.
			return DbPayModeName.ToString();
		}

		public PayModeDb()
		{
			// The callbacks keep each account's PayModeDb reference in step with membership of
			// this set.
			this._ArpAccounts = new EntitySet<ArpAccount>(new Action<ArpAccount>(this.attach_ArpAccounts), new Action<ArpAccount>(this.detach_ArpAccounts));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DbPayModeId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int DbPayModeId
		{
			get
			{
				return this._DbPayModeId;
			}
			set
			{
				if ((this._DbPayModeId != value))
				{
					this.OnDbPayModeIdChanging(value);
					this.SendPropertyChanging();
					this._DbPayModeId = value;
					this.SendPropertyChanged("DbPayModeId");
					this.OnDbPayModeIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Number column of at most 20 characters that rejects null; no length or null check
		/// happens in this setter.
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
		
		/// <summary>
		/// Both sides use a key called DbPayModeId: accounts whose DbPayModeId equals this mode's
		/// DbPayModeId belong to this set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PayModeDb_ArpAccount", Storage="_ArpAccounts", ThisKey="DbPayModeId", OtherKey="DbPayModeId")]
		public EntitySet<ArpAccount> ArpAccounts
		{
			get
			{
				return this._ArpAccounts;
			}
			set
			{
				// Replaces the contents of the existing set, so the attach and detach callbacks
				// run for each account that enters or leaves.
				this._ArpAccounts.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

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
		
		/// <summary>
		/// When an account is added, the mode announces a change and then becomes that account's
		/// PayModeDb.
		/// </summary>
		private void attach_ArpAccounts(ArpAccount entity)
		{
			this.SendPropertyChanging();
			entity.PayModeDb = this;
		}
		
		/// <summary>
		/// When an account is removed, the mode announces a change and the account's PayModeDb is
		/// cleared to null.
		/// </summary>
		private void detach_ArpAccounts(ArpAccount entity)
		{
			this.SendPropertyChanging();
			entity.PayModeDb = null;
		}
	}
}
#pragma warning restore 1591
