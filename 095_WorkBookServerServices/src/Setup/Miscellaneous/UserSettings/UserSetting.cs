/*
 * LINQ to SQL entity holding nullable company, user and setting ids, the value text, a generated
 * key, and an unmapped Override flag. Every setter compares the new value with the field. Only on
 * a difference does it raise PropertyChanging, write the field, then raise PropertyChanged with
 * the property's name. That order lets a tracking DataContext capture the original state before it
 * is overwritten. The two Send methods are virtual so a derived class can hook change
 * notification.
 */
namespace WorkBook.Server.Services.Setup.Miscellaneous.UserSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// A user setting value (dbo.UserSetting, 008's UserSettingDTO; a company default where UserId is empty) (UserSettingDataClassesDataContext); the members and key the client proxy in 083 shows. Override is no column: it tells whether a row of dbo.UserSettingOverride locks the setting for the company.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UserSetting")]
	public partial class UserSetting : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared args instance with an empty property name is passed for every changing event,
		/// so handlers learn that the entity is about to change but not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Nullable<int> _CompanyId;

		private int _Id;

		private bool _Override;

		private System.Nullable<int> _SettingId;

		private System.Nullable<int> _UserId;

		private string _Value;

		public UserSetting()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyId")]
		public System.Nullable<int> CompanyId
		{
			get
			{
				return this._CompanyId;
			}
			set
			{
				// Lifted nullable comparison: null against null counts as equal and raises
				// nothing, while null against 5 counts as a change.
				if ((this._CompanyId != value))
				{
					this.SendPropertyChanging();
					this._CompanyId = value;
					this.SendPropertyChanged("CompanyId");
				}
			}
		}

		/// <summary>
		/// IsDbGenerated means the database supplies the key on insert, and LINQ to SQL writes it
		/// back into _Id through Storage.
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

		/// <summary>
		/// Without a ColumnAttribute, LINQ to SQL neither loads nor saves this member, so it is
		/// false on every materialized row until code sets it.
		/// </summary>
		public bool Override
		{
			get
			{
				return this._Override;
			}
			set
			{
				if ((this._Override != value))
				{
					this.SendPropertyChanging();
					this._Override = value;
					this.SendPropertyChanged("Override");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SettingId")]
		public System.Nullable<int> SettingId
		{
			get
			{
				return this._SettingId;
			}
			set
			{
				if ((this._SettingId != value))
				{
					this.SendPropertyChanging();
					this._SettingId = value;
					this.SendPropertyChanged("SettingId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserId")]
		public System.Nullable<int> UserId
		{
			get
			{
				return this._UserId;
			}
			set
			{
				if ((this._UserId != value))
				{
					this.SendPropertyChanging();
					this._UserId = value;
					this.SendPropertyChanged("UserId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value")]
		public string Value
		{
			get
			{
				return this._Value;
			}
			set
			{
				// String != compares contents, so assigning an equal string raises no events.
				if ((this._Value != value))
				{
					this.SendPropertyChanging();
					this._Value = value;
					this.SendPropertyChanged("Value");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called before each field write; it does nothing when no handler is subscribed.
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
				// A new args object carrying the property name is created for each change, unlike
				// the shared changing args.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
