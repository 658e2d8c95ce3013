/*
 * Maps dbo.Cust, keyed by CustId, with a foreign-key association to RessProjekter, where CustId
 * matches that entity's RessID. The RessProjekter setter keeps both ends of the link and the key
 * in step. The CustId setter refuses a new key once the association has been loaded or assigned,
 * so the key and the linked entity cannot disagree.
 */
namespace WorkBook.Server.Services.Home.SimpleTaskView
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Cust (dbo.Cust) of the SimpleTaskViewDataClassesDataContext; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Cust")]
	public partial class Cust : INotifyPropertyChanging, INotifyPropertyChanged
	{

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _CustId;

		private string _CustName;

		/// <summary>
		/// Holds the linked RessProjekter; it starts empty and is filled by loading or by the
		/// setter below.
		/// </summary>
		private EntityRef<RessProjekter> _RessProjekter;

		public Cust()
		{
			// An empty reference: HasLoadedOrAssignedValue stays false until the entity is loaded
			// or assigned.
			this._RessProjekter = default(EntityRef<RessProjekter>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				if ((this._CustId != value))
				{
					// Once the reference holds an entity, changing the key directly throws; assign
					// RessProjekter instead, which sets the key itself.
					if (this._RessProjekter.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
		public string CustName
		{
			get
			{
				return this._CustName;
			}
			set
			{
				if ((this._CustName != value))
				{
					this.SendPropertyChanging();
					this._CustName = value;
					this.SendPropertyChanged("CustName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RessProjekter_Cust", Storage="_RessProjekter", ThisKey="CustId", OtherKey="RessID", IsForeignKey=true)]
		public RessProjekter RessProjekter
		{
			get
			{
				return this._RessProjekter.Entity;
			}
			set
			{
				RessProjekter previousValue = this._RessProjekter.Entity;
				// Also runs when the value equals the current one but nothing has been loaded or
				// assigned yet, so a first assignment of null is still recorded.
				if (((previousValue != value) || (this._RessProjekter.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RessProjekter.Entity = null;
						previousValue.Cust = null;
					}
					this._RessProjekter.Entity = value;
					if ((value != null))
					{
						value.Cust = this;
						// The key is copied from the entity: a RessProjekter with RessID 42 gives
						// CustId 42. It is written to the field because the CustId setter would
						// throw now that the reference holds a value.
						this._CustId = value.RessID;
					}
					else
					{
						// With no entity linked, the key falls back to 0.
						this._CustId = default(int);
					}
					this.SendPropertyChanged("RessProjekter");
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
