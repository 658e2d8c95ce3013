/*
 * Maps dbo.ActPhase, an activity phase keyed by PID, with its name, description and AutoAdd flag.
 * Every setter compares the new value with the field and, only if it differs, raises
 * PropertyChanging, stores the value and raises PropertyChanged with the property's name, which
 * the data context uses to track changes.
 */
namespace WorkBook.Server.Services.Setup.Activity
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// ActPhase (dbo.ActPhase) of the ActivitySetupDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActPhase")]
	public partial class ActPhase : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared by every PropertyChanging event of this class, with an empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private bool _AutoAdd;

		private string _PhaseDescription;

		private int _PID;

		private string _Pname;

		public ActPhase()
		{
		}

		/// <summary>
		/// A non-null bit column mapped to a plain bool, so it always has a value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoAdd", DbType="Bit NOT NULL")]
		public bool AutoAdd
		{
			get
			{
				return this._AutoAdd;
			}
			set
			{
				if ((this._AutoAdd != value))
				{
					this.SendPropertyChanging();
					this._AutoAdd = value;
					this.SendPropertyChanged("AutoAdd");
				}
			}
		}

		/// <summary>
		/// The NText column allows null and unlimited length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhaseDescription", DbType="NText")]
		public string PhaseDescription
		{
			get
			{
				return this._PhaseDescription;
			}
			set
			{
				if ((this._PhaseDescription != value))
				{
					this.SendPropertyChanging();
					this._PhaseDescription = value;
					this.SendPropertyChanged("PhaseDescription");
				}
			}
		}

		/// <summary>
		/// The key is not generated by the database, so a new phase must be given its PID before
		/// insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PID
		{
			get
			{
				return this._PID;
			}
			set
			{
				if ((this._PID != value))
				{
					this.SendPropertyChanging();
					this._PID = value;
					this.SendPropertyChanged("PID");
				}
			}
		}

		/// <summary>
		/// CanBeNull=false because the column is NOT NULL, so the name must be set before saving.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pname", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string Pname
		{
			get
			{
				return this._Pname;
			}
			set
			{
				// String != compares contents, so an equal string raises no events.
				if ((this._Pname != value))
				{
					this.SendPropertyChanging();
					this._Pname = value;
					this.SendPropertyChanged("Pname");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Fires before the field is overwritten, with no property name.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Fires after the field is stored and names the changed property.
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
