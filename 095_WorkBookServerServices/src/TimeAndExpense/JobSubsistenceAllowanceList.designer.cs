#pragma warning disable 1591

namespace WorkBook.Server.Services.TimeAndExpense
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.jobSubsistenceAllowanceList")]
	public partial class JobSubsistenceAllowanceList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _jobSubsistenceAllowanceId;

		private string _CustName;

		private System.Nullable<int> _JobID;

		private string _JobText;

		private System.Nullable<System.DateTime> _FromDate;

		private System.Nullable<System.DateTime> _ToDate;

		private string _Comment;

		private int _ApprovalStatus;

		private System.Nullable<System.DateTime> _RejectDate;

		private string _RejectComment;

		private System.Nullable<int> _SubsistenceId;

		private string _VouchNo;

		private System.Nullable<int> _CompID;

		private System.Nullable<int> _EmployeeId;

		private System.Nullable<int> _CreditorID;

		private string _CreditorDescription;
		
		private string _ApprovalRejectResourceName;
		
		private string _MissingApprovers;

		
		private EntityRef<JobSubsistenceAllowance> _JobSubsistenceAllowance;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnjobSubsistenceAllowanceIdChanging(int value);
    partial void OnjobSubsistenceAllowanceIdChanged();
    partial void OnCustNameChanging(string value);
    partial void OnCustNameChanged();
    partial void OnJobIDChanging(System.Nullable<int> value);
    partial void OnJobIDChanged();
    partial void OnJobTextChanging(string value);
    partial void OnJobTextChanged();
    partial void OnFromDateChanging(System.Nullable<System.DateTime> value);
    partial void OnFromDateChanged();
    partial void OnToDateChanging(System.Nullable<System.DateTime> value);
    partial void OnToDateChanged();
    partial void OnCommentChanging(string value);
    partial void OnCommentChanged();
    partial void OnApprovalStatusChanging(int value);
    partial void OnApprovalStatusChanged();
    partial void OnRejectDateChanging(System.Nullable<System.DateTime> value);
    partial void OnRejectDateChanged();
    partial void OnRejectCommentChanging(string value);
    partial void OnRejectCommentChanged();
    partial void OnSubsistenceIdChanging(System.Nullable<int> value);
    partial void OnSubsistenceIdChanged();
    partial void OnVouchNoChanging(string value);
    partial void OnVouchNoChanged();
    partial void OnCompIDChanging(System.Nullable<int> value);
    partial void OnCompIDChanged();
    partial void OnEmployeeIdChanging(System.Nullable<int> value);
    partial void OnEmployeeIdChanged();
    partial void OnCreditorIDChanging(System.Nullable<int> value);
    partial void OnCreditorIDChanged();
    partial void OnCreditorDescriptionChanging(string value);
    partial void OnCreditorDescriptionChanged();
    partial void OnApprovalRejectResourceNameChanging(string value);
    partial void OnApprovalRejectResourceNameChanged();
    partial void OnMissingApproversChanging(string value);
    partial void OnMissingApproversChanged();
    partial void OnJobSubsistenceAllowanceChanging(JobSubsistenceAllowance value);
    partial void OnJobSubsistenceAllowanceChanged();
    #endregion

		public JobSubsistenceAllowanceList()
		{
			this._JobSubsistenceAllowance = default(EntityRef<JobSubsistenceAllowance>);
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_jobSubsistenceAllowanceId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int jobSubsistenceAllowanceId
		{
			get
			{
				return this._jobSubsistenceAllowanceId;
			}
			set
			{
				if ((this._jobSubsistenceAllowanceId != value))
				{
					if (this._JobSubsistenceAllowance.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnjobSubsistenceAllowanceIdChanging(value);
					this.SendPropertyChanging();
					this._jobSubsistenceAllowanceId = value;
					this.SendPropertyChanged("jobSubsistenceAllowanceId");
					this.OnjobSubsistenceAllowanceIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250)")]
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
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
					this.OnCustNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int")]
		public System.Nullable<int> JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
                System.Nullable<int> a = this._JobID;
                System.Nullable<int> b = value;
                if (a.GetValueOrDefault() != b.GetValueOrDefault() || (a.HasValue != b.HasValue))
                {
					this.OnJobIDChanging(value);
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
					this.OnJobIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobText", DbType="NVarChar(711)")]
		public string JobText
		{
			get
			{
				return this._JobText;
			}
			set
			{
				if ((this._JobText != value))
				{
					this.OnJobTextChanging(value);
					this.SendPropertyChanging();
					this._JobText = value;
					this.SendPropertyChanged("JobText");
					this.OnJobTextChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> FromDate
		{
			get
			{
				return this._FromDate;
			}
			set
			{
                System.Nullable<System.DateTime> a = this._FromDate;
                System.Nullable<System.DateTime> b = value;
                if ((a.HasValue != b.HasValue) || (a.HasValue && (a.GetValueOrDefault() != b.GetValueOrDefault())))
                {
					this.OnFromDateChanging(value);
					this.SendPropertyChanging();
					this._FromDate = value;
					this.SendPropertyChanged("FromDate");
					this.OnFromDateChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ToDate
		{
			get
			{
				return this._ToDate;
			}
			set
			{
                System.Nullable<System.DateTime> a = this._ToDate;
                System.Nullable<System.DateTime> b = value;
                if ((a.HasValue != b.HasValue) || (a.HasValue && (a.GetValueOrDefault() != b.GetValueOrDefault())))
                {
					this.OnToDateChanging(value);
					this.SendPropertyChanging();
					this._ToDate = value;
					this.SendPropertyChanged("ToDate");
					this.OnToDateChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(MAX)")]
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
					this.OnCommentChanging(value);
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
					this.OnCommentChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatus", DbType="Int NOT NULL")]
		public int ApprovalStatus
		{
			get
			{
				return this._ApprovalStatus;
			}
			set
			{
				if ((this._ApprovalStatus != value))
				{
					this.OnApprovalStatusChanging(value);
					this.SendPropertyChanging();
					this._ApprovalStatus = value;
					this.SendPropertyChanged("ApprovalStatus");
					this.OnApprovalStatusChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RejectDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> RejectDate
		{
			get
			{
				return this._RejectDate;
			}
			set
			{
                System.Nullable<System.DateTime> a = this._RejectDate;
                System.Nullable<System.DateTime> b = value;
                if ((a.HasValue != b.HasValue) || (a.HasValue && (a.GetValueOrDefault() != b.GetValueOrDefault())))
                {
					this.OnRejectDateChanging(value);
					this.SendPropertyChanging();
					this._RejectDate = value;
					this.SendPropertyChanged("RejectDate");
					this.OnRejectDateChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RejectComment", DbType="NVarChar(MAX)")]
		public string RejectComment
		{
			get
			{
				return this._RejectComment;
			}
			set
			{
				if ((this._RejectComment != value))
				{
					this.OnRejectCommentChanging(value);
					this.SendPropertyChanging();
					this._RejectComment = value;
					this.SendPropertyChanged("RejectComment");
					this.OnRejectCommentChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubsistenceId", DbType="Int")]
		public System.Nullable<int> SubsistenceId
		{
			get
			{
				return this._SubsistenceId;
			}
			set
			{
                System.Nullable<int> a = this._SubsistenceId;
                System.Nullable<int> b = value;
                if (a.GetValueOrDefault() != b.GetValueOrDefault() || (a.HasValue != b.HasValue))
                {
					this.OnSubsistenceIdChanging(value);
					this.SendPropertyChanging();
					this._SubsistenceId = value;
					this.SendPropertyChanged("SubsistenceId");
					this.OnSubsistenceIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VouchNo", DbType="NVarChar(50)")]
		public string VouchNo
		{
			get
			{
				return this._VouchNo;
			}
			set
			{
				if ((this._VouchNo != value))
				{
					this.OnVouchNoChanging(value);
					this.SendPropertyChanging();
					this._VouchNo = value;
					this.SendPropertyChanged("VouchNo");
					this.OnVouchNoChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompID", DbType="Int")]
		public System.Nullable<int> CompID
		{
			get
			{
				return this._CompID;
			}
			set
			{
                System.Nullable<int> a = this._CompID;
                System.Nullable<int> b = value;
                if (a.GetValueOrDefault() != b.GetValueOrDefault() || (a.HasValue != b.HasValue))
                {
					this.OnCompIDChanging(value);
					this.SendPropertyChanging();
					this._CompID = value;
					this.SendPropertyChanged("CompID");
					this.OnCompIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmployeeId", DbType="Int")]
		public System.Nullable<int> EmployeeId
		{
			get
			{
				return this._EmployeeId;
			}
			set
			{
                System.Nullable<int> a = this._EmployeeId;
                System.Nullable<int> b = value;
                if (a.GetValueOrDefault() != b.GetValueOrDefault() || (a.HasValue != b.HasValue))
                {
					this.OnEmployeeIdChanging(value);
					this.SendPropertyChanging();
					this._EmployeeId = value;
					this.SendPropertyChanged("EmployeeId");
					this.OnEmployeeIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorID", DbType="Int")]
		public System.Nullable<int> CreditorID
		{
			get
			{
				return this._CreditorID;
			}
			set
			{
                System.Nullable<int> a = this._CreditorID;
                System.Nullable<int> b = value;
                if (a.GetValueOrDefault() != b.GetValueOrDefault() || (a.HasValue != b.HasValue))
                {
					this.OnCreditorIDChanging(value);
					this.SendPropertyChanging();
					this._CreditorID = value;
					this.SendPropertyChanged("CreditorID");
					this.OnCreditorIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorDescription", DbType="NVarChar(308)")]
		public string CreditorDescription
		{
			get
			{
				return this._CreditorDescription;
			}
			set
			{
				if ((this._CreditorDescription != value))
				{
					this.OnCreditorDescriptionChanging(value);
					this.SendPropertyChanging();
					this._CreditorDescription = value;
					this.SendPropertyChanged("CreditorDescription");
					this.OnCreditorDescriptionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalRejectResourceName", DbType="NVarChar(255)")]
		public string ApprovalRejectResourceName
		{
			get
			{
				return this._ApprovalRejectResourceName;
			}
			set
			{
				if ((this._ApprovalRejectResourceName != value))
				{
					this.OnApprovalRejectResourceNameChanging(value);
					this.SendPropertyChanging();
					this._ApprovalRejectResourceName = value;
					this.SendPropertyChanged("ApprovalRejectResourceName");
					this.OnApprovalRejectResourceNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MissingApprovers", DbType="NVarChar(2000)")]
		public string MissingApprovers
		{
			get
			{
				return this._MissingApprovers;
			}
			set
			{
				if ((this._MissingApprovers != value))
				{
					this.OnMissingApproversChanging(value);
					this.SendPropertyChanging();
					this._MissingApprovers = value;
					this.SendPropertyChanged("MissingApprovers");
					this.OnMissingApproversChanged();
				}
			}
		}


		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="JobSubsistenceAllowance_JobSubsistenceAllowanceList", Storage="_JobSubsistenceAllowance", ThisKey="jobSubsistenceAllowanceId", OtherKey="JobSubsistenceAllowanceId", IsForeignKey=true)]
		public JobSubsistenceAllowance JobSubsistenceAllowance
		{
			get
			{
				return this._JobSubsistenceAllowance.Entity;
			}
			set
			{
				JobSubsistenceAllowance previousValue = this._JobSubsistenceAllowance.Entity;
				if (((previousValue != value) 
							|| (this._JobSubsistenceAllowance.HasLoadedOrAssignedValue == false)))
				{
					this.OnJobSubsistenceAllowanceChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._JobSubsistenceAllowance.Entity = null;
						previousValue.JobSubsistenceAllowanceList = null;
					}

					this._JobSubsistenceAllowance.Entity = value;
					if ((value != null))
					{
						value.JobSubsistenceAllowanceList = this;
						this._jobSubsistenceAllowanceId = value.JobSubsistenceAllowanceId;
					}
					else
					{
						this._jobSubsistenceAllowanceId = default(int);
					}
					this.SendPropertyChanged("JobSubsistenceAllowance");
					this.OnJobSubsistenceAllowanceChanged();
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
