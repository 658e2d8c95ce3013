namespace WorkBook.Server.Services.Setup.JobTypes
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SysJobTypeDetail")]
	public class SysJobTypeDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _JobTypeID;
		
		private System.Nullable<short> _DetailIndex;
		
		private string _DetailEmne;
		
		private bool _DetailVis;
		
		private int _SysJobTypeDetailId;
		
		private bool _IsActive;
		
		private bool _SubjectIsActive;
		
		private string _DetailOpgave;
		
    public SysJobTypeDetail()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobTypeID", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailIndex", DbType="SmallInt")]
		public System.Nullable<short> DetailIndex
		{
			get
			{
				return this._DetailIndex;
			}
			set
			{
				if ((this._DetailIndex != value))
				{
					this.SendPropertyChanging();
					this._DetailIndex = value;
					this.SendPropertyChanged("DetailIndex");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailEmne", DbType="nvarchar(150)")]
		public string DetailEmne
		{
			get
			{
				return this._DetailEmne;
			}
			set
			{
				if ((this._DetailEmne != value))
				{
					this.SendPropertyChanging();
					this._DetailEmne = value;
					this.SendPropertyChanged("DetailEmne");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailVis", DbType="Bit NOT NULL")]
		public bool DetailVis
		{
			get
			{
				return this._DetailVis;
			}
			set
			{
				if ((this._DetailVis != value))
				{
					this.SendPropertyChanging();
					this._DetailVis = value;
					this.SendPropertyChanged("DetailVis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SysJobTypeDetailId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int SysJobTypeDetailId
		{
			get
			{
				return this._SysJobTypeDetailId;
			}
			set
			{
				if ((this._SysJobTypeDetailId != value))
				{
					this.SendPropertyChanging();
					this._SysJobTypeDetailId = value;
					this.SendPropertyChanged("SysJobTypeDetailId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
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
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SubjectIsActive", DbType="Bit NOT NULL")]
		public bool SubjectIsActive
		{
			get
			{
				return this._SubjectIsActive;
			}
			set
			{
				if ((this._SubjectIsActive != value))
				{
					this.SendPropertyChanging();
					this._SubjectIsActive = value;
					this.SendPropertyChanged("SubjectIsActive");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailOpgave", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string DetailOpgave
		{
			get
			{
				return this._DetailOpgave;
			}
			set
			{
				if ((this._DetailOpgave != value))
				{
					this.SendPropertyChanging();
					this._DetailOpgave = value;
					this.SendPropertyChanged("DetailOpgave");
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
