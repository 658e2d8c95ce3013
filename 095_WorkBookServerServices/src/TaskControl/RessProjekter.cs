/*
 * Maps rows of dbo.RessProjekter to objects that LINQ to SQL tracks and RIA domain services
 * expose. Scalar setters share one sequence: an unchanged value is ignored; otherwise the Changing
 * hook runs, PropertyChanging is raised, the field is stored, then PropertyChanged and the Changed
 * hook follow. ProjektID is both primary key and the foreign key of the link to Job, and the Job
 * setter fills it from the assigned Job. The Cust link matches RessID to Cust.CustId and tells the
 * Cust about this object, but it never alters RessID. Both links update the other end, and the
 * order of steps in their setters stops the mutual calls from looping.
 */
using System;
using System.Web.Configuration;
using System.Web.Services;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System.ServiceModel.Description;
using System.ServiceModel.Web;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.EntityFramework;
using System.ComponentModel;
using System.ComponentModel.Composition;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Xml.Serialization;
using System.Data.Linq.Mapping;


namespace WorkBook.Server.Services.TaskControl {
	[Table(Name="dbo.RessProjekter")]
	[MetadataTypeAttribute(typeof(RessProjekter.RessProjekterMetaData))]
	public partial class RessProjekter : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One instance is shared by every RessProjekter. The empty name signals that the whole
		/// object is about to change, and it saves an allocation per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Not the primary key. The Cust association matches this value against Cust.CustId.
		/// </summary>
		private int _RessID;

		/// <summary>
		/// The primary key, and also the foreign key to Job.ProjektID. The Job setter writes this
		/// field directly.
		/// </summary>
		private int _ProjektID;

		private string _ProjektNavn;

		private bool _ProjektPrimaer;

		private bool _ProjektStatus;

		/// <summary>
		/// Nullable fields map to nullable Int or DateTime columns; a null value stands for NULL in
		/// the row.
		/// </summary>
		private System.Nullable<int> _RessIDAnsvar;

		private int _Projektnr;

		private int _ColorID;

		private string _BudgetAdress;

		private string _BudgetComment;

		private System.Nullable<System.DateTime> _BudgetDate;

		private string _BudgetForeword;

		private string _BudgetHeadline;

		private System.Nullable<int> _BudgetRespEmpId;

		/// <summary>
		/// The member keeps this spelling as it stands; the Column attribute maps it by its Storage
		/// name.
		/// </summary>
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

		private System.Nullable<int> _SalesManagerEmpId;
		
		private System.Nullable<int> _ProductionManagerEmpId;

		/// <summary>
		/// Link to the Cust whose CustId equals RessID. This side is not the foreign key, so
		/// setting Cust leaves RessID unchanged.
		/// </summary>
		private EntityRef<Cust> _Cust;

		/// <summary>
		/// Link to the Job that shares ProjektID. This side holds the key, so once the link is
		/// loaded or assigned, ProjektID is locked.
		/// </summary>
		private EntityRef<Job> _Job;
		
		#region Extensibility Method Definitions

