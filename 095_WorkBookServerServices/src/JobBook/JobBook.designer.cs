using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ComponentModel.DataAnnotations;
using WorkBook.Server.Services.JobBook;

namespace WorkBook.Server.Services.JobBook
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Job")]
    [MetadataTypeAttribute(typeof(Job.JobMetadata))]
    public  class Job : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _JobID;
        
        private string _JobNavn;
        
        private int _ProjektID;
        
        private int _JobStatusID;
        
        private int _JobTypeID;

        private string _Statusnote;
        
        private string _NextStepnote;
        
        private System.Nullable<System.DateTime> _NextStepDato;
        
        private System.Nullable<System.DateTime> _LeveringsDato;
        
        private System.DateTime _AfslutningsDato;
        
        private int _JobAnsvarID;
        
        private int _SelID;
        
        private int _TeamID;
        
        private bool _Pub;
        
        private string _JobRefKey;
        
        private System.DateTime _CreateDate;
        
        private bool _DebitFlg;
        
        private float _CompletePhase;
        
        private bool _JobTaskActive;
        
        private int _JobRessAnsvarID;
        
        private short _TimeRegAllow;
        
        private string _JobBeskrivelse;
        
        private System.Nullable<int> _ProductID;
        
        private System.DateTime _JobStart;
        
        private System.Nullable<int> _RessDepID;

        private System.Nullable<int> _KonID;

        private System.Nullable<int> _ClientProductID;
        
        private System.Nullable<System.DateTime> _PostDate;
        
        private bool _SuppTxtRequested;
        
        private System.Nullable<int> _CompDepId;
        
        private System.Nullable<int> _CreateEmpId;
        
        private System.Nullable<int> _DebId;
        
        private string _CustOrderNo;
        
        private System.Nullable<int> _PricelistID;
        
        private bool _RetainerJob;
        
        private System.Nullable<System.DateTime> _LastReview;
        
        private EntityRef<Company> _RessSels;
        
        private EntitySet<RessSelAfd> _RessSelAfds;
        
        private EntitySet<DebtorListCust> _DebtorListCusts;

        private EntitySet<AcJobStatusBudgetTimeInfo> _AcJobStatusBudgetTimeInfos;
        
        private EntityRef<Emp> _Emp;
        
        private EntityRef<RessProjekter> _RessProjekter;

        public Job()
        {
            this._RessSels = default(EntityRef<Company>);
            this._RessSelAfds = new EntitySet<RessSelAfd>(new Action<RessSelAfd>(this.attach_RessSelAfds), new Action<RessSelAfd>(this.detach_RessSelAfds));
            this._DebtorListCusts = new EntitySet<DebtorListCust>(new Action<DebtorListCust>(this.attach_DebtorListCusts), new Action<DebtorListCust>(this.detach_DebtorListCusts));
            this._AcJobStatusBudgetTimeInfos = new EntitySet<AcJobStatusBudgetTimeInfo>(new Action<AcJobStatusBudgetTimeInfo>(this.attach_AcJobStatusBudgetTimeInfos), new Action<AcJobStatusBudgetTimeInfo>(this.detach_AcJobStatusBudgetTimeInfos));
            this._Emp = default(EntityRef<Emp>);
            this._RessProjekter = default(EntityRef<RessProjekter>);
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
        public int JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                if ((this._JobID != value))
                {
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="NVarChar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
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
                    if (this._RessProjekter.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ProjektID = value;
                    this.SendPropertyChanged("ProjektID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int JobStatusID
        {
            get
            {
                return this._JobStatusID;
            }
            set
            {
                if ((this._JobStatusID != value))
                {
                    this.SendPropertyChanging();
                    this._JobStatusID = value;
                    this.SendPropertyChanged("JobStatusID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeID", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int JobTypeID
        {
            get
            {
                return this._JobTypeID;
            }
            set
            {
                if ((this._JobTypeID != value))
                {
                    this.SendPropertyChanging();
                    this._JobTypeID = value;
                    this.SendPropertyChanged("JobTypeID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Statusnote", DbType="nvarchar(2000)", UpdateCheck=UpdateCheck.Never)]
        public string Statusnote
        {
            get
            {
                return this._Statusnote;
            }
            set
            {
                if ((this._Statusnote != value))
                {
                    this.SendPropertyChanging();
                    this._Statusnote = value;
                    this.SendPropertyChanged("Statusnote");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextStepnote", DbType="nvarchar(2000)", UpdateCheck=UpdateCheck.Never)]
        public string NextStepnote
        {
            get
            {
                return this._NextStepnote;
            }
            set
            {
                if ((this._NextStepnote != value))
                {
                    this.SendPropertyChanging();
                    this._NextStepnote = value;
                    this.SendPropertyChanged("NextStepnote");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextStepDato", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<System.DateTime> NextStepDato
        {
            get
            {
                return this._NextStepDato;
            }
            set
            {
                if ((this._NextStepDato != value))
                {
                    this.SendPropertyChanging();
                    this._NextStepDato = value;
                    this.SendPropertyChanged("NextStepDato");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeveringsDato", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<System.DateTime> LeveringsDato
        {
            get
            {
                return this._LeveringsDato;
            }
            set
            {
                if ((this._LeveringsDato != value))
                {
                    this.SendPropertyChanging();
                    this._LeveringsDato = value;
                    this.SendPropertyChanged("LeveringsDato");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfslutningsDato", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public System.DateTime AfslutningsDato
        {
            get
            {
                return this._AfslutningsDato;
            }
            set
            {
                if ((this._AfslutningsDato != value))
                {
                    this.SendPropertyChanging();
                    this._AfslutningsDato = value;
                    this.SendPropertyChanged("AfslutningsDato");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobAnsvarID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int JobAnsvarID
        {
            get
            {
                return this._JobAnsvarID;
            }
            set
            {
                if ((this._JobAnsvarID != value))
                {
                    this.SendPropertyChanging();
                    this._JobAnsvarID = value;
                    this.SendPropertyChanged("JobAnsvarID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int SelID
        {
            get
            {
                return this._SelID;
            }
            set
            {
                if ((this._SelID != value))
                {
                    this.SendPropertyChanging();
                    this._SelID = value;
                    this.SendPropertyChanged("SelID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TeamID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int TeamID
        {
            get
            {
                return this._TeamID;
            }
            set
            {
                if ((this._TeamID != value))
                {
                    this.SendPropertyChanging();
                    this._TeamID = value;
                    this.SendPropertyChanged("TeamID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name="[Public]", Storage="_Pub", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool Pub
        {
            get
            {
                return this._Pub;
            }
            set
            {
                if ((this._Pub != value))
                {
                    this.SendPropertyChanging();
                    this._Pub = value;
                    this.SendPropertyChanged("Pub");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobRefKey", DbType="nvarchar(200)", UpdateCheck=UpdateCheck.Never)]
        public string JobRefKey
        {
            get
            {
                return this._JobRefKey;
            }
            set
            {
                if ((this._JobRefKey != value))
                {
                    this.SendPropertyChanging();
                    this._JobRefKey = value;
                    this.SendPropertyChanged("JobRefKey");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public System.DateTime CreateDate
        {
            get
            {
                return this._CreateDate;
            }
            set
            {
                if ((this._CreateDate != value))
                {
                    this.SendPropertyChanging();
                    this._CreateDate = value;
                    this.SendPropertyChanged("CreateDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebitFlg", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool DebitFlg
        {
            get
            {
                return this._DebitFlg;
            }
            set
            {
                if ((this._DebitFlg != value))
                {
                    this.SendPropertyChanging();
                    this._DebitFlg = value;
                    this.SendPropertyChanged("DebitFlg");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompletePhase", DbType="Real NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public float CompletePhase
        {
            get
            {
                return this._CompletePhase;
            }
            set
            {
                if ((this._CompletePhase != value))
                {
                    this.SendPropertyChanging();
                    this._CompletePhase = value;
                    this.SendPropertyChanged("CompletePhase");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTaskActive", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool JobTaskActive
        {
            get
            {
                return this._JobTaskActive;
            }
            set
            {
                if ((this._JobTaskActive != value))
                {
                    this.SendPropertyChanging();
                    this._JobTaskActive = value;
                    this.SendPropertyChanged("JobTaskActive");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobRessAnsvarID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public int JobRessAnsvarID
        {
            get
            {
                return this._JobRessAnsvarID;
            }
            set
            {
                if ((this._JobRessAnsvarID != value))
                {
                    this.SendPropertyChanging();
                    this._JobRessAnsvarID = value;
                    this.SendPropertyChanged("JobRessAnsvarID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeRegAllow", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public short TimeRegAllow
        {
            get
            {
                return this._TimeRegAllow;
            }
            set
            {
                if ((this._TimeRegAllow != value))
                {
                    this.SendPropertyChanging();
                    this._TimeRegAllow = value;
                    this.SendPropertyChanged("TimeRegAllow");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobBeskrivelse", DbType="NText", UpdateCheck=UpdateCheck.Never)]
        public string JobBeskrivelse
        {
            get
            {
                return this._JobBeskrivelse;
            }
            set
            {
                if ((this._JobBeskrivelse != value))
                {
                    this.SendPropertyChanging();
                    this._JobBeskrivelse = value;
                    this.SendPropertyChanged("JobBeskrivelse");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProductID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> ProductID
        {
            get
            {
                return this._ProductID;
            }
            set
            {
                if ((this._ProductID != value))
                {
                    this.SendPropertyChanging();
                    this._ProductID = value;
                    this.SendPropertyChanged("ProductID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStart", DbType="DateTime NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public System.DateTime JobStart
        {
            get
            {
                return this._JobStart;
            }
            set
            {
                if ((this._JobStart != value))
                {
                    this.SendPropertyChanging();
                    this._JobStart = value;
                    this.SendPropertyChanged("JobStart");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessDepID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> RessDepID
        {
            get
            {
                return this._RessDepID;
            }
            set
            {
                if ((this._RessDepID != value))
                {
                    this.SendPropertyChanging();
                    this._RessDepID = value;
                    this.SendPropertyChanged("RessDepID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KonID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> KonID
        {
            get
            {
                return this._KonID;
            }
            set
            {
                if ((this._KonID != value))
                {
                    this.SendPropertyChanging();
                    this._KonID = value;
                    this.SendPropertyChanged("KonID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClientProductID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> ClientProductID
        {
            get
            {
                return this._ClientProductID;
            }
            set
            {
                if ((this._ClientProductID != value))
                {
                    this.SendPropertyChanging();
                    this._ClientProductID = value;
                    this.SendPropertyChanged("ClientProductID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostDate", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<System.DateTime> PostDate
        {
            get
            {
                return this._PostDate;
            }
            set
            {
                if ((this._PostDate != value))
                {
                    this.SendPropertyChanging();
                    this._PostDate = value;
                    this.SendPropertyChanged("PostDate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SuppTxtRequested", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool SuppTxtRequested
        {
            get
            {
                return this._SuppTxtRequested;
            }
            set
            {
                if ((this._SuppTxtRequested != value))
                {
                    this.SendPropertyChanging();
                    this._SuppTxtRequested = value;
                    this.SendPropertyChanged("SuppTxtRequested");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompDepId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> CompDepId
        {
            get
            {
                return this._CompDepId;
            }
            set
            {
                if ((this._CompDepId != value))
                {
                    this.SendPropertyChanging();
                    this._CompDepId = value;
                    this.SendPropertyChanged("CompDepId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateEmpId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> CreateEmpId
        {
            get
            {
                return this._CreateEmpId;
            }
            set
            {
                if ((this._CreateEmpId != value))
                {
                    if (this._Emp.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._CreateEmpId = value;
                    this.SendPropertyChanged("CreateEmpId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DebId", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> DebId
        {
            get
            {
                return this._DebId;
            }
            set
            {
                if ((this._DebId != value))
                {
                    this.SendPropertyChanging();
                    this._DebId = value;
                    this.SendPropertyChanged("DebId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustOrderNo", DbType="nvarchar(50)", UpdateCheck=UpdateCheck.Never)]
        public string CustOrderNo
        {
            get
            {
                return this._CustOrderNo;
            }
            set
            {
                if ((this._CustOrderNo != value))
                {
                    this.SendPropertyChanging();
                    this._CustOrderNo = value;
                    this.SendPropertyChanged("CustOrderNo");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PricelistID", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> PricelistID
        {
            get
            {
                return this._PricelistID;
            }
            set
            {
                if ((this._PricelistID != value))
                {
                    this.SendPropertyChanging();
                    this._PricelistID = value;
                    this.SendPropertyChanged("PricelistID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RetainerJob", DbType="Bit NOT NULL")]
        public bool RetainerJob
        {
            get
            {
                return this._RetainerJob;
            }
            set
            {
                if ((this._RetainerJob != value))
                {
                    this.SendPropertyChanging();
                    this._RetainerJob = value;
                    this.SendPropertyChanged("RetainerJob");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastReview", DbType="DateTime", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<System.DateTime> LastReview
        {
            get
            {
                return this._LastReview;
            }
            set
            {
                if ((this._LastReview != value))
                {
                    this.SendPropertyChanging();
                    this._LastReview = value;
                    this.SendPropertyChanged("LastReview");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_Company", Storage="_RessSels", ThisKey="SelID", OtherKey="CompanyId", IsUnique=true, IsForeignKey=false)]
        public Company Companies
        {
            get
            {
                return this._RessSels.Entity;
            }
            set
            {
                Company previousValue = this._RessSels.Entity;
                if (((previousValue != value) 
                            || (this._RessSels.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._RessSels.Entity = null;
                        previousValue.Job = null;
                    }
                    this._RessSels.Entity = value;
                    if ((value != null))
                    {
                        value.Job = this;
                    }
                    this.SendPropertyChanged("Companies");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_RessSelAfd", Storage="_RessSelAfds", ThisKey="SelID", OtherKey="SelID")]
        public EntitySet<RessSelAfd> RessSelAfds
        {
            get
            {
                return this._RessSelAfds;
            }
            set
            {
                this._RessSelAfds.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_DebtorListCust", Storage="_DebtorListCusts", ThisKey="SelID", OtherKey="CompId")]
        public EntitySet<DebtorListCust> DebtorListCusts
        {
            get
            {
                return this._DebtorListCusts;
            }
            set
            {
                this._DebtorListCusts.Assign(value);
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_AcJobStatusBudgetTimeInfo", Storage="_AcJobStatusBudgetTimeInfos", ThisKey="JobID", OtherKey="JobId")]
        public EntitySet<AcJobStatusBudgetTimeInfo> AcJobStatusBudgetTimeInfos
        {
            get
            {
                return this._AcJobStatusBudgetTimeInfos;
            }
            set
            {
                this._AcJobStatusBudgetTimeInfos.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Emp_Job", Storage="_Emp", ThisKey="CreateEmpId", OtherKey="EmpId", IsForeignKey=true)]
        public Emp Emp
        {
            get
            {
                return this._Emp.Entity;
            }
            set
            {
                Emp previousValue = this._Emp.Entity;
                if (((previousValue != value) 
                            || (this._Emp.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Emp.Entity = null;
                        previousValue.Jobs.Remove(this);
                    }
                    this._Emp.Entity = value;
                    if ((value != null))
                    {
                        value.Jobs.Add(this);
                        _CreateEmpId = value.EmpId;
                    }
                    else
                    {
                        _CreateEmpId = default(Nullable<int>);
                    }
                    this.SendPropertyChanged("Emp");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="RessProjekter_Job", Storage="_RessProjekter", ThisKey="ProjektID", OtherKey="ProjektID", IsForeignKey=true)]
        public RessProjekter RessProjekter
        {
            get
            {
                return this._RessProjekter.Entity;
            }
            set
            {
                RessProjekter previousValue = this._RessProjekter.Entity;
                if (((previousValue != value) 
                            || (this._RessProjekter.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._RessProjekter.Entity = null;
                        previousValue.Jobs.Remove(this);
                    }
                    this._RessProjekter.Entity = value;
                    if ((value != null))
                    {
                        value.Jobs.Add(this);
                        _ProjektID = value.ProjektID;
                    }
                    else
                    {
                        _ProjektID = default(int);
                    }
                    this.SendPropertyChanged("RessProjekter");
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
        
        private void attach_RessSelAfds(RessSelAfd entity)
        {
            this.SendPropertyChanging();
            entity.Job = this;
        }
        
        private void detach_RessSelAfds(RessSelAfd entity)
        {
            this.SendPropertyChanging();
            entity.Job = null;
        }
        
        private void attach_DebtorListCusts(DebtorListCust entity)
        {
            this.SendPropertyChanging();
            entity.Job = this;
        }
        
        private void detach_DebtorListCusts(DebtorListCust entity)
        {
            this.SendPropertyChanging();
            entity.Job = null;
        }

        private void attach_AcJobStatusBudgetTimeInfos(AcJobStatusBudgetTimeInfo entity)
        {
            this.SendPropertyChanging();
            entity.Job = this;
        }

        private void detach_AcJobStatusBudgetTimeInfos(AcJobStatusBudgetTimeInfo entity)
        {
            this.SendPropertyChanging();
            entity.Job = null;
        }
        
        public override string ToString()
        {
            return this.JobID.ToString() + " - " + this.JobNavn.ToString();
        }
        internal sealed class JobMetadata
        {

            private JobMetadata()
            {
            }


            [Required(ErrorMessage = "The Job Name Field is required.")]
            public string JobNavn { get; set; }

            [Range(0, 1)]
            public float CompletePhase { get; set; }
        }


    }
    

    [MetadataTypeAttribute(typeof(GetJobInvoiceTypeListResult.GetJobInvoiceTypeListResultMetaData))]
    public class GetJobInvoiceTypeListResult
    {
        
        private int _TypeId;
        
        private string _TypeDescr;
        
        public GetJobInvoiceTypeListResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TypeId", DbType = "Int NOT NULL")]
        public int TypeId
        {
            get
            {
                return this._TypeId;
            }
            set
            {
                if ((this._TypeId != value))
                {
                    this._TypeId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TypeDescr", DbType = "NVarChar(200)")]
        public string TypeDescr
        {
            get
            {
                return this._TypeDescr;
            }
            set
            {
                if ((this._TypeDescr != value))
                {
                    this._TypeDescr = value;
                }
            }
        }

        internal sealed class GetJobInvoiceTypeListResultMetaData
        {
            private GetJobInvoiceTypeListResultMetaData()
            {
            }

            [Key]
            public int TypeId { get; set; }
        }
    }
}
#pragma warning restore 1591
