namespace WorkBook.Server.Services.TimeAndExpense.Mileage {

    #region Generated Entity Type - Do not edit.

    /// <summary>
    /// Represents the 'RessKunde' entity.
    /// </summary>
    [System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessKunde")]
    public class RessKunde : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged {

		private int _KundeRessID;

		private string _KundeNavn;

		private System.Nullable<int> _AnsvarID;

		private System.Nullable<int> _TeamId;

		private string _LeveringsAdresse;

		private string _LeveringsAtt;

		private string _PrisoverslagAdresse;

		private string _PrisoverslagAtt;

		private System.Nullable<short> _PrislisteID;

		private System.Nullable<short> _KundeSprogID;

		private string _KundeValutaID;

		private System.Nullable<int> _ProjektID;

		private string _WebAdresse;

		private bool _AktivFlg;

		private bool _JobBudgetMomsFlg;

		private System.Nullable<decimal> _JobBudgetMoms;

		private short _KundeType;

		private string _FTPAdresse;

		private string _FTPUserID;

		private string _FtpPW;

		private string _PrisTitel;

		private System.Nullable<int> _RefKey;

		private string _PrisIndledning;

		private string _PrisBemaerkning;

		private string _FtpFolder;

		private string _FtpDocFolder;

		private System.Nullable<int> _JobAdministrationFeeMatID;

		private System.Nullable<int> _MatGrpID;

		private System.Nullable<int> _JobDriveRegMatID;

		private string _CustAccountNo;

		private System.Nullable<int> _PayTermId;

		private System.Nullable<int> _JobFldPriActive;

		private System.Nullable<int> _JobFldPriDone;

		private System.Nullable<int> _JobFldSecActive;

		private System.Nullable<int> _JobFldSecDone;

		private string _CustCode1;

		private string _CustCode2;

		private string _CustCode3;

		private string _CustCode4;

		private string _CustCode5;

		private bool _PorActive;

		private System.Nullable<int> _CompDepId;

		private bool _ActHoursVis;

		private bool _ActLineMove;

		private bool _ActLineVis;

		private bool _ActPriceVis;

		private System.Nullable<byte> _ActVis;

		private bool _CustOrderNoRequiredOnInv;

		private bool _DecimalVis;

		private bool _PayPlanVis;

		private bool _PhsPriceVis;

		private bool _PhsVis;

		private string _CustOrderNoTitle;

		private System.Nullable<int> _BudGrpId;

		private string _InvStandardComment;

		private bool _JobCreateAddDebtor;

		private bool _JobEstimateRequired;

		private System.Nullable<int> _PlanBackColorNum;

		private System.Nullable<int> _PlanForeColorNum;

		private System.Nullable<int> _CreditMaxCheck;

		private System.Nullable<decimal> _CreditMaxAmt;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RessKunde"/> class.
		/// </summary>
		public RessKunde() {
		}
		
		/// <summary>
		/// Gets or sets the KundeRessID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KundeRessID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int KundeRessID {
			get {
				return this._KundeRessID;
			}
			set {
				if ((this._KundeRessID != value)) {
					this.SendPropertyChanging();
					this._KundeRessID = value;
					this.SendPropertyChanged("KundeRessID");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the KundeNavn.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KundeNavn", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string KundeNavn {
			get {
				return this._KundeNavn;
			}
			set {
				if ((this._KundeNavn != value)) {
					this.SendPropertyChanging();
					this._KundeNavn = value;
					this.SendPropertyChanged("KundeNavn");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the AnsvarID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnsvarID", DbType="Int")]
		public System.Nullable<int> AnsvarID {
			get {
				return this._AnsvarID;
			}
			set {
				if ((this._AnsvarID != value)) {
					this.SendPropertyChanging();
					this._AnsvarID = value;
					this.SendPropertyChanged("AnsvarID");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the TeamId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamId", DbType="Int")]
		public System.Nullable<int> TeamId {
			get {
				return this._TeamId;
			}
			set {
				if ((this._TeamId != value)) {
					this.SendPropertyChanging();
					this._TeamId = value;
					this.SendPropertyChanged("TeamId");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the LeveringsAdresse.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeveringsAdresse", DbType="NVarChar(255)")]
		public string LeveringsAdresse {
			get {
				return this._LeveringsAdresse;
			}
			set {
				if ((this._LeveringsAdresse != value)) {
					this.SendPropertyChanging();
					this._LeveringsAdresse = value;
					this.SendPropertyChanged("LeveringsAdresse");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the LeveringsAtt.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeveringsAtt", DbType="NVarChar(150)")]
		public string LeveringsAtt {
			get {
				return this._LeveringsAtt;
			}
			set {
				if ((this._LeveringsAtt != value)) {
					this.SendPropertyChanging();
					this._LeveringsAtt = value;
					this.SendPropertyChanged("LeveringsAtt");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the PrisoverslagAdresse.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrisoverslagAdresse", DbType="NVarChar(255)")]
		public string PrisoverslagAdresse {
			get {
				return this._PrisoverslagAdresse;
			}
			set {
				if ((this._PrisoverslagAdresse != value)) {
					this.SendPropertyChanging();
					this._PrisoverslagAdresse = value;
					this.SendPropertyChanged("PrisoverslagAdresse");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the PrisoverslagAtt.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrisoverslagAtt", DbType="NVarChar(150)")]
		public string PrisoverslagAtt {
			get {
				return this._PrisoverslagAtt;
			}
			set {
				if ((this._PrisoverslagAtt != value)) {
					this.SendPropertyChanging();
					this._PrisoverslagAtt = value;
					this.SendPropertyChanged("PrisoverslagAtt");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the PrislisteID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrislisteID", DbType="SmallInt")]
		public System.Nullable<short> PrislisteID {
			get {
				return this._PrislisteID;
			}
			set {
				if ((this._PrislisteID != value)) {
					this.SendPropertyChanging();
					this._PrislisteID = value;
					this.SendPropertyChanged("PrislisteID");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the KundeSprogID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KundeSprogID", DbType="SmallInt")]
		public System.Nullable<short> KundeSprogID {
			get {
				return this._KundeSprogID;
			}
			set {
				if ((this._KundeSprogID != value)) {
					this.SendPropertyChanging();
					this._KundeSprogID = value;
					this.SendPropertyChanged("KundeSprogID");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the KundeValutaID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KundeValutaID", DbType="VarChar(3)")]
		public string KundeValutaID {
			get {
				return this._KundeValutaID;
			}
			set {
				if ((this._KundeValutaID != value)) {
					this.SendPropertyChanging();
					this._KundeValutaID = value;
					this.SendPropertyChanged("KundeValutaID");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the ProjektID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int")]
		public System.Nullable<int> ProjektID {
			get {
				return this._ProjektID;
			}
			set {
				if ((this._ProjektID != value)) {
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the WebAdresse.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebAdresse", DbType="VarChar(255)")]
		public string WebAdresse {
			get {
				return this._WebAdresse;
			}
			set {
				if ((this._WebAdresse != value)) {
					this.SendPropertyChanging();
					this._WebAdresse = value;
					this.SendPropertyChanged("WebAdresse");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the AktivFlg.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AktivFlg", DbType="Bit NOT NULL")]
		public bool AktivFlg {
			get {
				return this._AktivFlg;
			}
			set {
				if ((this._AktivFlg != value)) {
					this.SendPropertyChanging();
					this._AktivFlg = value;
					this.SendPropertyChanged("AktivFlg");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the JobBudgetMomsFlg.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobBudgetMomsFlg", DbType="Bit NOT NULL")]
		public bool JobBudgetMomsFlg {
			get {
				return this._JobBudgetMomsFlg;
			}
			set {
				if ((this._JobBudgetMomsFlg != value)) {
					this.SendPropertyChanging();
					this._JobBudgetMomsFlg = value;
					this.SendPropertyChanged("JobBudgetMomsFlg");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the JobBudgetMoms.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobBudgetMoms", DbType="Money")]
		public System.Nullable<decimal> JobBudgetMoms {
			get {
				return this._JobBudgetMoms;
			}
			set {
				if ((this._JobBudgetMoms != value)) {
					this.SendPropertyChanging();
					this._JobBudgetMoms = value;
					this.SendPropertyChanged("JobBudgetMoms");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the KundeType.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KundeType", DbType="SmallInt NOT NULL")]
		public short KundeType {
			get {
				return this._KundeType;
			}
			set {
				if ((this._KundeType != value)) {
					this.SendPropertyChanging();
					this._KundeType = value;
					this.SendPropertyChanged("KundeType");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the FTPAdresse.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPAdresse", DbType="VarChar(255)")]
		public string FTPAdresse {
			get {
				return this._FTPAdresse;
			}
			set {
				if ((this._FTPAdresse != value)) {
					this.SendPropertyChanging();
					this._FTPAdresse = value;
					this.SendPropertyChanged("FTPAdresse");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the FTPUserID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FTPUserID", DbType="VarChar(50)")]
		public string FTPUserID {
			get {
				return this._FTPUserID;
			}
			set {
				if ((this._FTPUserID != value)) {
					this.SendPropertyChanging();
					this._FTPUserID = value;
					this.SendPropertyChanged("FTPUserID");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the FtpPW.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FtpPW", DbType="VarChar(50)")]
		public string FtpPW {
			get {
				return this._FtpPW;
			}
			set {
				if ((this._FtpPW != value)) {
					this.SendPropertyChanging();
					this._FtpPW = value;
					this.SendPropertyChanged("FtpPW");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the PrisTitel.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrisTitel", DbType="NVarChar(200)")]
		public string PrisTitel {
			get {
				return this._PrisTitel;
			}
			set {
				if ((this._PrisTitel != value)) {
					this.SendPropertyChanging();
					this._PrisTitel = value;
					this.SendPropertyChanged("PrisTitel");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the RefKey.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefKey", DbType="Int")]
		public System.Nullable<int> RefKey {
			get {
				return this._RefKey;
			}
			set {
				if ((this._RefKey != value)) {
					this.SendPropertyChanging();
					this._RefKey = value;
					this.SendPropertyChanged("RefKey");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the PrisIndledning.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrisIndledning", DbType="NText", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string PrisIndledning {
			get {
				return this._PrisIndledning;
			}
			set {
				if ((this._PrisIndledning != value)) {
					this.SendPropertyChanging();
					this._PrisIndledning = value;
					this.SendPropertyChanged("PrisIndledning");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the PrisBemaerkning.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrisBemaerkning", DbType="NText", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.Never)]
		public string PrisBemaerkning {
			get {
				return this._PrisBemaerkning;
			}
			set {
				if ((this._PrisBemaerkning != value)) {
					this.SendPropertyChanging();
					this._PrisBemaerkning = value;
					this.SendPropertyChanged("PrisBemaerkning");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the FtpFolder.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FtpFolder", DbType="VarChar(255)")]
		public string FtpFolder {
			get {
				return this._FtpFolder;
			}
			set {
				if ((this._FtpFolder != value)) {
					this.SendPropertyChanging();
					this._FtpFolder = value;
					this.SendPropertyChanged("FtpFolder");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the FtpDocFolder.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FtpDocFolder", DbType="VarChar(255)")]
		public string FtpDocFolder {
			get {
				return this._FtpDocFolder;
			}
			set {
				if ((this._FtpDocFolder != value)) {
					this.SendPropertyChanging();
					this._FtpDocFolder = value;
					this.SendPropertyChanged("FtpDocFolder");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the JobAdministrationFeeMatID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobAdministrationFeeMatID", DbType="Int")]
		public System.Nullable<int> JobAdministrationFeeMatID {
			get {
				return this._JobAdministrationFeeMatID;
			}
			set {
				if ((this._JobAdministrationFeeMatID != value)) {
					this.SendPropertyChanging();
					this._JobAdministrationFeeMatID = value;
					this.SendPropertyChanged("JobAdministrationFeeMatID");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the MatGrpID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MatGrpID", DbType="Int")]
		public System.Nullable<int> MatGrpID {
			get {
				return this._MatGrpID;
			}
			set {
				if ((this._MatGrpID != value)) {
					this.SendPropertyChanging();
					this._MatGrpID = value;
					this.SendPropertyChanged("MatGrpID");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the JobDriveRegMatID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobDriveRegMatID", DbType="Int")]
		public System.Nullable<int> JobDriveRegMatID {
			get {
				return this._JobDriveRegMatID;
			}
			set {
				if ((this._JobDriveRegMatID != value)) {
					this.SendPropertyChanging();
					this._JobDriveRegMatID = value;
					this.SendPropertyChanged("JobDriveRegMatID");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the CustAccountNo.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustAccountNo", DbType="VarChar(100)")]
		public string CustAccountNo {
			get {
				return this._CustAccountNo;
			}
			set {
				if ((this._CustAccountNo != value)) {
					this.SendPropertyChanging();
					this._CustAccountNo = value;
					this.SendPropertyChanged("CustAccountNo");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the PayTermId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayTermId", DbType="Int")]
		public System.Nullable<int> PayTermId {
			get {
				return this._PayTermId;
			}
			set {
				if ((this._PayTermId != value)) {
					this.SendPropertyChanging();
					this._PayTermId = value;
					this.SendPropertyChanged("PayTermId");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the JobFldPriActive.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobFldPriActive", DbType="Int")]
		public System.Nullable<int> JobFldPriActive {
			get {
				return this._JobFldPriActive;
			}
			set {
				if ((this._JobFldPriActive != value)) {
					this.SendPropertyChanging();
					this._JobFldPriActive = value;
					this.SendPropertyChanged("JobFldPriActive");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the JobFldPriDone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobFldPriDone", DbType="Int")]
		public System.Nullable<int> JobFldPriDone {
			get {
				return this._JobFldPriDone;
			}
			set {
				if ((this._JobFldPriDone != value)) {
					this.SendPropertyChanging();
					this._JobFldPriDone = value;
					this.SendPropertyChanged("JobFldPriDone");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the JobFldSecActive.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobFldSecActive", DbType="Int")]
		public System.Nullable<int> JobFldSecActive {
			get {
				return this._JobFldSecActive;
			}
			set {
				if ((this._JobFldSecActive != value)) {
					this.SendPropertyChanging();
					this._JobFldSecActive = value;
					this.SendPropertyChanged("JobFldSecActive");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the JobFldSecDone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobFldSecDone", DbType="Int")]
		public System.Nullable<int> JobFldSecDone {
			get {
				return this._JobFldSecDone;
			}
			set {
				if ((this._JobFldSecDone != value)) {
					this.SendPropertyChanging();
					this._JobFldSecDone = value;
					this.SendPropertyChanged("JobFldSecDone");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the CustCode1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustCode1", DbType="VarChar(250)")]
		public string CustCode1 {
			get {
				return this._CustCode1;
			}
			set {
				if ((this._CustCode1 != value)) {
					this.SendPropertyChanging();
					this._CustCode1 = value;
					this.SendPropertyChanged("CustCode1");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the CustCode2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustCode2", DbType="VarChar(250)")]
		public string CustCode2 {
			get {
				return this._CustCode2;
			}
			set {
				if ((this._CustCode2 != value)) {
					this.SendPropertyChanging();
					this._CustCode2 = value;
					this.SendPropertyChanged("CustCode2");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the CustCode3.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustCode3", DbType="VarChar(250)")]
		public string CustCode3 {
			get {
				return this._CustCode3;
			}
			set {
				if ((this._CustCode3 != value)) {
					this.SendPropertyChanging();
					this._CustCode3 = value;
					this.SendPropertyChanged("CustCode3");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the CustCode4.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustCode4", DbType="VarChar(250)")]
		public string CustCode4 {
			get {
				return this._CustCode4;
			}
			set {
				if ((this._CustCode4 != value)) {
					this.SendPropertyChanging();
					this._CustCode4 = value;
					this.SendPropertyChanged("CustCode4");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the CustCode5.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustCode5", DbType="VarChar(250)")]
		public string CustCode5 {
			get {
				return this._CustCode5;
			}
			set {
				if ((this._CustCode5 != value)) {
					this.SendPropertyChanging();
					this._CustCode5 = value;
					this.SendPropertyChanged("CustCode5");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the PorActive.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PorActive", DbType="Bit NOT NULL")]
		public bool PorActive {
			get {
				return this._PorActive;
			}
			set {
				if ((this._PorActive != value)) {
					this.SendPropertyChanging();
					this._PorActive = value;
					this.SendPropertyChanged("PorActive");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the CompDepId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompDepId", DbType="Int")]
		public System.Nullable<int> CompDepId {
			get {
				return this._CompDepId;
			}
			set {
				if ((this._CompDepId != value)) {
					this.SendPropertyChanging();
					this._CompDepId = value;
					this.SendPropertyChanged("CompDepId");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the ActHoursVis.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActHoursVis", DbType="Bit NOT NULL")]
		public bool ActHoursVis {
			get {
				return this._ActHoursVis;
			}
			set {
				if ((this._ActHoursVis != value)) {
					this.SendPropertyChanging();
					this._ActHoursVis = value;
					this.SendPropertyChanged("ActHoursVis");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the ActLineMove.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActLineMove", DbType="Bit NOT NULL")]
		public bool ActLineMove {
			get {
				return this._ActLineMove;
			}
			set {
				if ((this._ActLineMove != value)) {
					this.SendPropertyChanging();
					this._ActLineMove = value;
					this.SendPropertyChanged("ActLineMove");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the ActLineVis.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActLineVis", DbType="Bit NOT NULL")]
		public bool ActLineVis {
			get {
				return this._ActLineVis;
			}
			set {
				if ((this._ActLineVis != value)) {
					this.SendPropertyChanging();
					this._ActLineVis = value;
					this.SendPropertyChanged("ActLineVis");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the ActPriceVis.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActPriceVis", DbType="Bit NOT NULL")]
		public bool ActPriceVis {
			get {
				return this._ActPriceVis;
			}
			set {
				if ((this._ActPriceVis != value)) {
					this.SendPropertyChanging();
					this._ActPriceVis = value;
					this.SendPropertyChanged("ActPriceVis");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the ActVis.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVis", DbType="TinyInt")]
		public System.Nullable<byte> ActVis {
			get {
				return this._ActVis;
			}
			set {
				if ((this._ActVis != value)) {
					this.SendPropertyChanging();
					this._ActVis = value;
					this.SendPropertyChanged("ActVis");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the CustOrderNoRequiredOnInv.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustOrderNoRequiredOnInv", DbType="Bit NOT NULL")]
		public bool CustOrderNoRequiredOnInv {
			get {
				return this._CustOrderNoRequiredOnInv;
			}
			set {
				if ((this._CustOrderNoRequiredOnInv != value)) {
					this.SendPropertyChanging();
					this._CustOrderNoRequiredOnInv = value;
					this.SendPropertyChanged("CustOrderNoRequiredOnInv");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the DecimalVis.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DecimalVis", DbType="Bit NOT NULL")]
		public bool DecimalVis {
			get {
				return this._DecimalVis;
			}
			set {
				if ((this._DecimalVis != value)) {
					this.SendPropertyChanging();
					this._DecimalVis = value;
					this.SendPropertyChanged("DecimalVis");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the PayPlanVis.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayPlanVis", DbType="Bit NOT NULL")]
		public bool PayPlanVis {
			get {
				return this._PayPlanVis;
			}
			set {
				if ((this._PayPlanVis != value)) {
					this.SendPropertyChanging();
					this._PayPlanVis = value;
					this.SendPropertyChanged("PayPlanVis");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the PhsPriceVis.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsPriceVis", DbType="Bit NOT NULL")]
		public bool PhsPriceVis {
			get {
				return this._PhsPriceVis;
			}
			set {
				if ((this._PhsPriceVis != value)) {
					this.SendPropertyChanging();
					this._PhsPriceVis = value;
					this.SendPropertyChanged("PhsPriceVis");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the PhsVis.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhsVis", DbType="Bit NOT NULL")]
		public bool PhsVis {
			get {
				return this._PhsVis;
			}
			set {
				if ((this._PhsVis != value)) {
					this.SendPropertyChanging();
					this._PhsVis = value;
					this.SendPropertyChanged("PhsVis");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the CustOrderNoTitle.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustOrderNoTitle", DbType="VarChar(100)")]
		public string CustOrderNoTitle {
			get {
				return this._CustOrderNoTitle;
			}
			set {
				if ((this._CustOrderNoTitle != value)) {
					this.SendPropertyChanging();
					this._CustOrderNoTitle = value;
					this.SendPropertyChanged("CustOrderNoTitle");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the BudGrpId.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BudGrpId", DbType="Int")]
		public System.Nullable<int> BudGrpId {
			get {
				return this._BudGrpId;
			}
			set {
				if ((this._BudGrpId != value)) {
					this.SendPropertyChanging();
					this._BudGrpId = value;
					this.SendPropertyChanged("BudGrpId");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the InvStandardComment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvStandardComment", DbType="VarChar(400)")]
		public string InvStandardComment {
			get {
				return this._InvStandardComment;
			}
			set {
				if ((this._InvStandardComment != value)) {
					this.SendPropertyChanging();
					this._InvStandardComment = value;
					this.SendPropertyChanged("InvStandardComment");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the JobCreateAddDebtor.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobCreateAddDebtor", DbType="Bit NOT NULL")]
		public bool JobCreateAddDebtor {
			get {
				return this._JobCreateAddDebtor;
			}
			set {
				if ((this._JobCreateAddDebtor != value)) {
					this.SendPropertyChanging();
					this._JobCreateAddDebtor = value;
					this.SendPropertyChanged("JobCreateAddDebtor");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the JobEstimateRequired.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobEstimateRequired", DbType="Bit NOT NULL")]
		public bool JobEstimateRequired {
			get {
				return this._JobEstimateRequired;
			}
			set {
				if ((this._JobEstimateRequired != value)) {
					this.SendPropertyChanging();
					this._JobEstimateRequired = value;
					this.SendPropertyChanged("JobEstimateRequired");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the PlanBackColorNum.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanBackColorNum", DbType="Int")]
		public System.Nullable<int> PlanBackColorNum {
			get {
				return this._PlanBackColorNum;
			}
			set {
				if ((this._PlanBackColorNum != value)) {
					this.SendPropertyChanging();
					this._PlanBackColorNum = value;
					this.SendPropertyChanged("PlanBackColorNum");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the PlanForeColorNum.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanForeColorNum", DbType="Int")]
		public System.Nullable<int> PlanForeColorNum {
			get {
				return this._PlanForeColorNum;
			}
			set {
				if ((this._PlanForeColorNum != value)) {
					this.SendPropertyChanging();
					this._PlanForeColorNum = value;
					this.SendPropertyChanged("PlanForeColorNum");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the CreditMaxCheck.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditMaxCheck", DbType="Int")]
		public System.Nullable<int> CreditMaxCheck {
			get {
				return this._CreditMaxCheck;
			}
			set {
				if ((this._CreditMaxCheck != value)) {
					this.SendPropertyChanging();
					this._CreditMaxCheck = value;
					this.SendPropertyChanged("CreditMaxCheck");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the CreditMaxAmt.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditMaxAmt", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> CreditMaxAmt {
			get {
				return this._CreditMaxAmt;
			}
			set {
				if ((this._CreditMaxAmt != value)) {
					this.SendPropertyChanging();
					this._CreditMaxAmt = value;
					this.SendPropertyChanged("CreditMaxAmt");
				}
			}
		}

		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(string.Empty);

		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises the PropertyChanging event.
		/// </summary>
		protected virtual	void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Raises the PropertyChanged event.
		/// </summary>
		/// <param name="propertyName">The property name.</param>
		protected virtual	void SendPropertyChanged(string propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
    }

    #endregion

}
