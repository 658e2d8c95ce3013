#pragma warning disable 1591

namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessProjekter")]
	public class RessProjekter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RessID;
		
		private int _ProjektID;
		
		private string _ProjektNavn;
		
		private bool _ProjektPrimaer;
		
		private bool _ProjektStatus;
		
		private System.Nullable<int> _RessIDAnsvar;
		
		private int _Projektnr;
		
		private int _ColorID;
		
		private string _BudgetAdress;
		
		private string _BudgetComment;
		
		private System.Nullable<System.DateTime> _BudgetDate;
		
		private string _BudgetForeword;
		
		private string _BudgetHeadline;
		
		private System.Nullable<int> _BudgetRespEmpId;
		
		private string _PoejectDescr;
		
		private System.Nullable<int> _TaskJobId;
		
		private string _ProjectFolder;
		
		private System.Nullable<int> _ExternalNum;
		
		private string _ExternalCd;
		
		private System.Nullable<int> _QuoteLCID;
		
		private bool _JobQuoteVis;
		
		private bool _JobQuotePriceVis;
		
		private bool _PhsVis;
		
		private bool _PhsPriceVis;
		
		private byte _ActVis;
		
		private bool _ActHoursVis;
		
		private bool _ActLineMove;
		
		private bool _ActLineVis;
		
		private bool _ActPriceVis;
		
		private bool _DecimalVis;
		
		private bool _GrandTotVis;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;

		public RessProjekter()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessID", DbType="Int NOT NULL")]
		public int RessID
		{
			get
			{
				return this._RessID;
			}
			set
			{
				if ((this._RessID != value))
				{
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int ProjektID
		{
			get
			{
				return this._ProjektID;
			}
			set
			{
				if ((this._ProjektID != value))
				{
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
		public string ProjektNavn
		{
			get
			{
				return this._ProjektNavn;
			}
			set
			{
				if ((this._ProjektNavn != value))
				{
					this.SendPropertyChanging();
					this._ProjektNavn = value;
					this.SendPropertyChanged("ProjektNavn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektPrimaer", DbType="Bit NOT NULL")]
		public bool ProjektPrimaer
		{
			get
			{
				return this._ProjektPrimaer;
			}
			set
			{
				if ((this._ProjektPrimaer != value))
				{
					this.SendPropertyChanging();
					this._ProjektPrimaer = value;
					this.SendPropertyChanged("ProjektPrimaer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektStatus", DbType="Bit NOT NULL")]
		public bool ProjektStatus
		{
			get
			{
				return this._ProjektStatus;
			}
			set
			{
				if ((this._ProjektStatus != value))
				{
					this.SendPropertyChanging();
					this._ProjektStatus = value;
					this.SendPropertyChanged("ProjektStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessIDAnsvar", DbType="Int")]
		public System.Nullable<int> RessIDAnsvar
		{
			get
			{
				return this._RessIDAnsvar;
			}
			set
			{
				if ((this._RessIDAnsvar != value))
				{
					this.SendPropertyChanging();
					this._RessIDAnsvar = value;
					this.SendPropertyChanged("RessIDAnsvar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Projektnr", DbType="Int NOT NULL")]
		public int Projektnr
		{
			get
			{
				return this._Projektnr;
			}
			set
			{
				if ((this._Projektnr != value))
				{
					this.SendPropertyChanging();
					this._Projektnr = value;
					this.SendPropertyChanged("Projektnr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColorID", DbType="Int NOT NULL")]
		public int ColorID
		{
			get
			{
				return this._ColorID;
			}
			set
			{
				if ((this._ColorID != value))
				{
					this.SendPropertyChanging();
					this._ColorID = value;
					this.SendPropertyChanged("ColorID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudgetAdress", DbType="nvarchar(250)")]
		public string BudgetAdress
		{
			get
			{
				return this._BudgetAdress;
			}
			set
			{
				if ((this._BudgetAdress != value))
				{
					this.SendPropertyChanging();
					this._BudgetAdress = value;
					this.SendPropertyChanged("BudgetAdress");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudgetComment", DbType="nvarchar(600)")]
		public string BudgetComment
		{
			get
			{
				return this._BudgetComment;
			}
			set
			{
				if ((this._BudgetComment != value))
				{
					this.SendPropertyChanging();
					this._BudgetComment = value;
					this.SendPropertyChanged("BudgetComment");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudgetDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BudgetDate
		{
			get
			{
				return this._BudgetDate;
			}
			set
			{
				if ((this._BudgetDate != value))
				{
					this.SendPropertyChanging();
					this._BudgetDate = value;
					this.SendPropertyChanged("BudgetDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudgetForeword", DbType="nvarchar(500)")]
		public string BudgetForeword
		{
			get
			{
				return this._BudgetForeword;
			}
			set
			{
				if ((this._BudgetForeword != value))
				{
					this.SendPropertyChanging();
					this._BudgetForeword = value;
					this.SendPropertyChanged("BudgetForeword");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudgetHeadline", DbType="nvarchar(50)")]
		public string BudgetHeadline
		{
			get
			{
				return this._BudgetHeadline;
			}
			set
			{
				if ((this._BudgetHeadline != value))
				{
					this.SendPropertyChanging();
					this._BudgetHeadline = value;
					this.SendPropertyChanged("BudgetHeadline");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudgetRespEmpId", DbType="Int")]
		public System.Nullable<int> BudgetRespEmpId
		{
			get
			{
				return this._BudgetRespEmpId;
			}
			set
			{
				if ((this._BudgetRespEmpId != value))
				{
					this.SendPropertyChanging();
					this._BudgetRespEmpId = value;
					this.SendPropertyChanged("BudgetRespEmpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PoejectDescr", DbType="nvarchar(2000)")]
		public string PoejectDescr
		{
			get
			{
				return this._PoejectDescr;
			}
			set
			{
				if ((this._PoejectDescr != value))
				{
					this.SendPropertyChanging();
					this._PoejectDescr = value;
					this.SendPropertyChanged("PoejectDescr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskJobId", DbType="Int")]
		public System.Nullable<int> TaskJobId
		{
			get
			{
				return this._TaskJobId;
			}
			set
			{
				if ((this._TaskJobId != value))
				{
					this.SendPropertyChanging();
					this._TaskJobId = value;
					this.SendPropertyChanged("TaskJobId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectFolder", DbType="nvarchar(200)")]
		public string ProjectFolder
		{
			get
			{
				return this._ProjectFolder;
			}
			set
			{
				if ((this._ProjectFolder != value))
				{
					this.SendPropertyChanging();
					this._ProjectFolder = value;
					this.SendPropertyChanged("ProjectFolder");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalNum", DbType="Int")]
		public System.Nullable<int> ExternalNum
		{
			get
			{
				return this._ExternalNum;
			}
			set
			{
				if ((this._ExternalNum != value))
				{
					this.SendPropertyChanging();
					this._ExternalNum = value;
					this.SendPropertyChanged("ExternalNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalCd", DbType="NVarChar(200)")]
		public string ExternalCd
		{
			get
			{
				return this._ExternalCd;
			}
			set
			{
				if ((this._ExternalCd != value))
				{
					this.SendPropertyChanging();
					this._ExternalCd = value;
					this.SendPropertyChanged("ExternalCd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QuoteLCID", DbType="Int")]
		public System.Nullable<int> QuoteLCID
		{
			get
			{
				return this._QuoteLCID;
			}
			set
			{
				if ((this._QuoteLCID != value))
				{
					this.SendPropertyChanging();
					this._QuoteLCID = value;
					this.SendPropertyChanged("QuoteLCID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobQuoteVis", DbType="Bit NOT NULL")]
		public bool JobQuoteVis
		{
			get
			{
				return this._JobQuoteVis;
			}
			set
			{
				if ((this._JobQuoteVis != value))
				{
					this.SendPropertyChanging();
					this._JobQuoteVis = value;
					this.SendPropertyChanged("JobQuoteVis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobQuotePriceVis", DbType="Bit NOT NULL")]
		public bool JobQuotePriceVis
		{
			get
			{
				return this._JobQuotePriceVis;
			}
			set
			{
				if ((this._JobQuotePriceVis != value))
				{
					this.SendPropertyChanging();
					this._JobQuotePriceVis = value;
					this.SendPropertyChanged("JobQuotePriceVis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsVis", DbType="Bit NOT NULL")]
		public bool PhsVis
		{
			get
			{
				return this._PhsVis;
			}
			set
			{
				if ((this._PhsVis != value))
				{
					this.SendPropertyChanging();
					this._PhsVis = value;
					this.SendPropertyChanged("PhsVis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsPriceVis", DbType="Bit NOT NULL")]
		public bool PhsPriceVis
		{
			get
			{
				return this._PhsPriceVis;
			}
			set
			{
				if ((this._PhsPriceVis != value))
				{
					this.SendPropertyChanging();
					this._PhsPriceVis = value;
					this.SendPropertyChanged("PhsPriceVis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVis", DbType="TinyInt NOT NULL")]
		public byte ActVis
		{
			get
			{
				return this._ActVis;
			}
			set
			{
				if ((this._ActVis != value))
				{
					this.SendPropertyChanging();
					this._ActVis = value;
					this.SendPropertyChanged("ActVis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActHoursVis", DbType="Bit NOT NULL")]
		public bool ActHoursVis
		{
			get
			{
				return this._ActHoursVis;
			}
			set
			{
				if ((this._ActHoursVis != value))
				{
					this.SendPropertyChanging();
					this._ActHoursVis = value;
					this.SendPropertyChanged("ActHoursVis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActLineMove", DbType="Bit NOT NULL")]
		public bool ActLineMove
		{
			get
			{
				return this._ActLineMove;
			}
			set
			{
				if ((this._ActLineMove != value))
				{
					this.SendPropertyChanging();
					this._ActLineMove = value;
					this.SendPropertyChanged("ActLineMove");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActLineVis", DbType="Bit NOT NULL")]
		public bool ActLineVis
		{
			get
			{
				return this._ActLineVis;
			}
			set
			{
				if ((this._ActLineVis != value))
				{
					this.SendPropertyChanging();
					this._ActLineVis = value;
					this.SendPropertyChanged("ActLineVis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActPriceVis", DbType="Bit NOT NULL")]
		public bool ActPriceVis
		{
			get
			{
				return this._ActPriceVis;
			}
			set
			{
				if ((this._ActPriceVis != value))
				{
					this.SendPropertyChanging();
					this._ActPriceVis = value;
					this.SendPropertyChanged("ActPriceVis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DecimalVis", DbType="Bit NOT NULL")]
		public bool DecimalVis
		{
			get
			{
				return this._DecimalVis;
			}
			set
			{
				if ((this._DecimalVis != value))
				{
					this.SendPropertyChanging();
					this._DecimalVis = value;
					this.SendPropertyChanged("DecimalVis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrandTotVis", DbType="Bit NOT NULL")]
		public bool GrandTotVis
		{
			get
			{
				return this._GrandTotVis;
			}
			set
			{
				if ((this._GrandTotVis != value))
				{
					this.SendPropertyChanging();
					this._GrandTotVis = value;
					this.SendPropertyChanged("GrandTotVis");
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
	public class JobDriveRegistation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobId;
		
		private string _JobNavn;
		
		private string _KundeNavn;
		
		private System.DateTime _DriveDate;
		
		private short _PaySettlementType;
		
		private System.Nullable<int> _LocA;
		
		private System.Nullable<int> _LocB;
		
		private string _Comment;
		
		private System.Nullable<decimal> _DistanceOneWay;
		
		private bool _ReturnTo;
		
		private System.Nullable<decimal> _Distance;
		
		private bool _ApprovedUser;
		
		private int _JobDriveRegID;
		
		private int _CustId;
		
		private int _RessId;
		
		private System.Nullable<int> _DriveRegApprovedID;
		
		private string _MileageDistanceUnit;

		public JobDriveRegistation()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId")]
		public int JobId
		{
			get
			{
				return this._JobId;
			}
			set
			{
				if ((this._JobId != value))
				{
					this.SendPropertyChanging();
					this._JobId = value;
					this.SendPropertyChanged("JobId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", CanBeNull=false)]
		public string JobNavn
		{
			get
			{
				return this._JobNavn;
			}
			set
			{
				if ((this._JobNavn != value))
				{
					this.SendPropertyChanging();
					this._JobNavn = value;
					this.SendPropertyChanged("JobNavn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KundeNavn", CanBeNull=false)]
		public string KundeNavn
		{
			get
			{
				return this._KundeNavn;
			}
			set
			{
				if ((this._KundeNavn != value))
				{
					this.SendPropertyChanging();
					this._KundeNavn = value;
					this.SendPropertyChanged("KundeNavn");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DriveDate")]
		public System.DateTime DriveDate
		{
			get
			{
				return this._DriveDate;
			}
			set
			{
				if ((this._DriveDate != value))
				{
					this.SendPropertyChanging();
					this._DriveDate = value;
					this.SendPropertyChanged("DriveDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaySettlementType")]
		public short PaySettlementType
		{
			get
			{
				return this._PaySettlementType;
			}
			set
			{
				if ((this._PaySettlementType != value))
				{
					this.SendPropertyChanging();
					this._PaySettlementType = value;
					this.SendPropertyChanged("PaySettlementType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocA", UpdateCheck=UpdateCheck.Never)]
		public System.Nullable<int> LocA
		{
			get
			{
				return this._LocA;
			}
			set
			{
				if ((this._LocA != value))
				{
					this.SendPropertyChanging();
					this._LocA = value;
					this.SendPropertyChanged("LocA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LocB")]
		public System.Nullable<int> LocB
		{
			get
			{
				return this._LocB;
			}
			set
			{
				if ((this._LocB != value))
				{
					this.SendPropertyChanging();
					this._LocB = value;
					this.SendPropertyChanged("LocB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DistanceOneWay")]
		public System.Nullable<decimal> DistanceOneWay
		{
			get
			{
				return this._DistanceOneWay;
			}
			set
			{
				if ((this._DistanceOneWay != value))
				{
					this.SendPropertyChanging();
					this._DistanceOneWay = value;
					this.SendPropertyChanged("DistanceOneWay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReturnTo")]
		public bool ReturnTo
		{
			get
			{
				return this._ReturnTo;
			}
			set
			{
				if ((this._ReturnTo != value))
				{
					this.SendPropertyChanging();
					this._ReturnTo = value;
					this.SendPropertyChanged("ReturnTo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Distance")]
		public System.Nullable<decimal> Distance
		{
			get
			{
				return this._Distance;
			}
			set
			{
				if ((this._Distance != value))
				{
					this.SendPropertyChanging();
					this._Distance = value;
					this.SendPropertyChanged("Distance");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovedUser")]
		public bool ApprovedUser
		{
			get
			{
				return this._ApprovedUser;
			}
			set
			{
				if ((this._ApprovedUser != value))
				{
					this.SendPropertyChanging();
					this._ApprovedUser = value;
					this.SendPropertyChanged("ApprovedUser");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobDriveRegID", IsPrimaryKey=true)]
		public int JobDriveRegID
		{
			get
			{
				return this._JobDriveRegID;
			}
			set
			{
				if ((this._JobDriveRegID != value))
				{
					this.SendPropertyChanging();
					this._JobDriveRegID = value;
					this.SendPropertyChanged("JobDriveRegID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="KundeRessID", Storage="_CustId", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessId")]
		public int RessId
		{
			get
			{
				return this._RessId;
			}
			set
			{
				if ((this._RessId != value))
				{
					this.SendPropertyChanging();
					this._RessId = value;
					this.SendPropertyChanged("RessId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DriveRegApprovedID")]
		public System.Nullable<int> DriveRegApprovedID
		{
			get
			{
				return this._DriveRegApprovedID;
			}
			set
			{
				if ((this._DriveRegApprovedID != value))
				{
					this.SendPropertyChanging();
					this._DriveRegApprovedID = value;
					this.SendPropertyChanged("DriveRegApprovedID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MileageDistanceUnit", DbType="NVarChar(100)")]
		public string MileageDistanceUnit
		{
			get
			{
				return this._MileageDistanceUnit;
			}
			set
			{
				if ((this._MileageDistanceUnit != value))
				{
					this.SendPropertyChanging();
					this._MileageDistanceUnit = value;
					this.SendPropertyChanged("MileageDistanceUnit");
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
