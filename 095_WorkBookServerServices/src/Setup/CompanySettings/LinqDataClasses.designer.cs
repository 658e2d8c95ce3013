namespace WorkBook.Server.Services.Setup.CompanySettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayMethod")]
	public class PayMethod : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PayMethodId;
		
		private string _MethodDescr = default(string);
		
		private string _MethodCode = default(string);
		
		private bool _AllowCombinedPayment;
		
		private bool _PayCreditorNumRequired;
		
		private System.Nullable<int> _DebitHandleType;
		
		private string _Comment = default(string);
		
		private bool _BankRegNoRequired;
		
		private bool _BankAccNoRequired;
		
		private bool _SwiftNoRequired;
		
		private bool _IbanNoRequired;
		
		private bool _ModulusCheck;
		
		private System.Nullable<int> _PayIdentifyingNumLen;
		
		private bool _PreFillZero;
		
		private string _AllowedChars = default(string);
		
		private System.Nullable<int> _BuildNo;

		public PayMethod()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayMethodId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PayMethodId
		{
			get
			{
				return this._PayMethodId;
			}
			set
			{
				if ((this._PayMethodId != value))
				{
					this.SendPropertyChanging();
					this._PayMethodId = value;
					this.SendPropertyChanged("PayMethodId");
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
					this.SendPropertyChanging();
					this._MethodDescr = value;
					this.SendPropertyChanged("MethodDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MethodCode", DbType="NVarChar(50)")]
		public string MethodCode
		{
			get
			{
				return this._MethodCode;
			}
			set
			{
				if ((this._MethodCode != value))
				{
					this.SendPropertyChanging();
					this._MethodCode = value;
					this.SendPropertyChanged("MethodCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowCombinedPayment", DbType="Bit NOT NULL")]
		public bool AllowCombinedPayment
		{
			get
			{
				return this._AllowCombinedPayment;
			}
			set
			{
				if ((this._AllowCombinedPayment != value))
				{
					this.SendPropertyChanging();
					this._AllowCombinedPayment = value;
					this.SendPropertyChanged("AllowCombinedPayment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayCreditorNumRequired", DbType="Bit NOT NULL")]
		public bool PayCreditorNumRequired
		{
			get
			{
				return this._PayCreditorNumRequired;
			}
			set
			{
				if ((this._PayCreditorNumRequired != value))
				{
					this.SendPropertyChanging();
					this._PayCreditorNumRequired = value;
					this.SendPropertyChanged("PayCreditorNumRequired");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebitHandleType", DbType="Int")]
		public System.Nullable<int> DebitHandleType
		{
			get
			{
				return this._DebitHandleType;
			}
			set
			{
				if ((this._DebitHandleType != value))
				{
					this.SendPropertyChanging();
					this._DebitHandleType = value;
					this.SendPropertyChanged("DebitHandleType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(255)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankRegNoRequired", DbType="Bit NOT NULL")]
		public bool BankRegNoRequired
		{
			get
			{
				return this._BankRegNoRequired;
			}
			set
			{
				if ((this._BankRegNoRequired != value))
				{
					this.SendPropertyChanging();
					this._BankRegNoRequired = value;
					this.SendPropertyChanged("BankRegNoRequired");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankAccNoRequired", DbType="Bit NOT NULL")]
		public bool BankAccNoRequired
		{
			get
			{
				return this._BankAccNoRequired;
			}
			set
			{
				if ((this._BankAccNoRequired != value))
				{
					this.SendPropertyChanging();
					this._BankAccNoRequired = value;
					this.SendPropertyChanged("BankAccNoRequired");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwiftNoRequired", DbType="Bit NOT NULL")]
		public bool SwiftNoRequired
		{
			get
			{
				return this._SwiftNoRequired;
			}
			set
			{
				if ((this._SwiftNoRequired != value))
				{
					this.SendPropertyChanging();
					this._SwiftNoRequired = value;
					this.SendPropertyChanged("SwiftNoRequired");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IbanNoRequired", DbType="Bit NOT NULL")]
		public bool IbanNoRequired
		{
			get
			{
				return this._IbanNoRequired;
			}
			set
			{
				if ((this._IbanNoRequired != value))
				{
					this.SendPropertyChanging();
					this._IbanNoRequired = value;
					this.SendPropertyChanged("IbanNoRequired");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModulusCheck", DbType="Bit NOT NULL")]
		public bool ModulusCheck
		{
			get
			{
				return this._ModulusCheck;
			}
			set
			{
				if ((this._ModulusCheck != value))
				{
					this.SendPropertyChanging();
					this._ModulusCheck = value;
					this.SendPropertyChanged("ModulusCheck");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayIdentifyingNumLen", DbType="Int")]
		public System.Nullable<int> PayIdentifyingNumLen
		{
			get
			{
				return this._PayIdentifyingNumLen;
			}
			set
			{
				if ((this._PayIdentifyingNumLen != value))
				{
					this.SendPropertyChanging();
					this._PayIdentifyingNumLen = value;
					this.SendPropertyChanged("PayIdentifyingNumLen");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PreFillZero", DbType="Bit NOT NULL")]
		public bool PreFillZero
		{
			get
			{
				return this._PreFillZero;
			}
			set
			{
				if ((this._PreFillZero != value))
				{
					this.SendPropertyChanging();
					this._PreFillZero = value;
					this.SendPropertyChanged("PreFillZero");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowedChars", DbType="nvarchar(50)")]
		public string AllowedChars
		{
			get
			{
				return this._AllowedChars;
			}
			set
			{
				if ((this._AllowedChars != value))
				{
					this.SendPropertyChanging();
					this._AllowedChars = value;
					this.SendPropertyChanged("AllowedChars");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildNo", DbType="Int")]
		public System.Nullable<int> BuildNo
		{
			get
			{
				return this._BuildNo;
			}
			set
			{
				if ((this._BuildNo != value))
				{
					this.SendPropertyChanging();
					this._BuildNo = value;
					this.SendPropertyChanged("BuildNo");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class PayMethodNewResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PayMethodId;
		
		private string _MethodDescr;
		
		private int _PayModeId;

		public PayMethodNewResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayMethodId", IsPrimaryKey=true)]
		public int PayMethodId
		{
			get
			{
				return this._PayMethodId;
			}
			set
			{
				if ((this._PayMethodId != value))
				{
					this.SendPropertyChanging();
					this._PayMethodId = value;
					this.SendPropertyChanged("PayMethodId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MethodDescr", CanBeNull=false)]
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
					this.SendPropertyChanging();
					this._MethodDescr = value;
					this.SendPropertyChanged("MethodDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeId", IsPrimaryKey=true)]
		public int PayModeTypeId
		{
			get
			{
				return this._PayModeId;
			}
			set
			{
				if ((this._PayModeId != value))
				{
					this.SendPropertyChanging();
					this._PayModeId = value;
					this.SendPropertyChanged("PayModeTypeId");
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CustComp")]
	public class CustComp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CustId;
		
		private int _CompId;
		
		private System.Nullable<int> _CompRespEmpId;
		
		private System.Nullable<int> _NewJobPermission;
		
		private System.Nullable<int> _NewJobMethod;
		
		private System.Nullable<int> _NewJobStart;
		
		private System.Nullable<int> _NewJobEnd;
		
		private System.Nullable<int> _FinSyncCustNum;
		
		private System.Nullable<int> _FinSyncEmpNum;
		
		private System.Nullable<int> _FinSyncSectionNum;
		
		private int _RecId;
		
		private System.Nullable<int> _ExpDefaultAccId;

		public CustComp()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompRespEmpId", DbType="Int")]
		public System.Nullable<int> CompRespEmpId
		{
			get
			{
				return this._CompRespEmpId;
			}
			set
			{
				if ((this._CompRespEmpId != value))
				{
					this.SendPropertyChanging();
					this._CompRespEmpId = value;
					this.SendPropertyChanged("CompRespEmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewJobPermission", DbType="Int")]
		public System.Nullable<int> NewJobPermission
		{
			get
			{
				return this._NewJobPermission;
			}
			set
			{
				if ((this._NewJobPermission != value))
				{
					this.SendPropertyChanging();
					this._NewJobPermission = value;
					this.SendPropertyChanged("NewJobPermission");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewJobMethod", DbType="Int")]
		public System.Nullable<int> NewJobMethod
		{
			get
			{
				return this._NewJobMethod;
			}
			set
			{
				if ((this._NewJobMethod != value))
				{
					this.SendPropertyChanging();
					this._NewJobMethod = value;
					this.SendPropertyChanged("NewJobMethod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewJobStart", DbType="Int")]
		public System.Nullable<int> NewJobStart
		{
			get
			{
				return this._NewJobStart;
			}
			set
			{
				if ((this._NewJobStart != value))
				{
					this.SendPropertyChanging();
					this._NewJobStart = value;
					this.SendPropertyChanged("NewJobStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewJobEnd", DbType="Int")]
		public System.Nullable<int> NewJobEnd
		{
			get
			{
				return this._NewJobEnd;
			}
			set
			{
				if ((this._NewJobEnd != value))
				{
					this.SendPropertyChanging();
					this._NewJobEnd = value;
					this.SendPropertyChanged("NewJobEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinSyncCustNum", DbType="Int")]
		public System.Nullable<int> FinSyncCustNum
		{
			get
			{
				return this._FinSyncCustNum;
			}
			set
			{
				if ((this._FinSyncCustNum != value))
				{
					this.SendPropertyChanging();
					this._FinSyncCustNum = value;
					this.SendPropertyChanged("FinSyncCustNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinSyncEmpNum", DbType="Int")]
		public System.Nullable<int> FinSyncEmpNum
		{
			get
			{
				return this._FinSyncEmpNum;
			}
			set
			{
				if ((this._FinSyncEmpNum != value))
				{
					this.SendPropertyChanging();
					this._FinSyncEmpNum = value;
					this.SendPropertyChanged("FinSyncEmpNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinSyncSectionNum", DbType="Int")]
		public System.Nullable<int> FinSyncSectionNum
		{
			get
			{
				return this._FinSyncSectionNum;
			}
			set
			{
				if ((this._FinSyncSectionNum != value))
				{
					this.SendPropertyChanging();
					this._FinSyncSectionNum = value;
					this.SendPropertyChanged("FinSyncSectionNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpDefaultAccId", DbType="Int")]
		public System.Nullable<int> ExpDefaultAccId
		{
			get
			{
				return this._ExpDefaultAccId;
			}
			set
			{
				if ((this._ExpDefaultAccId != value))
				{
					this.SendPropertyChanging();
					this._ExpDefaultAccId = value;
					this.SendPropertyChanged("ExpDefaultAccId");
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
}
