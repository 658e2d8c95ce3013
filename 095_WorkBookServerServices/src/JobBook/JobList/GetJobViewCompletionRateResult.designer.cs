namespace WorkBook.Server.Services.JobBook.JobList
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    using System.ComponentModel.DataAnnotations;
    using WorkBook.Server.CustomAttributes;

    [MetadataType(typeof(GetJobViewCompletionRateResult.GetJobViewCompletionRateResultMetadata))]
    [GridDefaultVisibility(false)]
    public partial class GetJobViewCompletionRateResult
    {
        private int _CustId;
        private short _CustTypeId;
        private string _CustName;
        private int _JobId;
        private string _JobName;
        private int _JobStatusId;
        private bool _IsBillable;
        private System.DateTime _JobEndDate;
        private string _StatusNote;
        private string _NextStepNote;
        private System.Nullable<System.DateTime> _NextStepDate;
        private int _ProjectManagerEmpId;
        private string _ProjectManagerEmpName;
        private bool _IsPublic;
        private int _ProjectId;
        private string _ProjectName;
        private System.Nullable<float> _CompletePhase;
        private System.Nullable<decimal> _ExpensePercentage;
        private int _CompId;
        private string _CompInitial;
        
        partial void OnCreated();
        partial void OnCustIdChanging(int value);
        partial void OnCustIdChanged();
        partial void OnCustTypeIdChanging(short value);
        partial void OnCustTypeIdChanged();
        partial void OnCustNameChanging(string value);
        partial void OnCustNameChanged();
        partial void OnJobIdChanging(int value);
        partial void OnJobIdChanged();
        partial void OnJobNameChanging(string value);
        partial void OnJobNameChanged();
        partial void OnJobStatusIdChanging(int value);
        partial void OnJobStatusIdChanged();
        partial void OnIsBillableChanging(bool value);
        partial void OnIsBillableChanged();
        partial void OnJobEndDateChanging(System.DateTime value);
        partial void OnJobEndDateChanged();
        partial void OnStatusNoteChanging(string value);
        partial void OnStatusNoteChanged();
        partial void OnNextStepNoteChanging(string value);
        partial void OnNextStepNoteChanged();
        partial void OnNextStepDateChanging(System.Nullable<System.DateTime> value);
        partial void OnNextStepDateChanged();
        partial void OnProjectManagerEmpIdChanging(int value);
        partial void OnProjectManagerEmpIdChanged();
        partial void OnProjectManagerEmpNameChanging(string value);
        partial void OnProjectManagerEmpNameChanged();
        partial void OnIsPublicChanging(bool value);
        partial void OnIsPublicChanged();
        partial void OnProjectIdChanging(int value);
        partial void OnProjectIdChanged();
        partial void OnProjectNameChanging(string value);
        partial void OnProjectNameChanged();
        partial void OnCompletePhaseChanging(System.Nullable<float> value);
        partial void OnCompletePhaseChanged();
        partial void OnExpensePercentageChanging(System.Nullable<decimal> value);
        partial void OnExpensePercentageChanged();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnCompInitialChanging(string value);
        partial void OnCompInitialChanged();
        
        public GetJobViewCompletionRateResult()
        {
            OnCreated();
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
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
                    this.OnCustIdChanging(value);
                    this._CustId = value;
                    this.OnCustIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustTypeId", DbType="SmallInt NOT NULL")]
        public short CustTypeId
        {
            get
            {
                return this._CustTypeId;
            }
            set
            {
                if ((this._CustTypeId != value))
                {
                    this.OnCustTypeIdChanging(value);
                    this._CustTypeId = value;
                    this.OnCustTypeIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                if ((this._CustName != value))
                {
                    this.OnCustNameChanging(value);
                    this._CustName = value;
                    this.OnCustNameChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobId", DbType="Int NOT NULL")]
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
                    this.OnJobIdChanging(value);
                    this._JobId = value;
                    this.OnJobIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string JobName
        {
            get
            {
                return this._JobName;
            }
            set
            {
                if ((this._JobName != value))
                {
                    this.OnJobNameChanging(value);
                    this._JobName = value;
                    this.OnJobNameChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusId", DbType="Int NOT NULL")]
        public int JobStatusId
        {
            get
            {
                return this._JobStatusId;
            }
            set
            {
                if ((this._JobStatusId != value))
                {
                    this.OnJobStatusIdChanging(value);
                    this._JobStatusId = value;
                    this.OnJobStatusIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsBillable", DbType="Bit NOT NULL")]
        public bool IsBillable
        {
            get
            {
                return this._IsBillable;
            }
            set
            {
                if ((this._IsBillable != value))
                {
                    this.OnIsBillableChanging(value);
                    this._IsBillable = value;
                    this.OnIsBillableChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobEndDate", DbType="DateTime NOT NULL")]
        public System.DateTime JobEndDate
        {
            get
            {
                return this._JobEndDate;
            }
            set
            {
                if ((this._JobEndDate != value))
                {
                    this.OnJobEndDateChanging(value);
                    this._JobEndDate = value;
                    this.OnJobEndDateChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusNote", DbType="NVarChar(MAX)")]
        public string StatusNote
        {
            get
            {
                return this._StatusNote;
            }
            set
            {
                if ((this._StatusNote != value))
                {
                    this.OnStatusNoteChanging(value);
                    this._StatusNote = value;
                    this.OnStatusNoteChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextStepNote", DbType="NVarChar(MAX)")]
        public string NextStepNote
        {
            get
            {
                return this._NextStepNote;
            }
            set
            {
                if ((this._NextStepNote != value))
                {
                    this.OnNextStepNoteChanging(value);
                    this._NextStepNote = value;
                    this.OnNextStepNoteChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NextStepDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> NextStepDate
        {
            get
            {
                return this._NextStepDate;
            }
            set
            {
                if ((this._NextStepDate != value))
                {
                    this.OnNextStepDateChanging(value);
                    this._NextStepDate = value;
                    this.OnNextStepDateChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerEmpId", DbType="Int NOT NULL")]
        public int ProjectManagerEmpId
        {
            get
            {
                return this._ProjectManagerEmpId;
            }
            set
            {
                if ((this._ProjectManagerEmpId != value))
                {
                    this.OnProjectManagerEmpIdChanging(value);
                    this._ProjectManagerEmpId = value;
                    this.OnProjectManagerEmpIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectManagerEmpName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
        public string ProjectManagerEmpName
        {
            get
            {
                return this._ProjectManagerEmpName;
            }
            set
            {
                if ((this._ProjectManagerEmpName != value))
                {
                    this.OnProjectManagerEmpNameChanging(value);
                    this._ProjectManagerEmpName = value;
                    this.OnProjectManagerEmpNameChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPublic", DbType="Bit NOT NULL")]
        public bool IsPublic
        {
            get
            {
                return this._IsPublic;
            }
            set
            {
                if ((this._IsPublic != value))
                {
                    this.OnIsPublicChanging(value);
                    this._IsPublic = value;
                    this.OnIsPublicChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectId", DbType="Int NOT NULL")]
        public int ProjectId
        {
            get
            {
                return this._ProjectId;
            }
            set
            {
                if ((this._ProjectId != value))
                {
                    this.OnProjectIdChanging(value);
                    this._ProjectId = value;
                    this.OnProjectIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjectName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
        public string ProjectName
        {
            get
            {
                return this._ProjectName;
            }
            set
            {
                if ((this._ProjectName != value))
                {
                    this.OnProjectNameChanging(value);
                    this._ProjectName = value;
                    this.OnProjectNameChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompletePhase", DbType="Real")]
        public System.Nullable<float> CompletePhase
        {
            get
            {
                return this._CompletePhase;
            }
            set
            {
                if ((this._CompletePhase != value))
                {
                    this.OnCompletePhaseChanging(value);
                    this._CompletePhase = value;
                    this.OnCompletePhaseChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpensePercentage", DbType="Decimal(18,4)")]
        public System.Nullable<decimal> ExpensePercentage
        {
            get
            {
                return this._ExpensePercentage;
            }
            set
            {
                if ((this._ExpensePercentage != value))
                {
                    this.OnExpensePercentageChanging(value);
                    this._ExpensePercentage = value;
                    this.OnExpensePercentageChanged();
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
                    this._CompId = value;
                    this.OnCompIdChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompInitial", DbType="NVarChar(6)")]
        public string CompInitial
        {
            get
            {
                return this._CompInitial;
            }
            set
            {
                if ((this._CompInitial != value))
                {
                    this.OnCompInitialChanging(value);
                    this._CompInitial = value;
                    this.OnCompInitialChanged();
                }
            }
        }
        
        internal sealed class GetJobViewCompletionRateResultMetadata
        {
            
            private GetJobViewCompletionRateResultMetadata()
            {
            }
            
            [global::System.ComponentModel.DataAnnotations.Editable(true)]
            [global::System.ComponentModel.ReadOnly(true)]
            [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(0)]
            [global::WorkBook.Server.CustomAttributes.ColumnWidth("SizeToHeader", CanUserResize=false)]
            [global::WorkBook.Server.CustomAttributes.TemplateColumn("JobStatusTemplate")]
            [global::WorkBook.Server.CustomAttributes.ColumnHeaderStyle("JobStatusHeader")]
            public object JobStatusId { get; set; }
            
            [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(1)]
            [global::WorkBook.Server.CustomAttributes.ColumnWidth("auto", MaxWidth=250, CanUserResize=true)]
            [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_CUSTOMER")]
            [global::System.ComponentModel.ReadOnly(true)]
            public object CustName { get; set; }
            
            [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(2)]
            [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOBNO")]
            [global::System.ComponentModel.DataAnnotations.Key()]
            [global::System.ComponentModel.ReadOnly(true)]
            public object JobId { get; set; }
            
            [global::System.ComponentModel.ReadOnly(true)]
            [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(3)]
            [global::System.ComponentModel.DataAnnotations.StringLength(255)]
            [global::WorkBook.Server.CustomAttributes.ColumnWidth("auto", MaxWidth=350, CanUserResize=true)]
            [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOBNAME")]
            public object JobName { get; set; }
            
            [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(4)]
            [global::System.ComponentModel.ReadOnly(true)]
            [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ISBILLABLE")]
            public object IsBillable { get; set; }
            
            [global::System.ComponentModel.ReadOnly(true)]
            [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(5)]
            [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ENDDATE")]
            public object JobEndDate { get; set; }
            
            [global::System.ComponentModel.ReadOnly(true)]
            [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(6)]
            [global::WorkBook.Server.CustomAttributes.ColumnWidth("Auto", MinWidth=150, MaxWidth=250, CanUserResize=true)]
            [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_STATUSNOTE")]
            public object StatusNote { get; set; }
            
            [global::WorkBook.Server.CustomAttributes.ColumnWidth("Auto", MinWidth=200, MaxWidth=350, CanUserResize=true)]
            [global::System.ComponentModel.ReadOnly(true)]
            [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(7)]
            [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_NEXTSTEPNOTE")]
            public object NextStepNote { get; set; }
            
            [global::System.ComponentModel.ReadOnly(true)]
            [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_NEXTSTEPDATO")]
            [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(8)]
            public object NextStepDate { get; set; }
            
            [global::System.ComponentModel.ReadOnly(true)]
            [global::WorkBook.Server.CustomAttributes.ColumnVisible(false)]
            [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(9)]
            [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGEREMPID")]
            public object ProjectManagerEmpId { get; set; }
            
            [global::System.ComponentModel.ReadOnly(true)]
            [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(10)]
            [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGEREMPNAME")]
            public object ProjectManagerEmpName { get; set; }
            
            [global::System.ComponentModel.ReadOnly(true)]
            [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ISPUBLIC")]
            [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(11)]
            public object IsPublic { get; set; }
            
            [global::System.ComponentModel.ReadOnly(true)]
            [global::WorkBook.Server.CustomAttributes.ColumnVisible(false)]
            [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(12)]
            [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PROJECTID")]
            public object ProjectId { get; set; }
            
            [global::System.ComponentModel.ReadOnly(true)]
            [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PROJECTNAME")]
            [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(13)]
            public object ProjectName { get; set; }
            
            [global::System.ComponentModel.ReadOnly(true)]
            [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(14)]
            [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_COMPLETEPHASE")]
            [global::WorkBook.Server.CustomAttributes.ProgressBarColumn()]
            public object CompletePhase { get; set; }
            
            [global::System.ComponentModel.ReadOnly(true)]
            [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(15)]
            [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_EXPENSEPERCENTAGE")]
            [global::WorkBook.Server.CustomAttributes.ProgressBarColumn()]
            public object ExpensePercentage { get; set; }
            
            [global::System.ComponentModel.ReadOnly(true)]
            [global::WorkBook.Server.CustomAttributes.ColumnVisible(false)]
            [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(16)]
            [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_COMPID")]
            public object CompId { get; set; }
            
            [global::System.ComponentModel.ReadOnly(true)]
            [global::WorkBook.Server.CustomAttributes.ColumnDisplayIndex(17)]
            [global::WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_COMPANY")]
            public object CompInitial { get; set; }
        }
    }
}
