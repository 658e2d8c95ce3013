#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Weekly
{
	using System.ComponentModel;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ArpAccount")]
	public class ArpAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		private int _ArpAccId;
		
		private string _ArpAccNo;
		
		private int _CompId;
		
		private int _ArpAccType;
		
		private System.Nullable<int> _ArpGrpId;
		
		private string _ArpAccName;
		
		private string _Address1;
		
		private string _Address2;
		
		private string _Address3;
		
		private string _ZipCode;
		
		private string _City;
		
		private string _MainTel;
		
		private string _AccContact;
		
		private string _AccContactTel;
		
		private bool _IsBlocked;
		
		private System.Nullable<int> _CountryId;
		
		private System.Nullable<int> _LCID;
		
		private System.Nullable<int> _CrPayTermId;
		
		private System.Nullable<int> _CrVatId;
		
		private System.Nullable<int> _CrAId;
		
		private System.Nullable<int> _ArpAccGrpId;
		
		private string _BankRegNo;
		
		private string _BankAccNo;
		
		private System.Nullable<int> _DbPayTermId;
		
		private System.Nullable<int> _DbVatId;
		
		private string _OurNumAtAcc;
		
		private System.Nullable<int> _RemId;
		
		private System.Nullable<int> _RespEmpId;
		
		private string _PublicRegNo;
		
		private string _EAN;
		
		private string _OurAccountNo;
		
		private System.Nullable<int> _ConvCode;
		
		private bool _CrIsEmployee;
		
		private string _SwiftNo;
		
		private string _IbanNo;
		
		private string _Telefax;
		
		private string _Email;
		
		private System.Nullable<int> _DbPayModeId;
		
		private System.Nullable<int> _CrPayModeId;
		
		private System.Nullable<int> _CrPayMethodId;
		
		private string _CrPayCreditorNum;
		
		private System.Nullable<int> _CrOffAccId;
		
		private bool _CrOffAccAuto;
		
		private System.Nullable<int> _PayCrNoteMethodId;
		
		private string _wbeInfo;
		
		private bool _IsMiscAcc;
		
		private bool _AllowCombinedPayment;
		
		private System.Nullable<int> _TmpArpPayId;
		
		private System.Nullable<int> _PayGroupId;
		
		private bool _PayPropDisabled;
		
		private bool _PayPropSkipAllIfCreditNote;
		
		private bool _PayPropSkipAllIfDebitAmount;
		
		private bool _PayPropOmitCreditNote;
		
		private System.Nullable<System.DateTime> _LastExportDate;
		
		private bool _IsInternal;
		
		private System.Nullable<int> _PrimerySupplyType;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		private System.Nullable<int> _InvoiceDeliveryType;
		
		private bool _PrintStatement;
		
		private System.Nullable<decimal> _HrsCostPrice;
		
		private System.Nullable<int> _BankId;
		
		private bool _UseReminderHandling;
		
		private string _CrPayCodeDefinition;
		
		private System.Nullable<int> _PaymentCardIdentificationNumberSetup;
		
		private System.Nullable<int> _SupplierResourceID;
		
		private System.Nullable<int> _CurrencyID;
		
		private System.Nullable<decimal> _AccrualOfInterestYearPercent;
		
		private System.Nullable<decimal> _ReminderChargeAmount;
		
		public ArpAccount()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccNo", DbType="nvarchar(50) NOT NULL", CanBeNull=false)]
		public string ArpAccNo
		{
			get
			{
				return this._ArpAccNo;
			}
			set
			{
				if ((this._ArpAccNo != value))
				{
					this.SendPropertyChanging();
					this._ArpAccNo = value;
					this.SendPropertyChanged("ArpAccNo");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccType", DbType="Int NOT NULL")]
		public int ArpAccType
		{
			get
			{
				return this._ArpAccType;
			}
			set
			{
				if ((this._ArpAccType != value))
				{
					this.SendPropertyChanging();
					this._ArpAccType = value;
					this.SendPropertyChanged("ArpAccType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpGrpId", DbType="Int")]
		public System.Nullable<int> ArpGrpId
		{
			get
			{
				return this._ArpGrpId;
			}
			set
			{
				if ((this._ArpGrpId != value))
				{
					this.SendPropertyChanging();
					this._ArpGrpId = value;
					this.SendPropertyChanged("ArpGrpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ArpAccName
		{
			get
			{
				return this._ArpAccName;
			}
			set
			{
				if ((this._ArpAccName != value))
				{
					this.SendPropertyChanging();
					this._ArpAccName = value;
					this.SendPropertyChanged("ArpAccName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address1", DbType="nvarchar(255)")]
		public string Address1
		{
			get
			{
				return this._Address1;
			}
			set
			{
				if ((this._Address1 != value))
				{
					this.SendPropertyChanging();
					this._Address1 = value;
					this.SendPropertyChanged("Address1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address2", DbType="nvarchar(255)")]
		public string Address2
		{
			get
			{
				return this._Address2;
			}
			set
			{
				if ((this._Address2 != value))
				{
					this.SendPropertyChanging();
					this._Address2 = value;
					this.SendPropertyChanged("Address2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address3", DbType="nvarchar(255)")]
		public string Address3
		{
			get
			{
				return this._Address3;
			}
			set
			{
				if ((this._Address3 != value))
				{
					this.SendPropertyChanging();
					this._Address3 = value;
					this.SendPropertyChanged("Address3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZipCode", DbType="nvarchar(50)")]
		public string ZipCode
		{
			get
			{
				return this._ZipCode;
			}
			set
			{
				if ((this._ZipCode != value))
				{
					this.SendPropertyChanging();
					this._ZipCode = value;
					this.SendPropertyChanged("ZipCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_City", DbType="nvarchar(200)")]
		public string City
		{
			get
			{
				return this._City;
			}
			set
			{
				if ((this._City != value))
				{
					this.SendPropertyChanging();
					this._City = value;
					this.SendPropertyChanged("City");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainTel", DbType="nvarchar(255)")]
		public string MainTel
		{
			get
			{
				return this._MainTel;
			}
			set
			{
				if ((this._MainTel != value))
				{
					this.SendPropertyChanging();
					this._MainTel = value;
					this.SendPropertyChanged("MainTel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccContact", DbType="nvarchar(255)")]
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
					this.SendPropertyChanging();
					this._AccContact = value;
					this.SendPropertyChanged("AccContact");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccContactTel", DbType="nvarchar(255)")]
		public string AccContactTel
		{
			get
			{
				return this._AccContactTel;
			}
			set
			{
				if ((this._AccContactTel != value))
				{
					this.SendPropertyChanging();
					this._AccContactTel = value;
					this.SendPropertyChanged("AccContactTel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBlocked", DbType="Bit NOT NULL")]
		public bool IsBlocked
		{
			get
			{
				return this._IsBlocked;
			}
			set
			{
				if ((this._IsBlocked != value))
				{
					this.SendPropertyChanging();
					this._IsBlocked = value;
					this.SendPropertyChanged("IsBlocked");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountryId", DbType="Int")]
		public System.Nullable<int> CountryId
		{
			get
			{
				return this._CountryId;
			}
			set
			{
				if ((this._CountryId != value))
				{
					this.SendPropertyChanging();
					this._CountryId = value;
					this.SendPropertyChanged("CountryId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int")]
		public System.Nullable<int> LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrPayTermId", DbType="Int")]
		public System.Nullable<int> CrPayTermId
		{
			get
			{
				return this._CrPayTermId;
			}
			set
			{
				if ((this._CrPayTermId != value))
				{
					this.SendPropertyChanging();
					this._CrPayTermId = value;
					this.SendPropertyChanged("CrPayTermId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrVatId", DbType="Int")]
		public System.Nullable<int> CrVatId
		{
			get
			{
				return this._CrVatId;
			}
			set
			{
				if ((this._CrVatId != value))
				{
					this.SendPropertyChanging();
					this._CrVatId = value;
					this.SendPropertyChanged("CrVatId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrAId", DbType="Int")]
		public System.Nullable<int> CrAId
		{
			get
			{
				return this._CrAId;
			}
			set
			{
				if ((this._CrAId != value))
				{
					this.SendPropertyChanging();
					this._CrAId = value;
					this.SendPropertyChanged("CrAId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArpAccGrpId", DbType="Int")]
		public System.Nullable<int> ArpAccGrpId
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankRegNo", DbType="nvarchar(20)")]
		public string BankRegNo
		{
			get
			{
				return this._BankRegNo;
			}
			set
			{
				if ((this._BankRegNo != value))
				{
					this.SendPropertyChanging();
					this._BankRegNo = value;
					this.SendPropertyChanged("BankRegNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BankAccNo", DbType="nvarchar(50)")]
		public string BankAccNo
		{
			get
			{
				return this._BankAccNo;
			}
			set
			{
				if ((this._BankAccNo != value))
				{
					this.SendPropertyChanging();
					this._BankAccNo = value;
					this.SendPropertyChanged("BankAccNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DbPayTermId", DbType="Int")]
		public System.Nullable<int> DbPayTermId
		{
			get
			{
				return this._DbPayTermId;
			}
			set
			{
				if ((this._DbPayTermId != value))
				{
					this.SendPropertyChanging();
					this._DbPayTermId = value;
					this.SendPropertyChanged("DbPayTermId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DbVatId", DbType="Int")]
		public System.Nullable<int> DbVatId
		{
			get
			{
				return this._DbVatId;
			}
			set
			{
				if ((this._DbVatId != value))
				{
					this.SendPropertyChanging();
					this._DbVatId = value;
					this.SendPropertyChanged("DbVatId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OurNumAtAcc", DbType="NVarChar(50)")]
		public string OurNumAtAcc
		{
			get
			{
				return this._OurNumAtAcc;
			}
			set
			{
				if ((this._OurNumAtAcc != value))
				{
					this.SendPropertyChanging();
					this._OurNumAtAcc = value;
					this.SendPropertyChanged("OurNumAtAcc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RemId", DbType="Int")]
		public System.Nullable<int> RemId
		{
			get
			{
				return this._RemId;
			}
			set
			{
				if ((this._RemId != value))
				{
					this.SendPropertyChanging();
					this._RemId = value;
					this.SendPropertyChanged("RemId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespEmpId", DbType="Int")]
		public System.Nullable<int> RespEmpId
		{
			get
			{
				return this._RespEmpId;
			}
			set
			{
				if ((this._RespEmpId != value))
				{
					this.SendPropertyChanging();
					this._RespEmpId = value;
					this.SendPropertyChanged("RespEmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PublicRegNo", DbType="nvarchar(50)")]
		public string PublicRegNo
		{
			get
			{
				return this._PublicRegNo;
			}
			set
			{
				if ((this._PublicRegNo != value))
				{
					this.SendPropertyChanging();
					this._PublicRegNo = value;
					this.SendPropertyChanged("PublicRegNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EAN", DbType="nvarchar(13)")]
		public string EAN
		{
			get
			{
				return this._EAN;
			}
			set
			{
				if ((this._EAN != value))
				{
					this.SendPropertyChanging();
					this._EAN = value;
					this.SendPropertyChanged("EAN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OurAccountNo", DbType="nvarchar(50)")]
		public string OurAccountNo
		{
			get
			{
				return this._OurAccountNo;
			}
			set
			{
				if ((this._OurAccountNo != value))
				{
					this.SendPropertyChanging();
					this._OurAccountNo = value;
					this.SendPropertyChanged("OurAccountNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConvCode", DbType="Int")]
		public System.Nullable<int> ConvCode
		{
			get
			{
				return this._ConvCode;
			}
			set
			{
				if ((this._ConvCode != value))
				{
					this.SendPropertyChanging();
					this._ConvCode = value;
					this.SendPropertyChanged("ConvCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrIsEmployee", DbType="Bit NOT NULL")]
		public bool CrIsEmployee
		{
			get
			{
				return this._CrIsEmployee;
			}
			set
			{
				if ((this._CrIsEmployee != value))
				{
					this.SendPropertyChanging();
					this._CrIsEmployee = value;
					this.SendPropertyChanged("CrIsEmployee");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SwiftNo", DbType="nvarchar(50)")]
		public string SwiftNo
		{
			get
			{
				return this._SwiftNo;
			}
			set
			{
				if ((this._SwiftNo != value))
				{
					this.SendPropertyChanging();
					this._SwiftNo = value;
					this.SendPropertyChanged("SwiftNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IbanNo", DbType="nvarchar(50)")]
		public string IbanNo
		{
			get
			{
				return this._IbanNo;
			}
			set
			{
				if ((this._IbanNo != value))
				{
					this.SendPropertyChanging();
					this._IbanNo = value;
					this.SendPropertyChanged("IbanNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefax", DbType="nvarchar(255)")]
		public string Telefax
		{
			get
			{
				return this._Telefax;
			}
			set
			{
				if ((this._Telefax != value))
				{
					this.SendPropertyChanging();
					this._Telefax = value;
					this.SendPropertyChanged("Telefax");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="nvarchar(250)")]
		public string Email
		{
			get
			{
				return this._Email;
			}
			set
			{
				if ((this._Email != value))
				{
					this.SendPropertyChanging();
					this._Email = value;
					this.SendPropertyChanged("Email");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DbPayModeId", DbType="Int")]
		public System.Nullable<int> DbPayModeId
		{
			get
			{
				return this._DbPayModeId;
			}
			set
			{
				if ((this._DbPayModeId != value))
				{
					this.SendPropertyChanging();
					this._DbPayModeId = value;
					this.SendPropertyChanged("DbPayModeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrPayModeId", DbType="Int")]
		public System.Nullable<int> CrPayModeId
		{
			get
			{
				return this._CrPayModeId;
			}
			set
			{
				if ((this._CrPayModeId != value))
				{
					this.SendPropertyChanging();
					this._CrPayModeId = value;
					this.SendPropertyChanged("CrPayModeId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrPayMethodId", DbType="Int")]
		public System.Nullable<int> CrPayMethodId
		{
			get
			{
				return this._CrPayMethodId;
			}
			set
			{
				if ((this._CrPayMethodId != value))
				{
					this.SendPropertyChanging();
					this._CrPayMethodId = value;
					this.SendPropertyChanged("CrPayMethodId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrPayCreditorNum", DbType="nvarchar(50)")]
		public string CrPayCreditorNum
		{
			get
			{
				return this._CrPayCreditorNum;
			}
			set
			{
				if ((this._CrPayCreditorNum != value))
				{
					this.SendPropertyChanging();
					this._CrPayCreditorNum = value;
					this.SendPropertyChanged("CrPayCreditorNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrOffAccId", DbType="Int")]
		public System.Nullable<int> CrOffAccId
		{
			get
			{
				return this._CrOffAccId;
			}
			set
			{
				if ((this._CrOffAccId != value))
				{
					this.SendPropertyChanging();
					this._CrOffAccId = value;
					this.SendPropertyChanged("CrOffAccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrOffAccAuto", DbType="Bit NOT NULL")]
		public bool CrOffAccAuto
		{
			get
			{
				return this._CrOffAccAuto;
			}
			set
			{
				if ((this._CrOffAccAuto != value))
				{
					this.SendPropertyChanging();
					this._CrOffAccAuto = value;
					this.SendPropertyChanged("CrOffAccAuto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayCrNoteMethodId", DbType="Int")]
		public System.Nullable<int> PayCrNoteMethodId
		{
			get
			{
				return this._PayCrNoteMethodId;
			}
			set
			{
				if ((this._PayCrNoteMethodId != value))
				{
					this.SendPropertyChanging();
					this._PayCrNoteMethodId = value;
					this.SendPropertyChanged("PayCrNoteMethodId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_wbeInfo", DbType="nvarchar(255)")]
		public string wbeInfo
		{
			get
			{
				return this._wbeInfo;
			}
			set
			{
				if ((this._wbeInfo != value))
				{
					this.SendPropertyChanging();
					this._wbeInfo = value;
					this.SendPropertyChanged("wbeInfo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMiscAcc", DbType="Bit NOT NULL")]
		public bool IsMiscAcc
		{
			get
			{
				return this._IsMiscAcc;
			}
			set
			{
				if ((this._IsMiscAcc != value))
				{
					this.SendPropertyChanging();
					this._IsMiscAcc = value;
					this.SendPropertyChanged("IsMiscAcc");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TmpArpPayId", DbType="Int")]
		public System.Nullable<int> TmpArpPayId
		{
			get
			{
				return this._TmpArpPayId;
			}
			set
			{
				if ((this._TmpArpPayId != value))
				{
					this.SendPropertyChanging();
					this._TmpArpPayId = value;
					this.SendPropertyChanged("TmpArpPayId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayGroupId", DbType="Int")]
		public System.Nullable<int> PayGroupId
		{
			get
			{
				return this._PayGroupId;
			}
			set
			{
				if ((this._PayGroupId != value))
				{
					this.SendPropertyChanging();
					this._PayGroupId = value;
					this.SendPropertyChanged("PayGroupId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayPropDisabled", DbType="Bit NOT NULL")]
		public bool PayPropDisabled
		{
			get
			{
				return this._PayPropDisabled;
			}
			set
			{
				if ((this._PayPropDisabled != value))
				{
					this.SendPropertyChanging();
					this._PayPropDisabled = value;
					this.SendPropertyChanged("PayPropDisabled");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayPropSkipAllIfCreditNote", DbType="Bit NOT NULL")]
		public bool PayPropSkipAllIfCreditNote
		{
			get
			{
				return this._PayPropSkipAllIfCreditNote;
			}
			set
			{
				if ((this._PayPropSkipAllIfCreditNote != value))
				{
					this.SendPropertyChanging();
					this._PayPropSkipAllIfCreditNote = value;
					this.SendPropertyChanged("PayPropSkipAllIfCreditNote");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayPropSkipAllIfDebitAmount", DbType="Bit NOT NULL")]
		public bool PayPropSkipAllIfDebitAmount
		{
			get
			{
				return this._PayPropSkipAllIfDebitAmount;
			}
			set
			{
				if ((this._PayPropSkipAllIfDebitAmount != value))
				{
					this.SendPropertyChanging();
					this._PayPropSkipAllIfDebitAmount = value;
					this.SendPropertyChanged("PayPropSkipAllIfDebitAmount");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayPropOmitCreditNote", DbType="Bit NOT NULL")]
		public bool PayPropOmitCreditNote
		{
			get
			{
				return this._PayPropOmitCreditNote;
			}
			set
			{
				if ((this._PayPropOmitCreditNote != value))
				{
					this.SendPropertyChanging();
					this._PayPropOmitCreditNote = value;
					this.SendPropertyChanged("PayPropOmitCreditNote");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastExportDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> LastExportDate
		{
			get
			{
				return this._LastExportDate;
			}
			set
			{
				if ((this._LastExportDate != value))
				{
					this.SendPropertyChanging();
					this._LastExportDate = value;
					this.SendPropertyChanged("LastExportDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsInternal", DbType="Bit NOT NULL")]
		public bool IsInternal
		{
			get
			{
				return this._IsInternal;
			}
			set
			{
				if ((this._IsInternal != value))
				{
					this.SendPropertyChanging();
					this._IsInternal = value;
					this.SendPropertyChanged("IsInternal");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrimerySupplyType", DbType="Int")]
		public System.Nullable<int> PrimerySupplyType
		{
			get
			{
				return this._PrimerySupplyType;
			}
			set
			{
				if ((this._PrimerySupplyType != value))
				{
					this.SendPropertyChanging();
					this._PrimerySupplyType = value;
					this.SendPropertyChanged("PrimerySupplyType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDeliveryType", DbType="Int")]
		public System.Nullable<int> InvoiceDeliveryType
		{
			get
			{
				return this._InvoiceDeliveryType;
			}
			set
			{
				if ((this._InvoiceDeliveryType != value))
				{
					this.SendPropertyChanging();
					this._InvoiceDeliveryType = value;
					this.SendPropertyChanged("InvoiceDeliveryType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrintStatement", DbType="Bit NOT NULL")]
		public bool PrintStatement
		{
			get
			{
				return this._PrintStatement;
			}
			set
			{
				if ((this._PrintStatement != value))
				{
					this.SendPropertyChanging();
					this._PrintStatement = value;
					this.SendPropertyChanged("PrintStatement");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HrsCostPrice", DbType="Money")]
		public System.Nullable<decimal> HrsCostPrice
		{
			get
			{
				return this._HrsCostPrice;
			}
			set
			{
				if ((this._HrsCostPrice != value))
				{
					this.SendPropertyChanging();
					this._HrsCostPrice = value;
					this.SendPropertyChanged("HrsCostPrice");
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
					this.SendPropertyChanging();
					this._BankId = value;
					this.SendPropertyChanged("BankId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UseReminderHandling", DbType="Bit NOT NULL")]
		public bool UseReminderHandling
		{
			get
			{
				return this._UseReminderHandling;
			}
			set
			{
				if ((this._UseReminderHandling != value))
				{
					this.SendPropertyChanging();
					this._UseReminderHandling = value;
					this.SendPropertyChanged("UseReminderHandling");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrPayCodeDefinition", DbType="NVarChar(30)")]
		public string CrPayCodeDefinition
		{
			get
			{
				return this._CrPayCodeDefinition;
			}
			set
			{
				if ((this._CrPayCodeDefinition != value))
				{
					this.SendPropertyChanging();
					this._CrPayCodeDefinition = value;
					this.SendPropertyChanged("CrPayCodeDefinition");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentCardIdentificationNumberSetup", DbType="Int")]
		public System.Nullable<int> PaymentCardIdentificationNumberSetup
		{
			get
			{
				return this._PaymentCardIdentificationNumberSetup;
			}
			set
			{
				if ((this._PaymentCardIdentificationNumberSetup != value))
				{
					this.SendPropertyChanging();
					this._PaymentCardIdentificationNumberSetup = value;
					this.SendPropertyChanged("PaymentCardIdentificationNumberSetup");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SupplierResourceID", DbType="Int")]
		public System.Nullable<int> SupplierResourceID
		{
			get
			{
				return this._SupplierResourceID;
			}
			set
			{
				if ((this._SupplierResourceID != value))
				{
					this.SendPropertyChanging();
					this._SupplierResourceID = value;
					this.SendPropertyChanged("SupplierResourceID");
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
					this.SendPropertyChanging();
					this._CurrencyID = value;
					this.SendPropertyChanged("CurrencyID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccrualOfInterestYearPercent", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> AccrualOfInterestYearPercent
		{
			get
			{
				return this._AccrualOfInterestYearPercent;
			}
			set
			{
				if ((this._AccrualOfInterestYearPercent != value))
				{
					this.SendPropertyChanging();
					this._AccrualOfInterestYearPercent = value;
					this.SendPropertyChanged("AccrualOfInterestYearPercent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReminderChargeAmount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ReminderChargeAmount
		{
			get
			{
				return this._ReminderChargeAmount;
			}
			set
			{
				if ((this._ReminderChargeAmount != value))
				{
					this.SendPropertyChanging();
					this._ReminderChargeAmount = value;
					this.SendPropertyChanged("ReminderChargeAmount");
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
		
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
