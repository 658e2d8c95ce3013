/*
 * Maps only the key and ProjektID of dbo.Job. That is enough for the general setup service's
 * GetNumOfCreatedJobByCustId, which counts the rows whose ProjektID equals a given customer id.
 * Both columns are declared Int NOT NULL and map to non-nullable ints. Setters notify only on a
 * real change.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings.GeneralSetup
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A job (dbo.Job) as the customer general setup counts a customer's jobs (GeneralSetupDataClassesDataContext): the key
	/// and the customer (ProjektID), the columns other contexts of the part map under these names.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Job")]
	public partial class Job : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared changing argument with an empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _JobID;

		private int _ProjektID;

		public Job()
		{
		}

		/// <summary>
		/// The key; LINQ to SQL tracks identity by it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
		/// The job count compares this column with the customer id, so a customer with no jobs
		/// gives a count of 0, not null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProjektID", DbType="Int NOT NULL")]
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
