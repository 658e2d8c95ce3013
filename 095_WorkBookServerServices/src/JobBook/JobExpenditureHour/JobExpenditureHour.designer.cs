#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Job")]
	public partial class Job : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);	
		
		private int _JobID;
		
		private string _JobNavn;
		
		private int _ProjektID;
		
		private int _JobStatusID;
		
		private short _JobTypeID;
		
		private int _JobAnsvarID;
		
		private int _SelID;
		
		private EntityRef<RessProjekter> _RessProjekter;
		
		private EntityRef<TimeReg> _TimeReg;
		
    #region Extensibility Method Declarations
    partial void OnCreated();
    partial void OnJobIDChanging(int value);
    partial void OnJobIDChanged();
    partial void OnJobNavnChanging(string value);
    partial void OnJobNavnChanged();
    partial void OnProjektIDChanging(int value);
    partial void OnProjektIDChanged();
    partial void OnJobStatusIDChanging(int value);
    partial void OnJobStatusIDChanged();
    partial void OnJobTypeIDChanging(short value);
    partial void OnJobTypeIDChanged();
    partial void OnJobAnsvarIDChanging(int value);
    partial void OnJobAnsvarIDChanged();
    partial void OnSelIDChanging(int value);
    partial void OnSelIDChanged();
    partial void OnRessProjekterChanging(RessProjekter value);
    partial void OnRessProjekterChanged();
    partial void OnTimeRegChanging(TimeReg value);
    partial void OnTimeRegChanged();
    #endregion
	
		public override string ToString()
		{
			return(JobNavn);
		}

		public Job()
		{
			this._RessProjekter = default(EntityRef<RessProjekter>);
			this._TimeReg = default(EntityRef<TimeReg>);
			OnCreated();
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
					if (this._TimeReg.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnJobIDChanging(value);
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
					this.OnJobIDChanged();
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
					this.OnJobNavnChanging(value);
					this.SendPropertyChanging();
					this._JobNavn = value;
					this.SendPropertyChanged("JobNavn");
					this.OnJobNavnChanged();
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
					this.OnProjektIDChanging(value);
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
					this.OnProjektIDChanged();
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
					this.OnJobStatusIDChanging(value);
					this.SendPropertyChanging();
					this._JobStatusID = value;
					this.SendPropertyChanged("JobStatusID");
					this.OnJobStatusIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeID", DbType="SmallInt NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public short JobTypeID
		{
			get
			{
				return this._JobTypeID;
			}
			set
			{
				if ((this._JobTypeID != value))
				{
					this.OnJobTypeIDChanging(value);
					this.SendPropertyChanging();
					this._JobTypeID = value;
					this.SendPropertyChanged("JobTypeID");
					this.OnJobTypeIDChanged();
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
					this.OnJobAnsvarIDChanging(value);
					this.SendPropertyChanging();
					this._JobAnsvarID = value;
					this.SendPropertyChanged("JobAnsvarID");
					this.OnJobAnsvarIDChanged();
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
					this.OnSelIDChanging(value);
					this.SendPropertyChanging();
					this._SelID = value;
					this.SendPropertyChanged("SelID");
					this.OnSelIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Job_RessProjekter", Storage="_RessProjekter", ThisKey="ProjektID", OtherKey="ProjektID", IsUnique=true, IsForeignKey=false)]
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
					this.OnRessProjekterChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RessProjekter.Entity = null;
						previousValue.Job = null;
					}
					this._RessProjekter.Entity = value;
					if ((value != null))
					{
						value.Job = this;
					}
					this.SendPropertyChanged("RessProjekter");
					this.OnRessProjekterChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TimeReg_Job", Storage="_TimeReg", ThisKey="JobID", OtherKey="JobId", IsForeignKey=true)]
		public TimeReg TimeReg
		{
			get
			{
				return this._TimeReg.Entity;
			}
			set
			{
				TimeReg previousValue = this._TimeReg.Entity;
				if (((previousValue != value) 
							|| (this._TimeReg.HasLoadedOrAssignedValue == false)))
				{
					this.OnTimeRegChanging(value);
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TimeReg.Entity = null;
						previousValue.Job = null;
					}
					this._TimeReg.Entity = value;
					if ((value != null))
					{
						value.Job = this;
						this._JobID = value.JobId;
					}
					else
					{
						this._JobID = default(int);
					}
					this.SendPropertyChanged("TimeReg");
					this.OnTimeRegChanged();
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
