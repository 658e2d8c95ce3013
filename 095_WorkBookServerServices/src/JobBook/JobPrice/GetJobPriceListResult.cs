/*
 * Carries one job price row, with its job, customer, status, responsible resource and amount
 * details, as a plain result object. Its Column attributes map query columns onto backing fields
 * by name. Setters store a value only when it differs and raise no events, so nothing observes
 * edits. ToString builds a one-line description from the price id, title, status text and
 * recipient label. A nested metadata class declares PriceId as the key for DataAnnotations
 * consumers.
 */
using System;
using System.Web;
using WorkBook.Server.BusinessLogic;
using WorkBook.StorageProvider;
using WorkBook.License;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
  /// <summary>
  /// MetadataType points DataAnnotations readers at the nested class, whose [Key] on PriceId
  /// applies to this class's PriceId; nothing in this class reads it.
  /// </summary>
  [MetadataType(typeof(GetJobPriceListResult.GetJobPriceListResultMetaData))]
  public class GetJobPriceListResult
  {
    private int _CustId;
    private string _CustName;
    private int _JobID;
    private int _CurrencyID;
    private string _CurrencyName;
    private string _JobName;
    private int _JobStatusID;
    private string _JobStatusDescription;
    private int _ProjectManagerId;
    private Nullable<int> _ResponsibleResouceId;
    private string _ResponsibleName;
    private string _ResponsibleInitial;
    private int _PriceId;
    private int _Stat;
    private string _StatDescription;
    private string _PriceTitle;
    private System.DateTime _PriceDate;
    private Nullable<decimal> _AmtNet;
    private Nullable<decimal> _AmtGrs;
    private string _RecipientLabel;

    #region overrides
    public override string ToString()
    {
      // Both PriceTitle and StatDescription must be non-empty, otherwise the result is empty even
      // though PriceId always has a value. Example: PriceId 12, PriceTitle "Print",
      // StatDescription "Open" and a null RecipientLabel give "12 - Print - Open"; with
      // RecipientLabel "Sales" the result is "12 - Print - Open - Sales".
      if (!string.IsNullOrEmpty(this.PriceTitle) && !string.IsNullOrEmpty(this.StatDescription))
      {
        // The recipient part is added, with its own separator, only when RecipientLabel is
        // non-empty, so the text never ends in a dangling " - ".
        return this.PriceId + " - " + this.PriceTitle.ToString() + " - " + this.StatDescription.ToString() 
          + (string.IsNullOrEmpty(this.RecipientLabel) ? "" : " - " + this.RecipientLabel.ToString());
      }
      else
      {
        // Returns an empty string rather than null, so a display bound to this text shows a blank
        // entry.
        return string.Empty;
      }
        
    }
    #endregion

    #region Auto generated properties
    [Column(Storage = "_CustId", DbType = "Int NOT NULL")]
    public int CustId
    {
      get
      {
        return this._CustId;
      }
      set
      {
        // These setters raise no events; the inequality test only skips a redundant store, so the
        // outcome is the same as assigning every time.
        if ((this._CustId != value))
        {
          this._CustId = value;
        }
      }
    }

    [Column(Storage = "_CustName", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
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
          this._CustName = value;
        }
      }
    }

    [Column(Storage = "_JobID", DbType = "Int NOT NULL")]
    public int JobID
    {
      get
      {
        return this._JobID;
      }
      set
      {
        if ((this._JobID != value))
        {
          this._JobID = value;
        }
      }
    }

    [Column(Storage = "_CurrencyID", DbType = "Int NOT NULL")]
    public int CurrencyID
    {
      get
      {
        return this._CurrencyID;
      }
      set
      {
        if ((this._CurrencyID != value))
        {
          this._CurrencyID = value;
        }
      }
    }

    [Column(Storage = "_CurrencyName", DbType = "NVarChar(MAX) NOT NULL", CanBeNull = false)]
    public string CurrencyName
    {
      get
      {
        return this._CurrencyName;
      }
      set
      {
        if ((this._CurrencyName != value))
        {
          this._CurrencyName = value;
        }
      }
    }

    [Column(Storage = "_JobName", DbType = "NVarChar(255) NOT NULL", CanBeNull = false)]
    public string JobName
    {
      get
      {
        return this._JobName;
      }
      set
      {
        if ((this._JobName != value))
        {
          this._JobName = value;
        }
      }
    }

    [Column(Storage = "_JobStatusID", DbType = "Int NOT NULL")]
    public int JobStatusID
    {
      get
      {
        return this._JobStatusID;
      }
      set
      {
        if ((this._JobStatusID != value))
        {
          this._JobStatusID = value;
        }
      }
    }

    [Column(Storage = "_JobStatusDescription", DbType = "NVarChar(1000)")]
    public string JobStatusDescription
    {
      get
      {
        return this._JobStatusDescription;
      }
      set
      {
        if ((this._JobStatusDescription != value))
        {
          this._JobStatusDescription = value;
        }
      }
    }

    [Column(Storage = "_ProjectManagerId", DbType = "Int NOT NULL")]
    public int ProjectManagerId
    {
      get
      {
        return this._ProjectManagerId;
      }
      set
      {
        if ((this._ProjectManagerId != value))
        {
          this._ProjectManagerId = value;
        }
      }
    }

    /// <summary>
    /// Nullable where ProjectManagerId is not, so a row may have no responsible resource;
    /// ResponsibleName and ResponsibleInitial are mapped as nullable columns as well.
    /// </summary>
    [Column(Storage = "_ResponsibleResouceId", DbType = "Int")]
    public Nullable<int> ResponsibleResouceId
    {
      get
      {
        return this._ResponsibleResouceId;
      }
      set
      {
        if ((this._ResponsibleResouceId != value))
        {
          this._ResponsibleResouceId = value;
        }
      }
    }

    [Column(Storage = "_ResponsibleName", DbType = "NVarChar(255)")]
    public string ResponsibleName
    {
      get
      {
        return this._ResponsibleName;
      }
      set
      {
        if ((this._ResponsibleName != value))
        {
          this._ResponsibleName = value;
        }
      }
    }

    [Column(Storage = "_ResponsibleInitial", DbType = "NVarChar(50)")]
    public string ResponsibleInitial
    {
      get
      {
        return this._ResponsibleInitial;
      }
      set
      {
        if ((this._ResponsibleInitial != value))
        {
          this._ResponsibleInitial = value;
        }
      }
    }

    [Column(Storage = "_PriceId", DbType = "Int NOT NULL")]
    public int PriceId
    {
      get
      {
        return this._PriceId;
      }
      set
      {
        if ((this._PriceId != value))
        {
          this._PriceId = value;
        }
      }
    }

    [Column(Storage = "_Stat", DbType = "Int NOT NULL")]
    public int Stat
    {
      get
      {
        return this._Stat;
      }
      set
      {
        if ((this._Stat != value))
        {
          this._Stat = value;
        }
      }
    }

    [Column(Storage = "_StatDescription", DbType = "NVarChar(1000)")]
    public string StatDescription
    {
      get
      {
        return this._StatDescription;
      }
      set
      {
        if ((this._StatDescription != value))
        {
          this._StatDescription = value;
        }
      }
    }

    [Column(Storage = "_PriceTitle", DbType = "NVarChar(255)")]
    public string PriceTitle
    {
      get
      {
        return this._PriceTitle;
      }
      set
      {
        if ((this._PriceTitle != value))
        {
          this._PriceTitle = value;
        }
      }
    }

    /// <summary>
    /// A non-nullable DateTime to match the NOT NULL column. DateTime != compares ticks only, so a
    /// value that differs only in DateTimeKind is not stored.
    /// </summary>
    [Column(Storage = "_PriceDate", DbType = "DateTime NOT NULL")]
    public System.DateTime PriceDate
    {
      get
      {
        return this._PriceDate;
      }
      set
      {
        if ((this._PriceDate != value))
        {
          this._PriceDate = value;
        }
      }
    }

    /// <summary>
    /// Nullable decimals for columns with two decimal places; null means the column was NULL, not
    /// zero. Decimal equality ignores scale, so assigning 5.00 over a stored 5.0 is skipped and the
    /// old scale stays.
    /// </summary>
    [Column(Storage = "_AmtNet", DbType = "Decimal(38,2)")]
    public Nullable<decimal> AmtNet
    {
      get
      {
        return this._AmtNet;
      }
      set
      {
        if ((this._AmtNet != value))
        {
          this._AmtNet = value;
        }
      }
    }

    [Column(Storage = "_AmtGrs", DbType = "Decimal(38,2)")]
    public Nullable<decimal> AmtGrs
    {
      get
      {
        return this._AmtGrs;
      }
      set
      {
        if ((this._AmtGrs != value))
        {
          this._AmtGrs = value;
        }
      }
    }

    [Column(Storage = "_RecipientLabel", DbType = "NVarChar(255)")]
    public string RecipientLabel
    {
      get
      {
        return this._RecipientLabel;
      }
      set
      {
        if ((this._RecipientLabel != value))
        {
          this._RecipientLabel = value;
        }
      }
    }
    
    #endregion

    /// <summary>
    /// Nothing here creates it; it only carries the [Key] attribute on a property whose name
    /// matches PriceId.
    /// </summary>
    internal sealed class GetJobPriceListResultMetaData
    {
      [Key]
      public int PriceId { get; set; }
    }
  }
}