		/// <summary>
		/// Only this class declares OnLoaded. LINQ to SQL runs a method of this name after it fills
		/// an object from a query row, but only if a body exists, since a bodiless declaration is
		/// removed.
		/// </summary>
		partial void OnLoaded();
		partial void OnCreated();
		partial void OnRessIDChanging(int value);
		partial void OnRessIDChanged();
		partial void OnProjektIDChanging(int value);
		partial void OnProjektIDChanged();
		partial void OnProjektNavnChanging(string value);
		partial void OnProjektNavnChanged();
		partial void OnProjektPrimaerChanging(bool value);
		partial void OnProjektPrimaerChanged();
		partial void OnProjektStatusChanging(bool value);
		partial void OnProjektStatusChanged();
		partial void OnRessIDAnsvarChanging(System.Nullable<int> value);
		partial void OnRessIDAnsvarChanged();
		partial void OnProjektnrChanging(int value);
		partial void OnProjektnrChanged();
		partial void OnColorIDChanging(int value);
		partial void OnColorIDChanged();
		partial void OnBudgetAdressChanging(string value);
		partial void OnBudgetAdressChanged();
		partial void OnBudgetCommentChanging(string value);
		partial void OnBudgetCommentChanged();
		partial void OnBudgetDateChanging(System.Nullable<System.DateTime> value);
		partial void OnBudgetDateChanged();
		partial void OnBudgetForewordChanging(string value);
		partial void OnBudgetForewordChanged();
		partial void OnBudgetHeadlineChanging(string value);
		partial void OnBudgetHeadlineChanged();
		partial void OnBudgetRespEmpIdChanging(System.Nullable<int> value);
		partial void OnBudgetRespEmpIdChanged();
		partial void OnPoejectDescrChanging(string value);
		partial void OnPoejectDescrChanged();
		partial void OnTaskJobIdChanging(System.Nullable<int> value);
		partial void OnTaskJobIdChanged();
		partial void OnProjectFolderChanging(string value);
		partial void OnProjectFolderChanged();
		partial void OnExternalNumChanging(System.Nullable<int> value);
		partial void OnExternalNumChanged();
		partial void OnExternalCdChanging(string value);
		partial void OnExternalCdChanged();
		partial void OnQuoteLCIDChanging(System.Nullable<int> value);
		partial void OnQuoteLCIDChanged();
		partial void OnJobQuoteVisChanging(bool value);
		partial void OnJobQuoteVisChanged();
		partial void OnJobQuotePriceVisChanging(bool value);
		partial void OnJobQuotePriceVisChanged();
		partial void OnPhsVisChanging(bool value);
		partial void OnPhsVisChanged();
		partial void OnPhsPriceVisChanging(bool value);
		partial void OnPhsPriceVisChanged();
		partial void OnActVisChanging(byte value);
		partial void OnActVisChanged();
		partial void OnActHoursVisChanging(bool value);
		partial void OnActHoursVisChanged();
		partial void OnActLineMoveChanging(bool value);
		partial void OnActLineMoveChanged();
		partial void OnActLineVisChanging(bool value);
		partial void OnActLineVisChanged();
		partial void OnActPriceVisChanging(bool value);
		partial void OnActPriceVisChanged();
		partial void OnDecimalVisChanging(bool value);
		partial void OnDecimalVisChanged();
		partial void OnGrandTotVisChanging(bool value);
		partial void OnGrandTotVisChanged();
		partial void OnUpdateResIdChanging(System.Nullable<int> value);
		partial void OnUpdateResIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		partial void OnUpdateTypeChanging(System.Nullable<int> value);
		partial void OnUpdateTypeChanged();
		partial void OnSalesManagerEmpIdChanging(System.Nullable<int> value);
		partial void OnSalesManagerEmpIdChanged();
		partial void OnProductionManagerEmpIdChanging(System.Nullable<int> value);
		partial void OnProductionManagerEmpIdChanged();
		partial void OnCustChanging(Cust value);
		partial void OnCustChanged();
		partial void OnJobChanging(Job value);
		partial void OnJobChanged();
		#endregion

		public RessProjekter() 
		{
			// An empty EntityRef reports HasLoadedOrAssignedValue as false. Until Job is loaded or
			// assigned, ProjektID can be set freely, and the first assignment of either link
			// always runs.
			this._Cust = default(EntityRef<Cust>);
			this._Job = default(EntityRef<Job>);
			OnCreated();
		}

