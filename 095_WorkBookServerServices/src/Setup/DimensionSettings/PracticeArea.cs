/*
 * Maps a row of the practice area table to an object with a database-generated id and a required
 * name. Like the other dimension entities, each setter raises PropertyChanging, writes the field
 * and raises PropertyChanged, but only when the value differs.
 */
namespace WorkBook.Server.Services.Setup.DimensionSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A practice area (dbo.PracticeArea, 008's name) (DimensionSetupDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PracticeArea")]
	public partial class PracticeArea : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _PracticeAreaId;

		private string _PracticeAreaName;

		public PracticeArea()
		{
		}

		/// <summary>
		/// IsDbGenerated: the database assigns the key on insert, and LINQ to SQL copies it back
		/// into this field after SubmitChanges. A new object therefore holds 0 until then, and
		/// callers should leave it unset.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PracticeAreaId", IsPrimaryKey=true, IsDbGenerated=true)]
		public int PracticeAreaId
		{
			get
			{
				return this._PracticeAreaId;
			}
			set
			{
				if ((this._PracticeAreaId != value))
				{
					this.SendPropertyChanging();
					this._PracticeAreaId = value;
					this.SendPropertyChanged("PracticeAreaId");
				}
			}
		}

		/// <summary>
		/// Non-nullable in the mapping, but the setter accepts null, and a new object holds null
		/// until it is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PracticeAreaName", CanBeNull=false)]
		public string PracticeAreaName
		{
			get
			{
				return this._PracticeAreaName;
			}
			set
			{
				if ((this._PracticeAreaName != value))
				{
					this.SendPropertyChanging();
					this._PracticeAreaName = value;
					this.SendPropertyChanged("PracticeAreaName");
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
