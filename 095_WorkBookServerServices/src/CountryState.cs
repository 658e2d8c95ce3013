/*
 * Maps a row of dbo.CountryState and links it one-to-one to a Ressource through CountryStateId.
 * Scalar setters raise PropertyChanging before storing and PropertyChanged after, and they skip
 * unchanged values. Assigning Ressource updates both ends of the link and copies that Ressource's
 * CountryStateId into this row. After that, setting the key directly throws.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;

namespace WorkBook.Server.Services {
[Table(Name="dbo.CountryState")]
public partial class CountryState : INotifyPropertyChanging, INotifyPropertyChanged
{
	
	private System.Nullable<int> _CountryStateId;
	
	private int _CountryId;
	
	private string _StateName;
	
	private string _StateAbbreviation;
	
	private EntityRef<Ressource> _Ressource;
        /// <summary>
        /// Null parts become empty strings. StateAbbreviation "NSW" with StateName "New South
        /// Wales" gives "NSW - New South Wales", and a missing abbreviation gives " - New South
        /// Wales".
        /// </summary>
        public override string ToString() {
            return StateAbbreviation+" - "+StateName;
        }
    public CountryState()
	{
		// An empty reference, so the key setter below is still allowed.
		this._Ressource = default(EntityRef<Ressource>);
		OnCreated();
	}
		
	/// <summary>
	/// The database assigns this identity value on insert, and AutoSync.OnInsert copies it back.
	/// The key is null on an unsaved object.
	/// </summary>
	[Column(Storage="_CountryStateId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
				// Changing the key while a Ressource is loaded or assigned would leave the key and
				// the associated Ressource disagreeing, so the setter throws.
				if (this._Ressource.HasLoadedOrAssignedValue)
				{
					throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				}
				this.OnCountryStateIdChanging(value);
				this.SendPropertyChanging();
				this._CountryStateId = value;
				this.SendPropertyChanged("CountryStateId");
				this.OnCountryStateIdChanged();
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
	
	[Column(Storage="_StateName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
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
	
	[Column(Storage="_StateAbbreviation", DbType="NVarChar(50)")]
	public string StateAbbreviation
	{
		get
		{
			return this._StateAbbreviation;
		}
		set
		{
			if ((this._StateAbbreviation != value))
			{
				this.OnStateAbbreviationChanging(value);
				this.SendPropertyChanging();
				this._StateAbbreviation = value;
				this.SendPropertyChanged("StateAbbreviation");
				this.OnStateAbbreviationChanged();
			}
		}
	}
	
	[Association(Name="Ressource_CountryState", Storage="_Ressource", ThisKey="CountryStateId", OtherKey="CountryStateId", IsForeignKey=true)]
	public Ressource Ressource
	{
		get
		{
			return this._Ressource.Entity;
		}
		set
		{
			Ressource previousValue = this._Ressource.Entity;
			// The setter proceeds when the entity differs, or when nothing has been assigned yet.
			// Assigning null to a fresh object therefore still marks the reference as assigned.
			if (((previousValue != value) 
						|| (this._Ressource.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging();
				if ((previousValue != null))
				{
					this._Ressource.Entity = null;
					// Detaches the old Ressource, after this side has been cleared.
					previousValue.CountryState = null;
				}
				this._Ressource.Entity = value;
				if ((value != null))
				{
					value.CountryState = this;
					// The field is set directly, since the public key setter would now throw. No
					// separate CountryStateId notification is raised.
					this._CountryStateId = value.CountryStateId;
				}
				else
				{
					// With no Ressource, the key returns to null.
					this._CountryStateId = default(Nullable<int>);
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
		partial void OnCountryStateIdChanging(System.Nullable<int> value);
    partial void OnCountryStateIdChanged();
		partial void OnCountryIdChanging(int value);
    partial void OnCountryIdChanged();
		partial void OnStateNameChanging(string value);
    partial void OnStateNameChanged();
		partial void OnStateAbbreviationChanging(string value);
    partial void OnStateAbbreviationChanged();
    #endregion
	
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
}
}
