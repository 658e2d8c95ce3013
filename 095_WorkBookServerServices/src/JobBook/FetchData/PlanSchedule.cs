/*
 * Maps rows of dbo.PlanSchedule to objects that a LINQ to SQL context can read and track, keyed by
 * PlanId alone. Each setter first compares the new value with the stored field, and only on a real
 * change raises PropertyChanging, stores the value, then raises PropertyChanged with the
 * property's name. Raising PropertyChanging before the field changes lets the change tracker keep
 * the original value first. Assigning the value a property already holds raises neither event, and
 * the entity is not marked as modified.
 */
namespace WorkBook.Server.Services.JobBook.FetchData
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// PlanSchedule (dbo.PlanSchedule) of the FetchDataDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PlanSchedule")]
	public partial class PlanSchedule : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise of
		/// every PlanSchedule, so a handler of that event cannot tell which property is about to
		/// change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _PlanId;

		private int _PlanStat;

		private string _StatusDescription;

		private string _Title;

		public PlanSchedule()
		{
		}

		/// <summary>
		/// PlanId is the whole primary key, so two rows with the same PlanId are one entity to the
		/// context's identity tracking.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PlanId
		{
			get
			{
				return this._PlanId;
			}
			set
			{
				if ((this._PlanId != value))
				{
					this.SendPropertyChanging();
					this._PlanId = value;
					this.SendPropertyChanged("PlanId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlanStat", DbType="Int NOT NULL")]
		public int PlanStat
		{
			get
			{
				return this._PlanStat;
			}
			set
			{
				if ((this._PlanStat != value))
				{
					this.SendPropertyChanging();
					this._PlanStat = value;
					this.SendPropertyChanged("PlanStat");
				}
			}
		}

		/// <summary>
		/// NOT NULL with CanBeNull=false means StatusDescription must hold text when written back,
		/// while Title below is mapped as nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusDescription", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string StatusDescription
		{
			get
			{
				return this._StatusDescription;
			}
			set
			{
				if ((this._StatusDescription != value))
				{
					this.SendPropertyChanging();
					this._StatusDescription = value;
					this.SendPropertyChanged("StatusDescription");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(255)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				// String != compares text, not references, so assigning an equal string held by
				// another instance raises no events.
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			// Both raise methods check for subscribers first, so with no handler attached a setter
			// only stores the field.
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
