/*
 * Maps rows of dbo.ActPriceView for LINQ to SQL with the same four columns as the price table
 * entity, and raises change notices on every effective property write. A setter given an equal
 * value returns at once; otherwise it runs the Changing hook, PropertyChanging, the store,
 * PropertyChanged with the property name and the Changed hook, in that order. The partial hooks
 * are the place for extra checks, since a Changing hook that throws leaves the field untouched and
 * raises nothing.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.MelviRa
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActPriceView")]
	public partial class ActPriceView : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared by all instances; its empty property name tells PropertyChanging listeners only
		/// that something will change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ActPriceId;

		private string _ActPriceName;

		private bool _ActPriceDefault;

		private bool _ActPriceActiv;

    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnActPriceIdChanging(int value);
    partial void OnActPriceIdChanged();
    partial void OnActPriceNameChanging(string value);
    partial void OnActPriceNameChanged();
    partial void OnActPriceDefaultChanging(bool value);
    partial void OnActPriceDefaultChanged();
    partial void OnActPriceActivChanging(bool value);
    partial void OnActPriceActivChanged();
    #endregion

		public ActPriceView()
		{
			this.OnCreated();
		}

		/// <summary>
		/// ActPriceId alone is the primary key, so the data context treats two rows with the same
		/// id as one object in its identity tracking.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActPriceId", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public int ActPriceId
		{
			get
			{
				return this._ActPriceId;
			}
			set
			{
				if ((this._ActPriceId != value))
				{
					this.OnActPriceIdChanging(value);
					this.SendPropertyChanging();
					this._ActPriceId = value;
					this.SendPropertyChanged("ActPriceId");
					this.OnActPriceIdChanged();
				}
			}
		}

		/// <summary>
		/// The name is required: with CanBeNull=false and a NOT NULL column, a null value cannot be
		/// stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActPriceName", DbType="VarChar(102) NOT NULL", CanBeNull=false)]
		public string ActPriceName
		{
			get
			{
				return this._ActPriceName;
			}
			set
			{
				// Strings compare by value here, so assigning an equal text raises no events and
				// calls no hooks.
				if ((this._ActPriceName != value))
				{
					this.OnActPriceNameChanging(value);
					this.SendPropertyChanging();
					this._ActPriceName = value;
					this.SendPropertyChanged("ActPriceName");
					this.OnActPriceNameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActPriceDefault", DbType="Bit NOT NULL")]
		public bool ActPriceDefault
		{
			get
			{
				return this._ActPriceDefault;
			}
			set
			{
				if ((this._ActPriceDefault != value))
				{
					this.OnActPriceDefaultChanging(value);
					this.SendPropertyChanging();
					this._ActPriceDefault = value;
					this.SendPropertyChanged("ActPriceDefault");
					this.OnActPriceDefaultChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActPriceActiv", DbType="Bit NOT NULL")]
		public bool ActPriceActiv
		{
			get
			{
				return this._ActPriceActiv;
			}
			set
			{
				if ((this._ActPriceActiv != value))
				{
					this.OnActPriceActivChanging(value);
					this.SendPropertyChanging();
					this._ActPriceActiv = value;
					this.SendPropertyChanged("ActPriceActiv");
					this.OnActPriceActivChanged();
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
		/// A new argument object carries the changed property's name on each call; with no
		/// subscribers nothing is built.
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
