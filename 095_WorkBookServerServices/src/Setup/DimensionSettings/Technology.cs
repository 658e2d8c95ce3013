/*
 * Maps a row of the technology table to an id and a name, raising PropertyChanging before and
 * PropertyChanged after each write, and only when the value actually changes.
 */
namespace WorkBook.Server.Services.Setup.DimensionSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A technology (dbo.technology, 008's SettingsTechnology; the name in the column Technology) (DimensionSetupDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.technology")]
	public partial class Technology : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _TechnologyId;

		private string _Technology1;

		public Technology()
		{
		}

		/// <summary>
		/// Generated by the database on insert and copied back after SubmitChanges, so it stays 0
		/// on a new object until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TechnologyId", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TechnologyId
		{
			get
			{
				return this._TechnologyId;
			}
			set
			{
				if ((this._TechnologyId != value))
				{
					this.SendPropertyChanging();
					this._TechnologyId = value;
					this.SendPropertyChanged("TechnologyId");
				}
			}
		}

		/// <summary>
		/// The property is named Technology1 because a C# member cannot share its enclosing type's
		/// name. Name="Technology" maps it back to that column, while PropertyChanged still reports
		/// "Technology1".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Technology", Storage="_Technology1", CanBeNull=false)]
		public string Technology1
		{
			get
			{
				return this._Technology1;
			}
			set
			{
				if ((this._Technology1 != value))
				{
					this.SendPropertyChanging();
					this._Technology1 = value;
					this.SendPropertyChanged("Technology1");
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