		/// <summary>
		/// Columns here leave UpdateCheck at its default. With no version column, LINQ to SQL
		/// compares each of them against its original value when it submits an update, whereas
		/// Job's columns opt out with UpdateCheck.Never.
		/// </summary>
		[Column(Storage="_RessID", DbType="Int NOT NULL")]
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
					this.OnRessIDChanging(value);
					this.SendPropertyChanging();
					this._RessID = value;
					this.SendPropertyChanged("RessID");
					this.OnRessIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Primary key of the table and the key side of Job_RessProjekter.
		/// </summary>
		[Column(Storage="_ProjektID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					// Once a Job is loaded or assigned, ProjektID must change through the Job
					// property. A direct set to a different value throws, while assigning the same
					// value passes the guard above and does nothing.
					if (this._Job.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnProjektIDChanging(value);
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
					this.OnProjektIDChanged();
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false only describes the column, because the setter still accepts null. The
		/// string != operator compares contents, so assigning an equal string raises no events.
		/// </summary>
		[Column(Storage="_ProjektNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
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
					this.OnProjektNavnChanging(value);
					this.SendPropertyChanging();
					this._ProjektNavn = value;
					this.SendPropertyChanged("ProjektNavn");
					this.OnProjektNavnChanged();
				}
			}
		}
		
		[Column(Storage="_ProjektPrimaer", DbType="Bit NOT NULL")]
		public bool ProjektPrimaer
		{
			get
			{
				return this._ProjektPrimaer;
			}
			set
			{
				// For Bit columns only a real flip from false to true or back raises events;
				// assigning the current value is ignored.
				if ((this._ProjektPrimaer != value))
				{
					this.OnProjektPrimaerChanging(value);
					this.SendPropertyChanging();
					this._ProjektPrimaer = value;
					this.SendPropertyChanged("ProjektPrimaer");
					this.OnProjektPrimaerChanged();
				}
			}
		}
		
		[Column(Storage="_ProjektStatus", DbType="Bit NOT NULL")]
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
					this.OnProjektStatusChanging(value);
					this.SendPropertyChanging();
					this._ProjektStatus = value;
					this.SendPropertyChanged("ProjektStatus");
					this.OnProjektStatusChanged();
				}
			}
		}
		
		[Column(Storage="_RessIDAnsvar", DbType="Int")]
		public System.Nullable<int> RessIDAnsvar
		{
			get
			{
				return this._RessIDAnsvar;
			}
			set
			{
				// The lifted != treats two nulls as equal and null against a number as different.
				// Going from null to null raises nothing, while going from null to 7 raises both
				// events.
				if ((this._RessIDAnsvar != value))
				{
					this.OnRessIDAnsvarChanging(value);
					this.SendPropertyChanging();
					this._RessIDAnsvar = value;
					this.SendPropertyChanged("RessIDAnsvar");
					this.OnRessIDAnsvarChanged();
				}
			}
		}
		
		[Column(Storage="_Projektnr", DbType="Int NOT NULL")]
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
					this.OnProjektnrChanging(value);
					this.SendPropertyChanging();
					this._Projektnr = value;
					this.SendPropertyChanged("Projektnr");
					this.OnProjektnrChanged();
				}
			}
		}
		
		[Column(Storage="_ColorID", DbType="Int NOT NULL")]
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
					this.OnColorIDChanging(value);
					this.SendPropertyChanging();
					this._ColorID = value;
					this.SendPropertyChanged("ColorID");
					this.OnColorIDChanged();
				}
			}
		}
		
		/// <summary>
		/// The setters apply no length check. The nvarchar limits, 250 here, 50 for BudgetHeadline
		/// and 2000 for PoejectDescr, appear only in the mapping.
		/// </summary>
		[Column(Storage="_BudgetAdress", DbType="nvarchar(250)")]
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
					this.OnBudgetAdressChanging(value);
					this.SendPropertyChanging();
					this._BudgetAdress = value;
					this.SendPropertyChanged("BudgetAdress");
					this.OnBudgetAdressChanged();
				}
			}
		}
		
		[Column(Storage="_BudgetComment", DbType="nvarchar(600)")]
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
					this.OnBudgetCommentChanging(value);
					this.SendPropertyChanging();
					this._BudgetComment = value;
					this.SendPropertyChanged("BudgetComment");
					this.OnBudgetCommentChanged();
				}
			}
		}
		
		[Column(Storage="_BudgetDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> BudgetDate
		{
			get
			{
				return this._BudgetDate;
			}
			set
			{
				// DateTime equality compares ticks and ignores Kind, so the same tick count
				// assigned with a different Kind counts as unchanged and raises no events.
				if ((this._BudgetDate != value))
				{
					this.OnBudgetDateChanging(value);
					this.SendPropertyChanging();
					this._BudgetDate = value;
					this.SendPropertyChanged("BudgetDate");
					this.OnBudgetDateChanged();
				}
			}
		}
		
		[Column(Storage="_BudgetForeword", DbType="nvarchar(500)")]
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
					this.OnBudgetForewordChanging(value);
					this.SendPropertyChanging();
					this._BudgetForeword = value;
					this.SendPropertyChanged("BudgetForeword");
					this.OnBudgetForewordChanged();
				}
			}
		}
		
		[Column(Storage="_BudgetHeadline", DbType="nvarchar(50)")]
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
					this.OnBudgetHeadlineChanging(value);
					this.SendPropertyChanging();
					this._BudgetHeadline = value;
					this.SendPropertyChanged("BudgetHeadline");
					this.OnBudgetHeadlineChanged();
				}
			}
		}
		
		[Column(Storage="_BudgetRespEmpId", DbType="Int")]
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
					this.OnBudgetRespEmpIdChanging(value);
					this.SendPropertyChanging();
					this._BudgetRespEmpId = value;
					this.SendPropertyChanged("BudgetRespEmpId");
					this.OnBudgetRespEmpIdChanged();
				}
			}
		}
		
		[Column(Storage="_PoejectDescr", DbType="nvarchar(2000)")]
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
					this.OnPoejectDescrChanging(value);
					this.SendPropertyChanging();
					this._PoejectDescr = value;
					this.SendPropertyChanged("PoejectDescr");
					this.OnPoejectDescrChanged();
				}
			}
		}
		
		/// <summary>
		/// A plain nullable column with no association in this class, so unlike ProjektID it can be
		/// set at any time.
		/// </summary>
		[Column(Storage="_TaskJobId", DbType="Int")]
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
					this.OnTaskJobIdChanging(value);
					this.SendPropertyChanging();
					this._TaskJobId = value;
					this.SendPropertyChanged("TaskJobId");
					this.OnTaskJobIdChanged();
				}
			}
		}
		
		[Column(Storage="_ProjectFolder", DbType="nvarchar(200)")]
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
					this.OnProjectFolderChanging(value);
					this.SendPropertyChanging();
					this._ProjectFolder = value;
					this.SendPropertyChanged("ProjectFolder");
					this.OnProjectFolderChanged();
				}
			}
		}
		
		[Column(Storage="_ExternalNum", DbType="Int")]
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
					this.OnExternalNumChanging(value);
					this.SendPropertyChanging();
					this._ExternalNum = value;
					this.SendPropertyChanged("ExternalNum");
					this.OnExternalNumChanged();
				}
			}
		}
		
		[Column(Storage="_ExternalCd", DbType="NVarChar(200)")]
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
					this.OnExternalCdChanging(value);
					this.SendPropertyChanging();
					this._ExternalCd = value;
					this.SendPropertyChanged("ExternalCd");
					this.OnExternalCdChanged();
				}
			}
		}
		
		[Column(Storage="_QuoteLCID", DbType="Int")]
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
					this.OnQuoteLCIDChanging(value);
					this.SendPropertyChanging();
					this._QuoteLCID = value;
					this.SendPropertyChanged("QuoteLCID");
					this.OnQuoteLCIDChanged();
				}
			}
		}
		
		[Column(Storage="_JobQuoteVis", DbType="Bit NOT NULL")]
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
					this.OnJobQuoteVisChanging(value);
					this.SendPropertyChanging();
					this._JobQuoteVis = value;
					this.SendPropertyChanged("JobQuoteVis");
					this.OnJobQuoteVisChanged();
				}
			}
		}
		
		[Column(Storage="_JobQuotePriceVis", DbType="Bit NOT NULL")]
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
					this.OnJobQuotePriceVisChanging(value);
					this.SendPropertyChanging();
					this._JobQuotePriceVis = value;
					this.SendPropertyChanged("JobQuotePriceVis");
					this.OnJobQuotePriceVisChanged();
				}
			}
		}
		
		[Column(Storage="_PhsVis", DbType="Bit NOT NULL")]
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
					this.OnPhsVisChanging(value);
					this.SendPropertyChanging();
					this._PhsVis = value;
					this.SendPropertyChanged("PhsVis");
					this.OnPhsVisChanged();
				}
			}
		}
		
		[Column(Storage="_PhsPriceVis", DbType="Bit NOT NULL")]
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
					this.OnPhsPriceVisChanging(value);
					this.SendPropertyChanging();
					this._PhsPriceVis = value;
					this.SendPropertyChanged("PhsPriceVis");
					this.OnPhsPriceVisChanged();
				}
			}
		}
		
		/// <summary>
		/// byte matches TinyInt, so the value runs from 0 to 255. Unlike the Bit columns around it,
		/// this column can hold more than two values.
		/// </summary>
		[Column(Storage="_ActVis", DbType="TinyInt NOT NULL")]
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
					this.OnActVisChanging(value);
					this.SendPropertyChanging();
					this._ActVis = value;
					this.SendPropertyChanged("ActVis");
					this.OnActVisChanged();
				}
			}
		}
		
		[Column(Storage="_ActHoursVis", DbType="Bit NOT NULL")]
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
					this.OnActHoursVisChanging(value);
					this.SendPropertyChanging();
					this._ActHoursVis = value;
					this.SendPropertyChanged("ActHoursVis");
					this.OnActHoursVisChanged();
				}
			}
		}
		
		[Column(Storage="_ActLineMove", DbType="Bit NOT NULL")]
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
					this.OnActLineMoveChanging(value);
					this.SendPropertyChanging();
					this._ActLineMove = value;
					this.SendPropertyChanged("ActLineMove");
					this.OnActLineMoveChanged();
				}
			}
		}
		
		[Column(Storage="_ActLineVis", DbType="Bit NOT NULL")]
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
					this.OnActLineVisChanging(value);
					this.SendPropertyChanging();
					this._ActLineVis = value;
					this.SendPropertyChanged("ActLineVis");
					this.OnActLineVisChanged();
				}
			}
		}
		
		[Column(Storage="_ActPriceVis", DbType="Bit NOT NULL")]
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
					this.OnActPriceVisChanging(value);
					this.SendPropertyChanging();
					this._ActPriceVis = value;
					this.SendPropertyChanged("ActPriceVis");
					this.OnActPriceVisChanged();
				}
			}
		}
		
		[Column(Storage="_DecimalVis", DbType="Bit NOT NULL")]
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
					this.OnDecimalVisChanging(value);
					this.SendPropertyChanging();
					this._DecimalVis = value;
					this.SendPropertyChanged("DecimalVis");
					this.OnDecimalVisChanged();
				}
			}
		}
		
		[Column(Storage="_GrandTotVis", DbType="Bit NOT NULL")]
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
					this.OnGrandTotVisChanging(value);
					this.SendPropertyChanging();
					this._GrandTotVis = value;
					this.SendPropertyChanged("GrandTotVis");
					this.OnGrandTotVisChanged();
				}
			}
		}
		
		/// <summary>
		/// The setters do not fill UpdateResId, UpdateDate or UpdateType on their own; they change
		/// only when assigned like any other column.
		/// </summary>
		[Column(Storage="_UpdateResId", DbType="Int")]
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
					this.OnUpdateResIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
					this.OnUpdateResIdChanged();
				}
			}
		}
		
		[Column(Storage="_UpdateDate", DbType="DateTime")]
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
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
				}
			}
		}
		
		[Column(Storage="_UpdateType", DbType="Int")]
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
					this.OnUpdateTypeChanging(value);
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
					this.OnUpdateTypeChanged();
				}
			}
		}
		
		/// <summary>
		/// A plain nullable Int with no association in this class, so no related row is loaded
		/// through it.
		/// </summary>
		[Column(Storage="_SalesManagerEmpId", DbType="Int")]
		public System.Nullable<int> SalesManagerEmpId
		{
			get
			{
				return this._SalesManagerEmpId;
			}
			set
			{
				if ((this._SalesManagerEmpId != value))
				{
					this.OnSalesManagerEmpIdChanging(value);
					this.SendPropertyChanging();
					this._SalesManagerEmpId = value;
					this.SendPropertyChanged("SalesManagerEmpId");
					this.OnSalesManagerEmpIdChanged();
				}
			}
		}
		
		[Column(Storage="_ProductionManagerEmpId", DbType="Int")]
		public System.Nullable<int> ProductionManagerEmpId
		{
			get
			{
				return this._ProductionManagerEmpId;
			}
			set
			{
				if ((this._ProductionManagerEmpId != value))
				{
					this.OnProductionManagerEmpIdChanging(value);
					this.SendPropertyChanging();
					this._ProductionManagerEmpId = value;
					this.SendPropertyChanged("ProductionManagerEmpId");
					this.OnProductionManagerEmpIdChanged();
				}
			}
		}
		
		/// <summary>
		/// IsUnique makes this a one-to-one link. IsForeignKey=false means the key lives on the
		/// Cust side, in CustId.
		/// </summary>
		[System.Data.Linq.Mapping.Association(Name="RessProjekter_Cust", Storage="_Cust", ThisKey="RessID", OtherKey="CustId", IsUnique=true, IsForeignKey=false)]
		public Cust Cust
		{
			get
			{
				return this._Cust.Entity;
			}
			set
			{
				Cust previousValue = this._Cust.Entity;
				// A same-value assignment is skipped once the reference is assigned. On a fresh
				// object, assigning null still runs once and marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Cust.HasLoadedOrAssignedValue == false)))
				{
					this.OnCustChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Our reference is cleared before the old Cust is told to drop us, so any
						// call back into this setter sees null against null on an assigned
						// reference and returns.
						this._Cust.Entity = null;
						previousValue.RessProjekter = null;
					}
					this._Cust.Entity = value;
					if ((value != null))
					{
						// Entity is stored before the new Cust is told, so a call back with this
						// object finds no change and returns.
						value.RessProjekter = this;
					}
					this.SendPropertyChanged("Cust");
					this.OnCustChanged();
				}
			}
		}
		
		/// <summary>
		/// IsForeignKey=true makes ProjektID on this side the key that points at Job.ProjektID.
		/// </summary>
		[System.Data.Linq.Mapping.Association(Name="Job_RessProjekter", Storage="_Job", ThisKey="ProjektID", OtherKey="ProjektID", IsForeignKey=true)]
		public Job Job
		{
			get
			{
				return this._Job.Entity;
			}
			set
			{
				Job previousValue = this._Job.Entity;
				if (((previousValue != value) 
							|| (this._Job.HasLoadedOrAssignedValue == false)))
				{
					// The hook receives the new Job before either side or the key has changed.
					this.OnJobChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Job.Entity = null;
						// Tracing an old Job: its RessProjekter setter sees this object against
						// null, so it clears its own side and sets our Job to null. Our reference
						// was already cleared above, so that call stops at once.
						previousValue.RessProjekter = null;
					}
					this._Job.Entity = value;
					if ((value != null))
					{
						value.RessProjekter = this;
						// Writing the field avoids the ProjektID setter, which would throw now
						// that _Job is assigned. A Job with ProjektID 15 gives 15 here, and null
						// gives 0.
						this._ProjektID = value.ProjektID;
					}
					else
					{
						this._ProjektID = default(int);
					}
					this.SendPropertyChanged("Job");
					// Only the association is named here. The change to ProjektID raises no event
					// of its own, so listeners that watch ProjektID get no notice.
					this.OnJobChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no subscribers nothing is raised. A DataContext that tracks this object listens
		/// here to record the original values before the first change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new argument object is built for each call because it carries the property's name,
		/// unlike the shared empty-named one used for changing.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
        #region Nested Types

		/// <summary>
		/// Attached through MetadataTypeAttribute. IncludeAttribute on Cust lets RIA Services
		/// serialize the linked Cust together with each RessProjekter it returns.
		/// </summary>
		internal sealed class RessProjekterMetaData
		{

			[IncludeAttribute()]
			public Cust Cust { get; set; }
		}
                    
		#endregion
	}
	#pragma warning restore 1591
}
