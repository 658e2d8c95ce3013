/*
 * Maps one row of the dbo.Country table to an object that LINQ to SQL can load, track and write
 * back. Every column property uses the same setter pattern. If the new value differs, it calls the
 * partial OnXChanging hook with that value, raises PropertyChanging and stores the field. It then
 * raises PropertyChanged with the property name and calls OnXChanged. Change tracking depends on
 * that order, because PropertyChanging fires while the field still holds the old value.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;

namespace WorkBook.Server.Services {
[Table(Name="dbo.Country")]
public partial class Country : INotifyPropertyChanging, INotifyPropertyChanged
{
	/// <summary>
	/// Each Column attribute names its backing field as Storage. LINQ to SQL therefore fills these
	/// fields directly when it reads rows, without running the setters or raising their events.
	/// </summary>
	private int _CountryId;
	private string _CountryCd;
	private string _CountryName;
	private string _Iso2Cd;
	private string _Iso3Cd;
	private System.Nullable<int> _MajorLCID;
	private string _FlagImage16px;
	private string _FlagIcon16px;
	private System.Nullable<int> _ExternalNum;
	private string _ExternalCd;
	private System.Nullable<int> _BuildNo;
        /// <summary>
        /// Concatenation turns a null part into an empty string. Iso2Cd "DE" with CountryName
        /// "Germany" gives "DE - Germany", and a row without Iso2Cd gives " - Germany".
        /// </summary>
        public override string ToString() {
            return Iso2Cd+" - "+CountryName;
        }
    public Country()
	{
		// OnCreated runs after the field initializers, so a hook body sees every column at its
		// default value.
		OnCreated();
	}
		
	/// <summary>
	/// The primary key has no IsDbGenerated flag, so the caller must set CountryId before an
	/// insert. The value is sent as given, and nothing here checks it for duplicates.
	/// </summary>
	[Column(Storage="_CountryId", DbType="Int NOT NULL", IsPrimaryKey=true)]
	public int CountryId
	{
		get
		{
							return this._CountryId;
					}
		set
		{
			// Comparing first means that assigning the current value raises no events and records
			// no change. For strings, != compares contents rather than references.
			if ((this._CountryId != value))
			{
				this.OnCountryIdChanging(value);
				// LINQ to SQL copies an entity's original values when it sees PropertyChanging.
				// This call must therefore come before the assignment, or the new value would be
				// taken as the original.
				this.SendPropertyChanging();
				this._CountryId = value;
				this.SendPropertyChanged("CountryId");
				this.OnCountryIdChanged();
			}
		}
	}
	
	/// <summary>
	/// The setter checks neither length nor null. An 11-character code or a null is accepted here
	/// and is left for the nvarchar(10) NOT NULL column to reject when changes are submitted.
	/// </summary>
	[Column(Storage="_CountryCd", DbType="nvarchar(10) NOT NULL", CanBeNull=false)]
	public string CountryCd
	{
		get
		{
							return this._CountryCd;
					}
		set
		{
			if ((this._CountryCd != value))
			{
				this.OnCountryCdChanging(value);
				this.SendPropertyChanging();
				this._CountryCd = value;
				this.SendPropertyChanged("CountryCd");
				this.OnCountryCdChanged();
			}
		}
	}
	
	[Column(Storage="_CountryName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
	public string CountryName
	{
		get
		{
							return this._CountryName;
					}
		set
		{
			if ((this._CountryName != value))
			{
				this.OnCountryNameChanging(value);
				this.SendPropertyChanging();
				this._CountryName = value;
				this.SendPropertyChanged("CountryName");
				this.OnCountryNameChanged();
			}
		}
	}
	
	[Column(Storage="_Iso2Cd", DbType="nvarchar(5)")]
	public string Iso2Cd
	{
		get
		{
							return this._Iso2Cd;
					}
		set
		{
			if ((this._Iso2Cd != value))
			{
				this.OnIso2CdChanging(value);
				this.SendPropertyChanging();
				this._Iso2Cd = value;
				this.SendPropertyChanged("Iso2Cd");
				this.OnIso2CdChanged();
			}
		}
	}
	
	[Column(Storage="_Iso3Cd", DbType="nvarchar(5)")]
	public string Iso3Cd
	{
		get
		{
							return this._Iso3Cd;
					}
		set
		{
			if ((this._Iso3Cd != value))
			{
				this.OnIso3CdChanging(value);
				this.SendPropertyChanging();
				this._Iso3Cd = value;
				this.SendPropertyChanged("Iso3Cd");
				this.OnIso3CdChanged();
			}
		}
	}
	
	[Column(Storage="_MajorLCID", DbType="Int")]
	public System.Nullable<int> MajorLCID
	{
		get
		{
							return this._MajorLCID;
					}
		set
		{
			// Nullable comparison is lifted: null against null counts as equal, and null against 0
			// counts as different.
			if ((this._MajorLCID != value))
			{
				this.OnMajorLCIDChanging(value);
				this.SendPropertyChanging();
				this._MajorLCID = value;
				this.SendPropertyChanged("MajorLCID");
				this.OnMajorLCIDChanged();
			}
		}
	}
	
	[Column(Storage="_FlagImage16px", DbType="nvarchar(100)")]
	public string FlagImage16px
	{
		get
		{
							return this._FlagImage16px;
					}
		set
		{
			if ((this._FlagImage16px != value))
			{
				this.OnFlagImage16pxChanging(value);
				this.SendPropertyChanging();
				this._FlagImage16px = value;
				this.SendPropertyChanged("FlagImage16px");
				this.OnFlagImage16pxChanged();
			}
		}
	}
	
	[Column(Storage="_FlagIcon16px", DbType="nvarchar(100)")]
	public string FlagIcon16px
	{
		get
		{
							return this._FlagIcon16px;
					}
		set
		{
			if ((this._FlagIcon16px != value))
			{
				this.OnFlagIcon16pxChanging(value);
				this.SendPropertyChanging();
				this._FlagIcon16px = value;
				this.SendPropertyChanged("FlagIcon16px");
				this.OnFlagIcon16pxChanged();
			}
		}
	}
	
	[Column(Storage="_ExternalNum", DbType="Int")]
	public System.Nullable<int> ExternalNum
	{
		get
		{
							return this._ExternalNum;
					}
		set
		{
			if ((this._ExternalNum != value))
			{
				this.OnExternalNumChanging(value);
				this.SendPropertyChanging();
				this._ExternalNum = value;
				this.SendPropertyChanged("ExternalNum");
				this.OnExternalNumChanged();
			}
		}
	}
	
	[Column(Storage="_ExternalCd", DbType="NVarChar(200)")]
	public string ExternalCd
	{
		get
		{
							return this._ExternalCd;
					}
		set
		{
			if ((this._ExternalCd != value))
			{
				this.OnExternalCdChanging(value);
				this.SendPropertyChanging();
				this._ExternalCd = value;
				this.SendPropertyChanged("ExternalCd");
				this.OnExternalCdChanged();
			}
		}
	}
	
	[Column(Storage="_BuildNo", DbType="Int")]
	public System.Nullable<int> BuildNo
	{
		get
		{
							return this._BuildNo;
					}
		set
		{
			if ((this._BuildNo != value))
			{
				this.OnBuildNoChanging(value);
				this.SendPropertyChanging();
				this._BuildNo = value;
				this.SendPropertyChanged("BuildNo");
				this.OnBuildNoChanged();
			}
		}
	}
	
	public event PropertyChangingEventHandler PropertyChanging;
	
	public event PropertyChangedEventHandler PropertyChanged;
	
	/// <summary>
	/// Every call passes the same shared args with an empty property name. Listeners learn that a
	/// change is coming but not which property; only PropertyChanged names it.
	/// </summary>
	protected virtual void SendPropertyChanging()
	{
		// With no subscribers the event field is null, and invoking it would throw
		// NullReferenceException.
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
	    /// <summary>
	    /// A partial hook with no body makes its calls do nothing. Each Changing hook receives the
	    /// incoming value while the field still holds the old one.
	    /// </summary>
	    partial void OnLoaded();
	partial void OnValidate(System.Data.Linq.ChangeAction action);
	partial void OnCreated();
		partial void OnCountryIdChanging(int value);
    partial void OnCountryIdChanged();
		partial void OnCountryCdChanging(string value);
    partial void OnCountryCdChanged();
		partial void OnCountryNameChanging(string value);
    partial void OnCountryNameChanged();
		partial void OnIso2CdChanging(string value);
    partial void OnIso2CdChanged();
		partial void OnIso3CdChanging(string value);
    partial void OnIso3CdChanged();
		partial void OnMajorLCIDChanging(System.Nullable<int> value);
    partial void OnMajorLCIDChanged();
		partial void OnFlagImage16pxChanging(string value);
    partial void OnFlagImage16pxChanged();
		partial void OnFlagIcon16pxChanging(string value);
    partial void OnFlagIcon16pxChanged();
		partial void OnExternalNumChanging(System.Nullable<int> value);
    partial void OnExternalNumChanged();
		partial void OnExternalCdChanging(string value);
    partial void OnExternalCdChanged();
		partial void OnBuildNoChanging(System.Nullable<int> value);
    partial void OnBuildNoChanged();
    #endregion
	
	private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
}
}
