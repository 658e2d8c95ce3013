/*
 * Maps each row of dbo.UserSettingDefinition: its Id, Name, DefaultValue and IsHidden flag.
 * Setters act only on a changed value, raising PropertyChanging before the store and
 * PropertyChanged after it. This lets a DataContext tracking the object capture the original
 * values before the first edit.
 */
namespace WorkBook.Server.Services.Setup.Miscellaneous.UserSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A user setting's definition (dbo.UserSettingDefinition, 008's UserSettingDefinitionDTO) (UserSettingDataClassesDataContext); the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserSettingDefinition")]
	public partial class UserSettingDefinition : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// The default is held as text, and its column accepts null.
		/// </summary>
		private string _DefaultValue;

		private int _Id;

		private bool _IsHidden;

		private string _Name;

		public UserSettingDefinition()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DefaultValue")]
		public string DefaultValue
		{
			get
			{
				return this._DefaultValue;
			}
			set
			{
				if ((this._DefaultValue != value))
				{
					this.SendPropertyChanging();
					this._DefaultValue = value;
					this.SendPropertyChanged("DefaultValue");
				}
			}
		}

		/// <summary>
		/// The database assigns Id on insert and LINQ to SQL reads it back, so a new definition's
		/// Id is known only after changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsHidden")]
		public bool IsHidden
		{
			get
			{
				return this._IsHidden;
			}
			set
			{
				if ((this._IsHidden != value))
				{
					this.SendPropertyChanging();
					this._IsHidden = value;
					this.SendPropertyChanged("IsHidden");
				}
			}
		}

		/// <summary>
		/// Marked as not nullable in the mapping, unlike DefaultValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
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

		/// <summary>
		/// New arguments are built on every call because, unlike the changing notice, this one
		/// names the property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
