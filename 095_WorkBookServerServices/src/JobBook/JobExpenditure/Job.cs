/*
 * Maps rows of the dbo.Job table for LINQ to SQL, holding a job's key, SelID, ProjektID, status,
 * JournNo, PostMethodExt and name. Every setter compares first and, only on a real change, raises
 * PropertyChanging before the assignment and PropertyChanged after it. This lets a DataContext
 * keep the original values and later write only the modified columns. JobID and SelID are left out
 * of the concurrency check, while the other columns keep the default check when rows are updated.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Job")]
	public class Job : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private int _JobID;

		private int _SelID;

		private int _ProjektID;

		private int _JobStatusID;

		private int _JournNo;

		private int _PostMethodExt;

		private string _JobNavn;

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// The int JobID becomes text through string concatenation, so JobID 42 with JobNavn "Roof"
		/// gives "42 - Roof".
		/// </summary>
		public override string ToString()
		{
			return this.JobID + " - " + this.JobNavn;
		}

		public Job()
		{
		}

		/// <summary>
		/// Primary key, by which the DataContext identifies the row and keeps one tracked object
		/// per JobID.
		/// </summary>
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

		/// <summary>
		/// Like JobID, this column is excluded from concurrency checking. On submit, the value read
		/// earlier is not compared with the current database value, so another writer's change to
		/// this column causes no conflict.
		/// </summary>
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="int")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobStatusID", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JournNo", DbType="int")]
		public int JournNo
		{
			get
			{
				return this._JournNo;
			}
			set
			{
				if ((this._JournNo != value))
				{
					this.SendPropertyChanging();
					this._JournNo = value;
					this.SendPropertyChanged("JournNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostMethodExt", DbType="int")]
		public int PostMethodExt
		{
			get
			{
				return this._PostMethodExt;
			}
			set
			{
				if ((this._PostMethodExt != value))
				{
					this.SendPropertyChanging();
					this._PostMethodExt = value;
					this.SendPropertyChanged("PostMethodExt");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobNavn", DbType="nvarchar(255)", CanBeNull=false)]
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

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised before the field is overwritten, because a tracking listener needs this moment to
		/// copy the old values. It must therefore stay ahead of the assignment in each setter.
		/// </summary>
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
