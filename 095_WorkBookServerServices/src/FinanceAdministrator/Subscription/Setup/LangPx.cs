/*
 * Maps a dbo.Lang row (language name and LCID key) for LINQ to SQL, with change notification. Its
 * LCID is also the foreign key of the SubsItemLang association. Assigning SubsItemLang copies that
 * entity's LCID into this row. Changing LCID directly once the association is loaded or assigned
 * throws instead.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// LangPx (dbo.Lang) of the data context; the members and key the client proxy in 083 shows.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Lang")]
	public partial class LangPx : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event,
		/// because the tracker only needs to know that some change is coming.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _LangName;

		private int _LCID;

		private EntityRef<SubsItemLang> _SubsItemLang;

		public LangPx()
		{
			// An EntityRef starts with nothing loaded or assigned, which is what lets the LCID
			// setter run freely until the association is touched.
			this._SubsItemLang = default(EntityRef<SubsItemLang>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string LangName
		{
			get
			{
				return this._LangName;
			}
			set
			{
				if ((this._LangName != value))
				{
					// Raising PropertyChanging before the write lets the DataContext copy the
					// original values first, so it can later work out which columns changed.
					this.SendPropertyChanging();
					this._LangName = value;
					this.SendPropertyChanged("LangName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LCID
		{
			get
			{
				return this._LCID;
			}
			set
			{
				if ((this._LCID != value))
				{
					// Once SubsItemLang is loaded or assigned, LCID is owned by that association,
					// and a direct change would make the two disagree.
					if (this._SubsItemLang.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._LCID = value;
					this.SendPropertyChanged("LCID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SubsItemLang_LangPx", Storage="_SubsItemLang", ThisKey="LCID", OtherKey="LCID", IsForeignKey=true)]
		public SubsItemLang SubsItemLang
		{
			get
			{
				return this._SubsItemLang.Entity;
			}
			set
			{
				SubsItemLang previousValue = this._SubsItemLang.Entity;
				// The update also runs when the same value is set on a never-loaded reference, so
				// a first assignment of null still counts as assigned.
				if (((previousValue != value) || (this._SubsItemLang.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SubsItemLang.Entity = null;
					}
					this._SubsItemLang.Entity = value;
					if ((value != null))
					{
						this._LCID = value.LCID;
					}
					else
					{
						// Clearing the association resets the key to 0 rather than keeping the old
						// LCID.
						this._LCID = default(int);
					}
					this.SendPropertyChanged("SubsItemLang");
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
