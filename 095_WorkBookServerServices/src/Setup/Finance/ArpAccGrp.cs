/*
 * Maps one row of dbo.ArpAccGrp as a change-tracked LINQ to SQL entity. Each setter ignores an
 * equal value, raises PropertyChanging before writing its field and PropertyChanged after, so the
 * data context can copy original values before the first edit. Three nullable account IDs,
 * CreditorAccId, DebtorAccId and RemFeeAccId, each pair with an EntityRef to a FinAccounting
 * matched on its AccId. Setting the reference updates the ID field and the account's
 * back-reference, while setting the ID after the reference is loaded or assigned throws.
 * RevenueAccId is a plain column with no reference.
 */
namespace WorkBook.Server.Services.Setup.Finance
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// ArpAccGrp (dbo.ArpAccGrp) of the PaymentGroupDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpAccGrp")]
	public partial class ArpAccGrp : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared args instance with an empty property name, reused for every PropertyChanging
		/// event, so no property name is reported there.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _ArpAccGrpCd;

		private int _ArpAccGrpId;

		private int _CompId;

		private System.Nullable<int> _CreditorAccId;

		private System.Nullable<int> _DebtorAccId;

		private string _ExtCode;

		private System.Nullable<int> _RemFeeAccId;

		private System.Nullable<int> _RevenueAccId;

		private string _Title;

		private System.Nullable<int> _TmpId;

		private EntityRef<FinAccounting> _Creditor;

		private EntityRef<FinAccounting> _Debtor;

		private EntityRef<FinAccounting> _RemFee;

		public ArpAccGrp()
		{
			// A default EntityRef has neither loaded nor assigned a value, so until a reference is
			// loaded or set, the matching ID properties may still be changed.
			this._Creditor = default(EntityRef<FinAccounting>);
			this._Debtor = default(EntityRef<FinAccounting>);
			this._RemFee = default(EntityRef<FinAccounting>);
		}

		/// <summary>
		/// A setter that gets an equal value does nothing and raises no events; strings compare by
		/// content, so reassigning the same text is no change.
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
					this.SendPropertyChanging();
					this._ArpAccGrpCd = value;
					this.SendPropertyChanged("ArpAccGrpCd");
				}
			}
		}

		/// <summary>
		/// The database generates this key and AutoSync reads it back after insert, so a new group
		/// keeps its default 0 here, unless set, until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccGrpId", DbType="Int NOT NULL IDENTITY", AutoSync=AutoSync.OnInsert, IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.SendPropertyChanging();
					this._ArpAccGrpId = value;
					this.SendPropertyChanged("ArpAccGrpId");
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
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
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
					// Once the Creditor reference is loaded or assigned, the ID may only change
					// through that reference, so the ID and the referenced account cannot
					// disagree.
					if (this._Creditor.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CreditorAccId = value;
					this.SendPropertyChanged("CreditorAccId");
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
					if (this._Debtor.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DebtorAccId = value;
					this.SendPropertyChanged("DebtorAccId");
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
					this.SendPropertyChanging();
					this._ExtCode = value;
					this.SendPropertyChanged("ExtCode");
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
					if (this._RemFee.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._RemFeeAccId = value;
					this.SendPropertyChanged("RemFeeAccId");
				}
			}
		}

		/// <summary>
		/// RevenueAccId has no association here, so it can be set at any time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RevenueAccId", DbType="Int")]
		public System.Nullable<int> RevenueAccId
		{
			get
			{
				return this._RevenueAccId;
			}
			set
			{
				if ((this._RevenueAccId != value))
				{
					this.SendPropertyChanging();
					this._RevenueAccId = value;
					this.SendPropertyChanged("RevenueAccId");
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
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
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
					this.SendPropertyChanging();
					this._TmpId = value;
					this.SendPropertyChanged("TmpId");
				}
			}
		}

		/// <summary>
		/// The association joins CreditorAccId to FinAccounting.AccId; each of the three
		/// associations has its own name and its own back-reference member on FinAccounting:
		/// ArpAccGrps1 here, ArpAccGrps for Debtor and ArpAccGrps2 for RemFee.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FinAccounting_ArpAccGrp1", Storage="_Creditor", ThisKey="CreditorAccId", OtherKey="AccId", IsForeignKey=true)]
		public FinAccounting Creditor
		{
			get
			{
				return this._Creditor.Entity;
			}
			set
			{
				FinAccounting previousValue = this._Creditor.Entity;
				// Runs when the account differs, or when nothing was loaded or assigned yet, so a
				// first assignment of null still marks the reference as set and clears the ID.
				if (((previousValue != value) || (this._Creditor.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old account is detached and its back-reference cleared before the
						// new one is stored.
						this._Creditor.Entity = null;
						previousValue.ArpAccGrps1 = null;
					}
					this._Creditor.Entity = value;
					if ((value != null))
					{
						value.ArpAccGrps1 = this;
						// Example: assigning an account with AccId 7 writes 7 straight into
						// _CreditorAccId, so only the Creditor change event fires, not
						// CreditorAccId's; a later CreditorAccId = 8 then throws.
						this._CreditorAccId = value.AccId;
					}
					else
					{
						this._CreditorAccId = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("Creditor");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FinAccounting_ArpAccGrp", Storage="_Debtor", ThisKey="DebtorAccId", OtherKey="AccId", IsForeignKey=true)]
		public FinAccounting Debtor
		{
			get
			{
				return this._Debtor.Entity;
			}
			set
			{
				FinAccounting previousValue = this._Debtor.Entity;
				if (((previousValue != value) || (this._Debtor.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Debtor.Entity = null;
						previousValue.ArpAccGrps = null;
					}
					this._Debtor.Entity = value;
					if ((value != null))
					{
						value.ArpAccGrps = this;
						this._DebtorAccId = value.AccId;
					}
					else
					{
						this._DebtorAccId = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("Debtor");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FinAccounting_ArpAccGrp2", Storage="_RemFee", ThisKey="RemFeeAccId", OtherKey="AccId", IsForeignKey=true)]
		public FinAccounting RemFee
		{
			get
			{
				return this._RemFee.Entity;
			}
			set
			{
				FinAccounting previousValue = this._RemFee.Entity;
				if (((previousValue != value) || (this._RemFee.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RemFee.Entity = null;
						previousValue.ArpAccGrps2 = null;
					}
					this._RemFee.Entity = value;
					if ((value != null))
					{
						value.ArpAccGrps2 = this;
						this._RemFeeAccId = value.AccId;
					}
					else
					{
						this._RemFeeAccId = default(System.Nullable<int>);
					}
					this.SendPropertyChanged("RemFee");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before each field write, which lets the change tracker copy the entity's original
		/// values; called only from setters after their change check.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Allocates new args carrying the property name on each call; with no subscriber nothing
		/// is raised.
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
