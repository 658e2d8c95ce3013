#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.CompanySettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PayModeCrMethod")]
	public partial class PayModeCrMethod : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PayModeId;
		
		private int _PayMethodId;
		
		private System.Nullable<int> _BuildNo;

		private int _RecId;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void On_PayModeTypeIdChanging(int value);
		partial void On_PayModeTypeIdChanged();
		partial void On_PayMethodIdChanging(int value);
		partial void On_PayMethodIdChanged();
		partial void On_BuildNoChanging(System.Nullable<int> value);
		partial void On_BuildNoChanged();
		partial void On_RecIdChanging(int value);
		partial void On_RecIdChanged();
		#endregion

		public PayModeCrMethod()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.On_PayModeTypeIdChanging(value);
					this.SendPropertyChanging();
					this._PayModeId = value;
					this.SendPropertyChanged("PayModeTypeId");
					this.On_PayModeTypeIdChanged();
				}
			}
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
					this.On_PayMethodIdChanging(value);
					this.SendPropertyChanging();
					this._PayMethodId = value;
					this.SendPropertyChanged("PayMethodId");
					this.On_PayMethodIdChanged();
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
					this.On_BuildNoChanging(value);
					this.SendPropertyChanging();
					this._BuildNo = value;
					this.SendPropertyChanged("BuildNo");
					this.On_BuildNoChanged();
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
					this.On_RecIdChanging(value);
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
					this.On_RecIdChanged();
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Bank")]
	public partial class Bank : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _BankId;
		
		private int _CompId;
		
		private string _BankCd;
		
		private string _BankTitle;
		
		private System.Nullable<int> _AccId;
		
		private string _RegNo;
		
		private string _AccountNo;
		
		private string _SwiftBIC;
		
		private string _IBAN;
		
		private string _BankCode;
		
		private bool _UseAsCreditor;

		private System.Nullable<int> _ArpVatId;

		private System.Nullable<int> _JournHdrId;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void On_BankIdChanging(int value);
		partial void On_BankIdChanged();
		partial void On_CompIdChanging(int value);
		partial void On_CompIdChanged();
		partial void On_BankCdChanging(string value);
		partial void On_BankCdChanged();
		partial void On_BankTitleChanging(string value);
		partial void On_BankTitleChanged();
		partial void On_AccIdChanging(System.Nullable<int> value);
		partial void On_AccIdChanged();
		partial void On_RegNoChanging(string value);
		partial void On_RegNoChanged();
		partial void On_AccountNoChanging(string value);
		partial void On_AccountNoChanged();
		partial void On_SwiftBICChanging(string value);
		partial void On_SwiftBICChanged();
		partial void On_IBANChanging(string value);
		partial void On_IBANChanged();
		partial void On_BankCodeChanging(string value);
		partial void On_BankCodeChanged();
		partial void On_UseAsCreditorChanging(bool value);
		partial void On_UseAsCreditorChanged();
		partial void On_ArpVatIdChanging(System.Nullable<int> value);
		partial void On_ArpVatIdChanged();
		partial void On_JournHdrIdChanging(System.Nullable<int> value);
		partial void On_JournHdrIdChanged();
		#endregion

		public Bank()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int BankId
		{
			get
			{
				return this._BankId;
			}
			set
			{
				if ((this._BankId != value))
				{
					this.On_BankIdChanging(value);
					this.SendPropertyChanging();
					this._BankId = value;
					this.SendPropertyChanged("BankId");
					this.On_BankIdChanged();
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
					this.On_CompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.On_CompIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankCd", DbType="nvarchar(10) NOT NULL", CanBeNull=false)]
		public string BankCd
		{
			get
			{
				return this._BankCd;
			}
			set
			{
				if ((this._BankCd != value))
				{
					this.On_BankCdChanging(value);
					this.SendPropertyChanging();
					this._BankCd = value;
					this.SendPropertyChanged("BankCd");
					this.On_BankCdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankTitle", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string BankTitle
		{
			get
			{
				return this._BankTitle;
			}
			set
			{
				if ((this._BankTitle != value))
				{
					this.On_BankTitleChanging(value);
					this.SendPropertyChanging();
					this._BankTitle = value;
					this.SendPropertyChanged("BankTitle");
					this.On_BankTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int")]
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
					this.On_AccIdChanging(value);
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
					this.On_AccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegNo", DbType="nvarchar(50)")]
		public string RegNo
		{
			get
			{
				return this._RegNo;
			}
			set
			{
				if ((this._RegNo != value))
				{
					this.On_RegNoChanging(value);
					this.SendPropertyChanging();
					this._RegNo = value;
					this.SendPropertyChanged("RegNo");
					this.On_RegNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountNo", DbType="nvarchar(50)")]
		public string AccountNo
		{
			get
			{
				return this._AccountNo;
			}
			set
			{
				if ((this._AccountNo != value))
				{
					this.On_AccountNoChanging(value);
					this.SendPropertyChanging();
					this._AccountNo = value;
					this.SendPropertyChanged("AccountNo");
					this.On_AccountNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwiftBIC", DbType="nvarchar(11)")]
		public string SwiftBIC
		{
			get
			{
				return this._SwiftBIC;
			}
			set
			{
				if ((this._SwiftBIC != value))
				{
					this.On_SwiftBICChanging(value);
					this.SendPropertyChanging();
					this._SwiftBIC = value;
					this.SendPropertyChanged("SwiftBIC");
					this.On_SwiftBICChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IBAN", DbType="nvarchar(50)")]
		public string IBAN
		{
			get
			{
				return this._IBAN;
			}
			set
			{
				if ((this._IBAN != value))
				{
					this.On_IBANChanging(value);
					this.SendPropertyChanging();
					this._IBAN = value;
					this.SendPropertyChanged("IBAN");
					this.On_IBANChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankCode", DbType="nvarchar(10)")]
		public string BankCode
		{
			get
			{
				return this._BankCode;
			}
			set
			{
				if ((this._BankCode != value))
				{
					this.On_BankCodeChanging(value);
					this.SendPropertyChanging();
					this._BankCode = value;
					this.SendPropertyChanged("BankCode");
					this.On_BankCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseAsCreditor", DbType="Bit NOT NULL")]
		public bool UseAsCreditor
		{
			get
			{
				return this._UseAsCreditor;
			}
			set
			{
				if ((this._UseAsCreditor != value))
				{
					this.On_UseAsCreditorChanging(value);
					this.SendPropertyChanging();
					this._UseAsCreditor = value;
					this.SendPropertyChanged("UseAsCreditor");
					this.On_UseAsCreditorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpVatId", DbType="Int")]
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
					this.On_ArpVatIdChanging(value);
					this.SendPropertyChanging();
					this._ArpVatId = value;
					this.SendPropertyChanged("ArpVatId");
					this.On_ArpVatIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournHdrId", DbType="Int")]
		public System.Nullable<int> JournHdrId
		{
			get
			{
				return this._JournHdrId;
			}
			set
			{
				if ((this._JournHdrId != value))
				{
					this.On_JournHdrIdChanging(value);
					this.SendPropertyChanging();
					this._JournHdrId = value;
					this.SendPropertyChanged("JournHdrId");
					this.On_JournHdrIdChanged();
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
    public partial class PayModeCrNewResult : INotifyPropertyChanging, INotifyPropertyChanged
    {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PayModeId;
		
		private string _PayModeNo;
		
		private string _PayModeName;
		
		private string _PayFileProcedure;
		
		private bool _DefinitionFileCreate;
		
		private string _DefaultFilePath;
		
		private string _DefaultEntryFileName;
		
		private string _DefaultDefinitionFileName;
		
		private int _BuildNo;

        private System.Nullable<int> _DefaultPayMethodId;

        private bool _AllowCombinedPayment;

        private bool _IsActive;

        private bool _IsDefault;

        private System.Nullable<int> _BankId;

        private string _FilePath;

        private string _EntryFileName;

        private string _DefinitionFileName;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void On_PayModeTypeIdChanging(int value);
		partial void On_PayModeTypeIdChanged();
		partial void On_PayModeNoChanging(string value);
		partial void On_PayModeNoChanged();
		partial void On_PayModeNameChanging(string value);
		partial void On_PayModeNameChanged();
		partial void On_PayFileProcedureChanging(string value);
		partial void On_PayFileProcedureChanged();
		partial void On_DefinitionFileCreateChanging(bool value);
		partial void On_DefinitionFileCreateChanged();
		partial void On_DefaultFilePathChanging(string value);
		partial void On_DefaultFilePathChanged();
		partial void On_DefaultEntryFileNameChanging(string value);
		partial void On_DefaultEntryFileNameChanged();
		partial void On_DefaultDefinitionFileNameChanging(string value);
		partial void On_DefaultDefinitionFileNameChanged();
		partial void On_CompIdChanging(int value);
		partial void On_CompIdChanged();
		partial void On_DefaultPayMethodIdChanging(System.Nullable<int> value);
		partial void On_DefaultPayMethodIdChanged();
		partial void On_AllowCombinedPaymentChanging(bool value);
		partial void On_AllowCombinedPaymentChanged();
		partial void On_IsActiveChanging(bool value);
		partial void On_IsActiveChanged();
		partial void On_IsDefaultChanging(bool value);
		partial void On_IsDefaultChanged();
		partial void On_BankIdChanging(System.Nullable<int> value);
		partial void On_BankIdChanged();
		partial void On_FilePathChanging(string value);
		partial void On_FilePathChanged();
		partial void On_EntryFileNameChanging(string value);
		partial void On_EntryFileNameChanged();
		partial void On_DefinitionFileNameChanging(string value);
		partial void On_DefinitionFileNameChanged();
		#endregion

		public PayModeCrNewResult()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.On_PayModeTypeIdChanging(value);
					this.SendPropertyChanging();
					this._PayModeId = value;
					this.SendPropertyChanged("PayModeTypeId");
					this.On_PayModeTypeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeNo", DbType="nvarchar(20) NOT NULL", CanBeNull=false)]
		public string PayModeNo
		{
			get
			{
				return this._PayModeNo;
			}
			set
			{
				if ((this._PayModeNo != value))
				{
					this.On_PayModeNoChanging(value);
					this.SendPropertyChanging();
					this._PayModeNo = value;
					this.SendPropertyChanged("PayModeNo");
					this.On_PayModeNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayModeName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string PayModeName
		{
			get
			{
				return this._PayModeName;
			}
			set
			{
				if ((this._PayModeName != value))
				{
					this.On_PayModeNameChanging(value);
					this.SendPropertyChanging();
					this._PayModeName = value;
					this.SendPropertyChanged("PayModeName");
					this.On_PayModeNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayFileProcedure", DbType="nvarchar(255)")]
		public string PayFileProcedure
		{
			get
			{
				return this._PayFileProcedure;
			}
			set
			{
				if ((this._PayFileProcedure != value))
				{
					this.On_PayFileProcedureChanging(value);
					this.SendPropertyChanging();
					this._PayFileProcedure = value;
					this.SendPropertyChanged("PayFileProcedure");
					this.On_PayFileProcedureChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefinitionFileCreate", DbType="Bit NOT NULL")]
		public bool DefinitionFileCreate
		{
			get
			{
				return this._DefinitionFileCreate;
			}
			set
			{
				if ((this._DefinitionFileCreate != value))
				{
					this.On_DefinitionFileCreateChanging(value);
					this.SendPropertyChanging();
					this._DefinitionFileCreate = value;
					this.SendPropertyChanged("DefinitionFileCreate");
					this.On_DefinitionFileCreateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultFilePath", DbType="nvarchar(500)")]
		public string DefaultFilePath
		{
			get
			{
				return this._DefaultFilePath;
			}
			set
			{
				if ((this._DefaultFilePath != value))
				{
					this.On_DefaultFilePathChanging(value);
					this.SendPropertyChanging();
					this._DefaultFilePath = value;
					this.SendPropertyChanged("DefaultFilePath");
					this.On_DefaultFilePathChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultEntryFileName", DbType="nvarchar(255)")]
		public string DefaultEntryFileName
		{
			get
			{
				return this._DefaultEntryFileName;
			}
			set
			{
				if ((this._DefaultEntryFileName != value))
				{
					this.On_DefaultEntryFileNameChanging(value);
					this.SendPropertyChanging();
					this._DefaultEntryFileName = value;
					this.SendPropertyChanged("DefaultEntryFileName");
					this.On_DefaultEntryFileNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultDefinitionFileName", DbType="nvarchar(255)")]
		public string DefaultDefinitionFileName
		{
			get
			{
				return this._DefaultDefinitionFileName;
			}
			set
			{
				if ((this._DefaultDefinitionFileName != value))
				{
					this.On_DefaultDefinitionFileNameChanging(value);
					this.SendPropertyChanging();
					this._DefaultDefinitionFileName = value;
					this.SendPropertyChanged("DefaultDefinitionFileName");
					this.On_DefaultDefinitionFileNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="", Storage="_BuildNo", DbType="Int", IsPrimaryKey=true)]
		public int CompId
		{
			get
			{
				return this._BuildNo;
			}
			set
			{
				if ((this._BuildNo != value))
				{
					this.On_CompIdChanging(value);
					this.SendPropertyChanging();
					this._BuildNo = value;
					this.SendPropertyChanged("CompId");
					this.On_CompIdChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultPayMethodId")]
        public System.Nullable<int> DefaultPayMethodId
        {
            get
            {
                return this._DefaultPayMethodId;
            }
            set
            {
                if ((this._DefaultPayMethodId != value))
                {
                    this.On_DefaultPayMethodIdChanging(value);
                    this.SendPropertyChanging();
                    this._DefaultPayMethodId = value;
                    this.SendPropertyChanged("DefaultPayMethodId");
                    this.On_DefaultPayMethodIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowCombinedPayment")]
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
                    this.On_AllowCombinedPaymentChanging(value);
                    this.SendPropertyChanging();
                    this._AllowCombinedPayment = value;
                    this.SendPropertyChanged("AllowCombinedPayment");
                    this.On_AllowCombinedPaymentChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive")]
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
                    this.On_IsActiveChanging(value);
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
                    this.On_IsActiveChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDefault")]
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
                    this.On_IsDefaultChanging(value);
                    this.SendPropertyChanging();
                    this._IsDefault = value;
                    this.SendPropertyChanged("IsDefault");
                    this.On_IsDefaultChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankId")]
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
                    this.On_BankIdChanging(value);
                    this.SendPropertyChanging();
                    this._BankId = value;
                    this.SendPropertyChanged("BankId");
                    this.On_BankIdChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilePath")]
        public string FilePath
        {
            get
            {
                return this._FilePath;
            }
            set
            {
                if ((this._FilePath != value))
                {
                    this.On_FilePathChanging(value);
                    this.SendPropertyChanging();
                    this._FilePath = value;
                    this.SendPropertyChanged("FilePath");
                    this.On_FilePathChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntryFileName")]
        public string EntryFileName
        {
            get
            {
                return this._EntryFileName;
            }
            set
            {
                if ((this._EntryFileName != value))
                {
                    this.On_EntryFileNameChanging(value);
                    this.SendPropertyChanging();
                    this._EntryFileName = value;
                    this.SendPropertyChanged("EntryFileName");
                    this.On_EntryFileNameChanged();
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefinitionFileName")]
        public string DefinitionFileName
        {
            get
            {
                return this._DefinitionFileName;
            }
            set
            {
                if ((this._DefinitionFileName != value))
                {
                    this.On_DefinitionFileNameChanging(value);
                    this.SendPropertyChanging();
                    this._DefinitionFileName = value;
                    this.SendPropertyChanged("DefinitionFileName");
                    this.On_DefinitionFileNameChanged();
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
#pragma warning restore 1591
