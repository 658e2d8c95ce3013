/*
 * Maps a row of the profit center table to an id and a name, with change notification that fires
 * only on real changes. PropertyChanging is raised before each write and PropertyChanged after it,
 * so a tracking DataContext sees the old value first.
 */
namespace WorkBook.Server.Services.Setup.DimensionSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A profit center (dbo.ProfitCenter, 008's name) (DimensionSetupDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ProfitCenter")]
	public partial class ProfitCenter : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ProfitCenterId;

		private string _ProfitCenterName;

		public ProfitCenter()
		{
		}

		/// <summary>
		/// The database generates this key on insert and LINQ to SQL writes it back after
		/// submission; before that a new object reads 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitCenterId", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ProfitCenterId
		{
			get
			{
				return this._ProfitCenterId;
			}
			set
			{
				if ((this._ProfitCenterId != value))
				{
					this.SendPropertyChanging();
					this._ProfitCenterId = value;
					this.SendPropertyChanged("ProfitCenterId");
				}
			}
		}

		/// <summary>
		/// The mapping forbids null, yet nothing in the setter checks for it, so a name must be
		/// assigned before the row is saved.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProfitCenterName", CanBeNull=false)]
		public string ProfitCenterName
		{
			get
			{
				return this._ProfitCenterName;
			}
			set
			{
				if ((this._ProfitCenterName != value))
				{
					this.SendPropertyChanging();
					this._ProfitCenterName = value;
					this.SendPropertyChanged("ProfitCenterName");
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
