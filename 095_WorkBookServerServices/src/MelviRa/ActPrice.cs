/*
 * Maps rows of the dbo.ActPrice table to objects for LINQ to SQL and reports every effective
 * property change through the two standard notification events. Each setter keeps one order: it
 * returns at once on an equal value, otherwise it calls the Changing hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged with the property name and finally
 * calls the Changed hook. The partial hook methods let another part of the class add checks or
 * reactions without editing these setters.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.MelviRa
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ActPrice")]
	public partial class ActPrice : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging notice, so
		/// listeners learn that some value of the object is about to change but not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private byte _ActPriceID;

		private string _ActPriceName;

		private bool _ActPriceDefault;

		private bool _ActPriceActiv;

    #region Extensibility Method Definitions
    /// <summary>
    /// Calls to any of these hooks vanish unless another part of this partial class gives it a
    /// body; a Changing hook that throws stops the assignment before any event is raised or the
    /// field is stored.
    /// </summary>
    partial void OnCreated();
    partial void OnActPriceIDChanging(byte value);
    partial void OnActPriceIDChanged();
    partial void OnActPriceNameChanging(string value);
    partial void OnActPriceNameChanged();
    partial void OnActPriceDefaultChanging(bool value);
    partial void OnActPriceDefaultChanged();
    partial void OnActPriceActivChanging(bool value);
    partial void OnActPriceActivChanged();
    #endregion

		public ActPrice()
		{
			this.OnCreated();
		}

		/// <summary>
		/// ActPriceID is the primary key and a byte, matching the TinyInt column, so it holds 0 to
		/// 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActPriceID", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte ActPriceID
		{
			get
			{
				return this._ActPriceID;
			}
			set
			{
				if ((this._ActPriceID != value))
				{
					this.OnActPriceIDChanging(value);
					this.SendPropertyChanging();
					this._ActPriceID = value;
					this.SendPropertyChanged("ActPriceID");
					this.OnActPriceIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActPriceName", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string ActPriceName
		{
			get
			{
				return this._ActPriceName;
			}
			set
			{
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

		/// <summary>
		/// Raised before each store so a listener can capture the old state first; the null check
		/// keeps an object with no subscribers silent.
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
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
