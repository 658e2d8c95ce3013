/*
 * Holds one debtor row linked to a customer and a company, mapped by LINQ to SQL attributes onto
 * dbo.DebtorListCust, with DebId as the only primary key. Every property setter compares the new
 * value with its backing field. Only when they differ does it raise PropertyChanging, store the
 * value, then raise PropertyChanged with the property's name. Each Column names its backing field
 * as Storage, so the mapper fills those fields directly when reading rows and loading raises no
 * change events; only later assignments through the properties do.
 */
using System;
using System.ComponentModel;
using System.Web;
using WorkBook.Server.BusinessLogic;
using WorkBook.StorageProvider;
using WorkBook.License;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using WorkBook.Server.Services.JobBook.JobPrice;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
  /// <summary>
  /// Maps the class to dbo.DebtorListCust. The two interfaces let a DataContext or a UI binding
  /// watch edits through the events declared at the end of the class.
  /// </summary>
  [Table(Name = "dbo.DebtorListCust")]
  public class DebtorListCust : INotifyPropertyChanging, INotifyPropertyChanged
  {
    /// <summary>
    /// One shared instance with an empty property name is sent on every PropertyChanging event, so
    /// that event never says which property is about to change; a listener that needs the name must
    /// use PropertyChanged.
    /// </summary>
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    private int _CompId;
    private string _CompName;
    private int _CustId;
    private int _DebId;
    private string _DebNo;
    private string _DebName;
    private bool _IsPrimary;
    private bool _IsBlocked;
    private string _DebAtt;
    private string _Label;
    private string _AdrL1;
    private string _AdrL2;
    private string _AdrL3;
    private string _PostCity;
    private string _Country;
    private string _DebCountry;
    /// <summary>
    /// Nullable fields back the optional Int columns, and null stands for a NULL column. The
    /// setters' != treats two nulls as equal and treats null as different from any number, so going
    /// from null to 0 raises both events.
    /// </summary>
    private Nullable<int> _LCID;
    private string _DebCompanyNo;
    private Nullable<int> _PayTermId;
    private string _EAN;
    private string _CustRefAccountNo;
    private string _Sorting;
    private string _DebNameWithCountryCd;
    /// <summary>
    /// Returns DebName as it is, so list controls show the debtor's name. DebName must hold a value
    /// first: on an instance from the parameterless constructor it is still null, and this call
    /// throws.
    /// </summary>
    public override string ToString()
    {
      return this.DebName.ToString();
    }

    /// <summary>
    /// Leaves every field at its default (zeros, false, nulls); the mapper or the caller fills them
    /// in later, and no events fire here.
    /// </summary>
    public DebtorListCust()
    {
    }

    /// <summary>
    /// This pattern repeats in every property below. Assigning the current value again raises
    /// nothing. Otherwise PropertyChanging fires while the old value is still in the field, so a
    /// listener can capture it, and PropertyChanged fires only after the store.
    /// </summary>
    [Column(Storage = "_CompId", DbType = "Int NOT NULL")]
    public int CompId
    {
      get
      {
        return this._CompId;
      }
      set
      {
        if ((this._CompId != value))
        {
          this.SendPropertyChanging();
          this._CompId = value;
          this.SendPropertyChanged("CompId");
        }
      }
    }

    /// <summary>
    /// CanBeNull = false and NOT NULL describe the column only; the setter itself accepts null
    /// without any check.
    /// </summary>
    [Column(Storage = "_CompName", DbType = "nvarchar(250) NOT NULL", CanBeNull = false)]
    public string CompName
    {
      get
      {
        return this._CompName;
      }
      set
      {
        if ((this._CompName != value))
        {
          this.SendPropertyChanging();
          this._CompName = value;
          this.SendPropertyChanged("CompName");
        }
      }
    }

    [Column(Storage = "_CustId", DbType = "Int NOT NULL")]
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
          this.SendPropertyChanging();
          this._CustId = value;
          this.SendPropertyChanged("CustId");
        }
      }
    }

    /// <summary>
    /// The only primary-key member: within one DataContext a row is identified by DebId alone, so
    /// CompId and CustId play no part in matching rows to objects.
    /// </summary>
    [Column(Storage = "_DebId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
    public int DebId
    {
      get
      {
        return this._DebId;
      }
      set
      {
        if ((this._DebId != value))
        {
          this.SendPropertyChanging();
          this._DebId = value;
          this.SendPropertyChanged("DebId");
        }
      }
    }

    [Column(Storage = "_DebNo", DbType = "nvarchar(50) NOT NULL", CanBeNull = false)]
    public string DebNo
    {
      get
      {
        return this._DebNo;
      }
      set
      {
        // String != compares contents, not references, so assigning an equal string from another
        // instance raises nothing, while a change only in letter case counts as a change.
        if ((this._DebNo != value))
        {
          this.SendPropertyChanging();
          this._DebNo = value;
          this.SendPropertyChanged("DebNo");
        }
      }
    }

    [Column(Storage = "_DebName", DbType = "nvarchar(257) NOT NULL", CanBeNull = false)]
    public string DebName
    {
      get
      {
        return this._DebName;
      }
      set
      {
        if ((this._DebName != value))
        {
          this.SendPropertyChanging();
          this._DebName = value;
          this.SendPropertyChanged("DebName");
        }
      }
    }

    [Column(Storage = "_IsPrimary", DbType = "Bit NOT NULL")]
    public bool IsPrimary
    {
      get
      {
        return this._IsPrimary;
      }
      set
      {
        if ((this._IsPrimary != value))
        {
          this.SendPropertyChanging();
          this._IsPrimary = value;
          this.SendPropertyChanged("IsPrimary");
        }
      }
    }

    [Column(Storage = "_IsBlocked", DbType = "Bit NOT NULL")]
    public bool IsBlocked
    {
      get
      {
        return this._IsBlocked;
      }
      set
      {
        if ((this._IsBlocked != value))
        {
          this.SendPropertyChanging();
          this._IsBlocked = value;
          this.SendPropertyChanged("IsBlocked");
        }
      }
    }

    [Column(Storage = "_DebAtt", DbType = "nvarchar(255)")]
    public string DebAtt
    {
      get
      {
        return this._DebAtt;
      }
      set
      {
        if ((this._DebAtt != value))
        {
          this.SendPropertyChanging();
          this._DebAtt = value;
          this.SendPropertyChanged("DebAtt");
        }
      }
    }

    [Column(Storage = "_Label", DbType = "nvarchar(1538)")]
    public string Label
    {
      get
      {
        return this._Label;
      }
      set
      {
        if ((this._Label != value))
        {
          this.SendPropertyChanging();
          this._Label = value;
          this.SendPropertyChanged("Label");
        }
      }
    }

    [Column(Storage = "_AdrL1", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
    public string AdrL1
    {
      get
      {
        return this._AdrL1;
      }
      set
      {
        if ((this._AdrL1 != value))
        {
          this.SendPropertyChanging();
          this._AdrL1 = value;
          this.SendPropertyChanged("AdrL1");
        }
      }
    }

    [Column(Storage = "_AdrL2", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
    public string AdrL2
    {
      get
      {
        return this._AdrL2;
      }
      set
      {
        if ((this._AdrL2 != value))
        {
          this.SendPropertyChanging();
          this._AdrL2 = value;
          this.SendPropertyChanged("AdrL2");
        }
      }
    }

    [Column(Storage = "_AdrL3", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
    public string AdrL3
    {
      get
      {
        return this._AdrL3;
      }
      set
      {
        if ((this._AdrL3 != value))
        {
          this.SendPropertyChanging();
          this._AdrL3 = value;
          this.SendPropertyChanged("AdrL3");
        }
      }
    }

    [Column(Storage = "_PostCity", DbType = "nvarchar(251) NOT NULL", CanBeNull = false)]
    public string PostCity
    {
      get
      {
        return this._PostCity;
      }
      set
      {
        if ((this._PostCity != value))
        {
          this.SendPropertyChanging();
          this._PostCity = value;
          this.SendPropertyChanged("PostCity");
        }
      }
    }

    [Column(Storage = "_Country", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
    public string Country
    {
      get
      {
        return this._Country;
      }
      set
      {
        if ((this._Country != value))
        {
          this.SendPropertyChanging();
          this._Country = value;
          this.SendPropertyChanged("Country");
        }
      }
    }

    [Column(Storage = "_DebCountry", DbType = "nvarchar(255)")]
    public string DebCountry
    {
      get
      {
        return this._DebCountry;
      }
      set
      {
        if ((this._DebCountry != value))
        {
          this.SendPropertyChanging();
          this._DebCountry = value;
          this.SendPropertyChanged("DebCountry");
        }
      }
    }

    [Column(Storage = "_LCID", DbType = "Int")]
    public Nullable<int> LCID
    {
      get
      {
        return this._LCID;
      }
      set
      {
        if ((this._LCID != value))
        {
          this.SendPropertyChanging();
          this._LCID = value;
          this.SendPropertyChanged("LCID");
        }
      }
    }

    [Column(Storage = "_DebCompanyNo", DbType = "nvarchar(50)")]
    public string DebCompanyNo
    {
      get
      {
        return this._DebCompanyNo;
      }
      set
      {
        if ((this._DebCompanyNo != value))
        {
          this.SendPropertyChanging();
          this._DebCompanyNo = value;
          this.SendPropertyChanged("DebCompanyNo");
        }
      }
    }

    [Column(Storage = "_PayTermId", DbType = "Int")]
    public Nullable<int> PayTermId
    {
      get
      {
        return this._PayTermId;
      }
      set
      {
        if ((this._PayTermId != value))
        {
          this.SendPropertyChanging();
          this._PayTermId = value;
          this.SendPropertyChanged("PayTermId");
        }
      }
    }

    [Column(Storage = "_EAN", DbType = "nvarchar(13)")]
    public string EAN
    {
      get
      {
        return this._EAN;
      }
      set
      {
        if ((this._EAN != value))
        {
          this.SendPropertyChanging();
          this._EAN = value;
          this.SendPropertyChanged("EAN");
        }
      }
    }

    [Column(Storage = "_CustRefAccountNo", DbType = "nvarchar(50)")]
    public string CustRefAccountNo
    {
      get
      {
        return this._CustRefAccountNo;
      }
      set
      {
        if ((this._CustRefAccountNo != value))
        {
          this.SendPropertyChanging();
          this._CustRefAccountNo = value;
          this.SendPropertyChanged("CustRefAccountNo");
        }
      }
    }

    [Column(Storage = "_Sorting", DbType = "nvarchar(258)")]
    public string Sorting
    {
      get
      {
        return this._Sorting;
      }
      set
      {
        if ((this._Sorting != value))
        {
          this.SendPropertyChanging();
          this._Sorting = value;
          this.SendPropertyChanged("Sorting");
        }
      }
    }

    [Column(Storage = "_DebNameWithCountryCd", DbType = "nvarchar(270)")]
    public string DebNameWithCountryCd
    {
      get
      {
        return this._DebNameWithCountryCd;
      }
      set
      {
        if ((this._DebNameWithCountryCd != value))
        {
          this.SendPropertyChanging();
          this._DebNameWithCountryCd = value;
          this.SendPropertyChanged("DebNameWithCountryCd");
        }
      }
    }
    /// <summary>
    /// Both events stay null until something subscribes, which is why the two helpers below test
    /// for null before invoking them.
    /// </summary>
    public event PropertyChangingEventHandler PropertyChanging;

    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Virtual, so a subclass can act before every change; it always passes the shared empty-name
    /// arguments, never a property name.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
      if ((this.PropertyChanging != null))
      {
        this.PropertyChanging(this, emptyChangingEventArgs);
      }
    }

    /// <summary>
    /// Builds new arguments from the exact name each setter passes, so those literal strings must
    /// match the property names for bindings to pick up the change; renaming a property means
    /// updating its string too.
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
