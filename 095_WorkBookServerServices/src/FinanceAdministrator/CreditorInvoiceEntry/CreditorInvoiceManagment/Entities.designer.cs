namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.wbStdDescriptions")]
	public partial class wbStdDescription : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _TxtTypeID;
		
		private string _TxtHeadline;
		
		private string _TxtDescription;
		
		private System.Nullable<int> _SortIndex;
		
		private System.Nullable<int> _EmpId;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnTxtTypeIDChanging(int value);
		partial void OnTxtTypeIDChanged();
		partial void OnTxtHeadlineChanging(string value);
		partial void OnTxtHeadlineChanged();
		partial void OnTxtDescriptionChanging(string value);
		partial void OnTxtDescriptionChanged();
		partial void OnSortIndexChanging(System.Nullable<int> value);
		partial void OnSortIndexChanged();
		partial void OnEmpIdChanging(System.Nullable<int> value);
		partial void OnEmpIdChanged();
		#endregion
		
		public wbStdDescription()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TxtTypeID", DbType="Int NOT NULL")]
		public int TxtTypeID
		{
			get
			{
				return this._TxtTypeID;
			}
			set
			{
				if ((this._TxtTypeID != value))
				{
					this.OnTxtTypeIDChanging(value);
					this.SendPropertyChanging();
					this._TxtTypeID = value;
					this.SendPropertyChanged("TxtTypeID");
					this.OnTxtTypeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TxtHeadline", DbType="NVarChar(250)")]
		public string TxtHeadline
		{
			get
			{
				return this._TxtHeadline;
			}
			set
			{
				if ((this._TxtHeadline != value))
				{
					this.OnTxtHeadlineChanging(value);
					this.SendPropertyChanging();
					this._TxtHeadline = value;
					this.SendPropertyChanged("TxtHeadline");
					this.OnTxtHeadlineChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TxtDescription", DbType="NVarChar(MAX)")]
		public string TxtDescription
		{
			get
			{
				return this._TxtDescription;
			}
			set
			{
				if ((this._TxtDescription != value))
				{
					this.OnTxtDescriptionChanging(value);
					this.SendPropertyChanging();
					this._TxtDescription = value;
					this.SendPropertyChanged("TxtDescription");
					this.OnTxtDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortIndex", DbType="Int")]
		public System.Nullable<int> SortIndex
		{
			get
			{
				return this._SortIndex;
			}
			set
			{
				if ((this._SortIndex != value))
				{
					this.OnSortIndexChanging(value);
					this.SendPropertyChanging();
					this._SortIndex = value;
					this.SendPropertyChanged("SortIndex");
					this.OnSortIndexChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int")]
		public System.Nullable<int> EmpId
		{
			get
			{
				return this._EmpId;
			}
			set
			{
				if ((this._EmpId != value))
				{
					this.OnEmpIdChanging(value);
					this.SendPropertyChanging();
					this._EmpId = value;
					this.SendPropertyChanged("EmpId");
					this.OnEmpIdChanged();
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinSeq")]
	public partial class FinSeq : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FinSeqId;
		
		private int _CompId;
		
		private bool _Uninterrupted;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnFinSeqIdChanging(int value);
		partial void OnFinSeqIdChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnUninterruptedChanging(bool value);
		partial void OnUninterruptedChanged();
		#endregion
		
		public FinSeq()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinSeqId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int FinSeqId
		{
			get
			{
				return this._FinSeqId;
			}
			set
			{
				if ((this._FinSeqId != value))
				{
					this.OnFinSeqIdChanging(value);
					this.SendPropertyChanging();
					this._FinSeqId = value;
					this.SendPropertyChanged("FinSeqId");
					this.OnFinSeqIdChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Uninterrupted", DbType="Bit NOT NULL")]
		public bool Uninterrupted
		{
			get
			{
				return this._Uninterrupted;
			}
			set
			{
				if ((this._Uninterrupted != value))
				{
					this.OnUninterruptedChanging(value);
					this.SendPropertyChanging();
					this._Uninterrupted = value;
					this.SendPropertyChanged("Uninterrupted");
					this.OnUninterruptedChanged();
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinAccount")]
	public partial class FinAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _AccId;
		
		private int _CompId;
		
		private string _AccNo;
		
		private string _AccDesc;

		private EntityRef<VendInvDtl> _VendInvDtl;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnAccIdChanging(System.Nullable<int> value);
		partial void OnAccIdChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnAccNoChanging(string value);
		partial void OnAccNoChanged();
		partial void OnAccDescChanging(string value);
		partial void OnAccDescChanged();
		#endregion

		public FinAccount()
		{
			this._VendInvDtl = default(EntityRef<VendInvDtl>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public System.Nullable<int> AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				if ((this._AccId != value))
				{
					if (this._VendInvDtl.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAccIdChanging(value);
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
					this.OnAccIdChanged();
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
					if (this._VendInvDtl.HasLoadedOrAssignedValue)
					{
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string AccNo
		{
			get
			{
				return this._AccNo;
			}
			set
			{
				if ((this._AccNo != value))
				{
					this.OnAccNoChanging(value);
					this.SendPropertyChanging();
					this._AccNo = value;
					this.SendPropertyChanged("AccNo");
					this.OnAccNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccDesc", DbType="nvarchar(200) NOT NULL", CanBeNull=false)]
		public string AccDesc
		{
			get
			{
				return this._AccDesc;
			}
			set
			{
				if ((this._AccDesc != value))
				{
					this.OnAccDescChanging(value);
					this.SendPropertyChanging();
					this._AccDesc = value;
					this.SendPropertyChanged("AccDesc");
					this.OnAccDescChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VendInvDtl_FinAccount", Storage="_VendInvDtl", ThisKey="AccId,CompId", OtherKey="AccId,CompId", IsForeignKey=true)]
		public VendInvDtl VendInvDtl
		{
			get
			{
				return this._VendInvDtl.Entity;
			}
			set
			{
				VendInvDtl previousValue = this._VendInvDtl.Entity;
				if (((previousValue != value) 
							|| (this._VendInvDtl.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._VendInvDtl.Entity = null;
						previousValue.FinAccount = null;
					}
					this._VendInvDtl.Entity = value;
					if ((value != null))
					{
						value.FinAccount = this;
						this._AccId = value.AccId;
						this._CompId = value.CompId;
					}
					else
					{
						this._AccId = default(Nullable<int>);
						this._CompId = default(int);
					}
					this.SendPropertyChanged("VendInvDtl");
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		public override string ToString()
		{
			return this.AccNo + " - " + this.AccDesc;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayMethod")]
	public partial class PayMethod : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _PayMethodId;
		
		private string _MethodDescr;

		private EntityRef<PayModeCrMethod> _PayModeCrMethod;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnPayMethodIdChanging(System.Nullable<int> value);
		partial void OnPayMethodIdChanged();
		partial void OnMethodDescrChanging(string value);
		partial void OnMethodDescrChanged();
		#endregion

		public PayMethod()
		{
			this._PayModeCrMethod = default(EntityRef<PayModeCrMethod>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayMethodId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public System.Nullable<int> PayMethodId
		{
			get
			{
				return this._PayMethodId;
			}
			set
			{
				if ((this._PayMethodId != value))
				{
					if (this._PayModeCrMethod.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnPayMethodIdChanging(value);
					this.SendPropertyChanging();
					this._PayMethodId = value;
					this.SendPropertyChanged("PayMethodId");
					this.OnPayMethodIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MethodDescr", DbType="NVarChar(100) NOT NULL", CanBeNull=false)]
		public string MethodDescr
		{
			get
			{
				return this._MethodDescr;
			}
			set
			{
				if ((this._MethodDescr != value))
				{
					this.OnMethodDescrChanging(value);
					this.SendPropertyChanging();
					this._MethodDescr = value;
					this.SendPropertyChanged("MethodDescr");
					this.OnMethodDescrChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PayModeCrMethod_PayMethod", Storage="_PayModeCrMethod", ThisKey="PayMethodId", OtherKey="PayMethodId", IsForeignKey=true)]
		public PayModeCrMethod PayModeCrMethod
		{
			get
			{
				return this._PayModeCrMethod.Entity;
			}
			set
			{
				PayModeCrMethod previousValue = this._PayModeCrMethod.Entity;
				if (((previousValue != value) 
							|| (this._PayModeCrMethod.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._PayModeCrMethod.Entity = null;
						previousValue.PayMethod = null;
					}
					this._PayModeCrMethod.Entity = value;
					if ((value != null))
					{
						value.PayMethod = this;
						this._PayMethodId = value.PayMethodId;
					}
					else
					{
						this._PayMethodId = default(Nullable<int>);
					}
					this.SendPropertyChanged("PayModeCrMethod");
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		public override string ToString()
		{
			return this.MethodDescr.ToString();
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpVat")]
	public partial class ArpVat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<int> _ArpVatId;
		
		private int _CompId;
		
		private string _ArpVatCd;
		
		private string _ArpVatName;
		
		private bool _UseOnDebtor;
		
		private bool _UseOnCreditor;

		private EntityRef<VendInvDtl> _VendInvDtl;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnArpVatIdChanging(System.Nullable<int> value);
		partial void OnArpVatIdChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnArpVatCdChanging(string value);
		partial void OnArpVatCdChanged();
		partial void OnArpVatNameChanging(string value);
		partial void OnArpVatNameChanged();
		partial void OnUseOnDebtorChanging(bool value);
		partial void OnUseOnDebtorChanged();
		partial void OnUseOnCreditorChanging(bool value);
		partial void OnUseOnCreditorChanged();
		#endregion

		public ArpVat()
		{
			this._VendInvDtl = default(EntityRef<VendInvDtl>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public System.Nullable<int> ArpVatId
		{
			get
			{
				return this._ArpVatId;
			}
			set
			{
				if ((this._ArpVatId != value))
				{
					if (this._VendInvDtl.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnArpVatIdChanging(value);
					this.SendPropertyChanging();
					this._ArpVatId = value;
					this.SendPropertyChanged("ArpVatId");
					this.OnArpVatIdChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatCd", DbType="nvarchar(10) NOT NULL", CanBeNull=false)]
		public string ArpVatCd
		{
			get
			{
				return this._ArpVatCd;
			}
			set
			{
				if ((this._ArpVatCd != value))
				{
					this.OnArpVatCdChanging(value);
					this.SendPropertyChanging();
					this._ArpVatCd = value;
					this.SendPropertyChanged("ArpVatCd");
					this.OnArpVatCdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ArpVatName
		{
			get
			{
				return this._ArpVatName;
			}
			set
			{
				if ((this._ArpVatName != value))
				{
					this.OnArpVatNameChanging(value);
					this.SendPropertyChanging();
					this._ArpVatName = value;
					this.SendPropertyChanged("ArpVatName");
					this.OnArpVatNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseOnDebtor", DbType="Bit NOT NULL")]
		public bool UseOnDebtor
		{
			get
			{
				return this._UseOnDebtor;
			}
			set
			{
				if ((this._UseOnDebtor != value))
				{
					this.OnUseOnDebtorChanging(value);
					this.SendPropertyChanging();
					this._UseOnDebtor = value;
					this.SendPropertyChanged("UseOnDebtor");
					this.OnUseOnDebtorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseOnCreditor", DbType="Bit NOT NULL")]
		public bool UseOnCreditor
		{
			get
			{
				return this._UseOnCreditor;
			}
			set
			{
				if ((this._UseOnCreditor != value))
				{
					this.OnUseOnCreditorChanging(value);
					this.SendPropertyChanging();
					this._UseOnCreditor = value;
					this.SendPropertyChanged("UseOnCreditor");
					this.OnUseOnCreditorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="VendInvDtl_ArpVat", Storage="_VendInvDtl", ThisKey="ArpVatId", OtherKey="ArpVatId", IsForeignKey=true)]
		public VendInvDtl VendInvDtl
		{
			get
			{
				return this._VendInvDtl.Entity;
			}
			set
			{
				VendInvDtl previousValue = this._VendInvDtl.Entity;
				if (((previousValue != value) 
							|| (this._VendInvDtl.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._VendInvDtl.Entity = null;
						previousValue.ArpVats.Remove(this);
					}
					this._VendInvDtl.Entity = value;
					if ((value != null))
					{
						value.ArpVats.Add(this);
						this._ArpVatId = value.ArpVatId;
					}
					else
					{
						this._ArpVatId = default(Nullable<int>);
					}
					this.SendPropertyChanged("VendInvDtl");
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
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		public override string ToString()
		{
			return this.ArpVatName.ToString();
		}
	}
}
#pragma warning restore 1591
