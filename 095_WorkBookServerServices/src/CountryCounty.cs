/*
 * Maps a row of dbo.CountryCounty and links it one-to-one to a Ressource through the shared
 * CountryCountyId key. Scalar properties use the compare, notify, assign, notify setter pattern.
 * The Ressource property keeps both ends of the link and the key in step. The key can be set
 * directly only while no Ressource has been loaded or assigned; after that it follows whichever
 * Ressource is set.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;

namespace WorkBook.Server.Services {
[Table(Name="dbo.CountryCounty")]
public partial class CountryCounty : INotifyPropertyChanging, INotifyPropertyChanged
{
	
	private System.Nullable<int> _CountryCountyId;
	
	private int _CountryId;
	
	private string _CountyName;
	
	private string _StateName;
	
	private System.Nullable<int> _CountryStateId;
	
	/// <summary>
	/// Holds the linked Ressource and records whether one has been loaded or assigned, which the
	/// key setter checks.
	/// </summary>
	private EntityRef<Ressource> _Ressource;
    public override string ToString() {
        // CountyName may still be null here; a null name gives an empty string.
        return CountyName ?? String.Empty;
    }
	public CountryCounty()
	{
		// Starts as an empty reference with HasLoadedOrAssignedValue false, so the key may still
		// be set directly.
		this._Ressource = default(EntityRef<Ressource>);
		OnCreated();
	}
		
	/// <summary>
	/// The database generates this identity key. AutoSync.OnInsert writes the generated value back
	/// after an insert, so the key stays null on a new row until then.
	/// </summary>
	[Column(Storage="_CountryCountyId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
	public System.Nullable<int> CountryCountyId
	{
		get
		{
			return this._CountryCountyId;
		}
		set
		{
			if ((this._CountryCountyId != value))
			{
				// Once a Ressource is present, that Ressource owns the key, and changing the key
				// alone would break the link. The setter throws instead, even when the new value
				// is null.
				if (this._Ressource.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.OnCountryCountyIdChanging(value);
				this.SendPropertyChanging();
				this._CountryCountyId = value;
				this.SendPropertyChanged("CountryCountyId");
				this.OnCountryCountyIdChanged();
			}
		}
	}
	
	[Column(Storage="_CountryId", DbType="Int NOT NULL")]
	public int CountryId
	{
		get
		{
			return this._CountryId;
		}
		set
		{
			if ((this._CountryId != value))
			{
				this.OnCountryIdChanging(value);
				this.SendPropertyChanging();
				this._CountryId = value;
				this.SendPropertyChanged("CountryId");
				this.OnCountryIdChanged();
			}
		}
	}
	
	[Column(Storage="_CountyName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
	public string CountyName
	{
		get
		{
			return this._CountyName;
		}
		set
		{
			if ((this._CountyName != value))
			{
				this.OnCountyNameChanging(value);
				this.SendPropertyChanging();
				this._CountyName = value;
				this.SendPropertyChanged("CountyName");
				this.OnCountyNameChanged();
			}
		}
	}
	
	[Column(Storage="_StateName", DbType="NVarChar(250)")]
	public string StateName
	{
		get
		{
			return this._StateName;
		}
		set
		{
			if ((this._StateName != value))
			{
				this.OnStateNameChanging(value);
				this.SendPropertyChanging();
				this._StateName = value;
				this.SendPropertyChanged("StateName");
				this.OnStateNameChanged();
			}
		}
	}
	
	[Column(Storage="_CountryStateId", DbType="Int")]
	public System.Nullable<int> CountryStateId
	{
		get
		{
			return this._CountryStateId;
		}
		set
		{
			if ((this._CountryStateId != value))
			{
				this.OnCountryStateIdChanging(value);
				this.SendPropertyChanging();
				this._CountryStateId = value;
				this.SendPropertyChanged("CountryStateId");
				this.OnCountryStateIdChanged();
			}
		}
	}
	
	[Association(Name="Ressource_CountryCounty", Storage="_Ressource", ThisKey="CountryCountyId", OtherKey="CountryCountyId", IsForeignKey=true)]
	public Ressource Ressource
	{
		get
		{
			return this._Ressource.Entity;
		}
		set
		{
			Ressource previousValue = this._Ressource.Entity;
			// The second condition lets a first assignment through even when it matches the empty
			// current entity, such as setting null on a new object. The reference then counts as
			// assigned.
			if (((previousValue != value) 
						|| (this._Ressource.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging();
				if ((previousValue != null))
				{
					// This side is cleared before the old Ressource's CountryCounty is set to
					// null, so neither object points at the other afterwards.
					this._Ressource.Entity = null;
					previousValue.CountryCounty = null;
				}
				this._Ressource.Entity = value;
				if ((value != null))
				{
					value.CountryCounty = this;
					// This writes the field rather than the property, because the reference now
					// holds an assigned value and the public setter would throw. Only "Ressource"
					// is announced; the copied key raises no event of its own.
					this._CountryCountyId = value.CountryCountyId;
				}
				else
				{
					// Removing the Ressource resets the key to null.
					this._CountryCountyId = default(Nullable<int>);
				}
				this.SendPropertyChanged("Ressource");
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
	
	    #region Extensibility Method Definitions
	    partial void OnLoaded();
	partial void OnValidate(System.Data.Linq.ChangeAction action);
	partial void OnCreated();
		partial void OnCountryCountyIdChanging(System.Nullable<int> value);
    partial void OnCountryCountyIdChanged();
		partial void OnCountryIdChanging(int value);
    partial void OnCountryIdChanged();
		partial void OnCountyNameChanging(string value);
    partial void OnCountyNameChanged();
		partial void OnStateNameChanging(string value);
    partial void OnStateNameChanged();
		partial void OnCountryStateIdChanging(System.Nullable<int> value);
    partial void OnCountryStateIdChanged();
    #endregion
	
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
}
}
