/*
 * Maps dbo.Job rows to Job objects holding the job's ID, ProjektID and SelID for LINQ to SQL. All
 * three columns set UpdateCheck.Never, so LINQ to SQL leaves them out of its optimistic
 * concurrency check. An UPDATE then matches the row by key alone, and changes made elsewhere since
 * loading raise no conflict. The setters use the same compare, notify, write, notify path as the
 * other entities.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice
{
	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
		
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Job")]
	public class Job : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _JobID;
		private int _ProjektID;
		private int _SelID;

		public Job()
		{
		}

		/// <summary>
		/// JobID is still the key, so it identifies the row in an UPDATE's WHERE clause;
		/// UpdateCheck.Never only stops its original value from being compared as a concurrency
		/// check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public int JobID
		{
			get
			{
				return _JobID;
			}
			set
			{
				// Assigning an equal value raises no events, so the object is not marked as
				// changed.
				if ((_JobID != value))
				{
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int ProjektID
		{
			get
			{
				return _ProjektID;
			}
			set
			{
				if ((_ProjektID != value))
				{
					this.SendPropertyChanging();
					this._ProjektID = value;
					this.SendPropertyChanged("ProjektID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL", UpdateCheck=UpdateCheck.Never)]
		public int SelID
		{
			get
			{
				return _SelID;
			}
			set
			{
				if ((_SelID != value))
				{
					this.SendPropertyChanging();
					this._SelID = value;
					this.SendPropertyChanged("SelID");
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
