/*
 * Holds one activity row for a parent grid: ids, text, costs, account and VAT references,
 * registration flags and a collection of ActLangView children. Each property wraps a private field
 * and raises the inherited NotifyPropertyChanged with its own public name, so bound controls
 * refresh. Most setters first compare the new value with the stored one and stay silent when
 * nothing changed. TimeRegIsBillable notifies on every assignment.
 */
using System.Collections.ObjectModel;
using System.Windows.Controls;
using WorkBook.Client.Controls;
// using WorkBook.Client.Controls.IEntityOverrides; (namespace held by no part)
using WorkBook.Server.Services.Setup.Activity;


namespace WorkBook.Client.Views.Setup
{

  /// <summary>
  /// Derives from ParentGridEntity, the source of the NotifyPropertyChanged method that every
  /// setter calls.
  /// </summary>
  public class ActivityList : ParentGridEntity
  {
    #region Variables
    /// <summary>
    /// Child rows are held by reference. Edits inside the collection are reported by the
    /// collection's own events, not by ListActLangChild.
    /// </summary>
    private ObservableCollection<ActLangView> listActLangChild;
    private int aid;
    private string actTxt;
    private int pid;
    /// <summary>
    /// Backs AShortName. The field and property names differ, and notifications carry the property
    /// name.
    /// </summary>
    private string activityShortName;
    /// <summary>
    /// Backs TCost. It is nullable, so a cost can be left unset.
    /// </summary>
    private decimal? hourCost;
    private decimal? extProfit;
    private bool allowTimeReg;
    private bool allowMatReg;
    private bool allowExpReg;
    private bool allowMileage;
    private bool isActive;
    private bool isTravelTime;
    private bool invoiceOnAccountEnabled;
    /// <summary>
    /// Nullable references such as these can be left unset, and null and 0 are distinct values.
    /// </summary>
    private int? postId;
    private int? actVatId;
    private int? revAccId;
    private int? nonChargeableJobAccId;
    private int? chargeableJobAccId;
    private int? goodsOrServicesDefault;
    private int? talratorExternalPurchaseSaleAccId;
    private int? talratorExternalPurchaseCostAccId;
    private int? purchaseActVatId;
    private bool timeRegIsBillable;



    #endregion

    /// <summary>
    /// Because of the equality guard, assigning the current id again raises no notification.
    /// </summary>
    public int AID
    {
      get
      {
        return aid;
      }
      set
      {
        if (value != aid)
        {
          aid = value;
          // The string must match the property name exactly, or bindings on AID do not refresh.
          NotifyPropertyChanged("AID");
        }
      }
    }

    /// <summary>
    /// Strings are compared by value, so setting an equal string built elsewhere raises nothing,
    /// while going from null to an empty string notifies.
    /// </summary>
    public string ActTxt
    {
      get
      {
        return actTxt;
      }
      set
      {
        if (value != actTxt)
        {
          actTxt = value;
          NotifyPropertyChanged("ActTxt");
        }
      }
    }


    /// <summary>
    /// PID is a non-nullable int, so it is 0 until set, and setting 0 on a new instance raises no
    /// notification.
    /// </summary>
    public int PID
    {
      get
      {
        return pid;
      }
      set
      {
        if (value != pid)
        {
          pid = value;
          NotifyPropertyChanged("PID");
        }
      }
    }

    public string AShortName
    {
      get
      {
        return activityShortName;
      }
      set
      {
        if (value != activityShortName)
        {
          activityShortName = value;
          NotifyPropertyChanged("AShortName");
        }
      }
    }
    public decimal? TCost
    {
      get
      {
        return hourCost;
      }
      set
      {
        // This is a lifted comparison on decimal?. Going from null to 0 gives null != 0, so it
        // notifies. Null to null, and 5.00 to 5, compare equal and stay silent.
        if (value != hourCost)
        {
          hourCost = value;
          NotifyPropertyChanged("TCost");
        }
      }
    }
    public decimal? ExtProfit
    {
      get
      {
        return extProfit;
      }
      set
      {
        if (value != extProfit)
        {
          extProfit = value;
          NotifyPropertyChanged("ExtProfit");
        }
      }
    }
    public bool AllowTimeReg
    {
      get
      {
        return allowTimeReg;
      }
      set
      {
        // Flags notify only when they actually flip, for example from false to true.
        if (value != allowTimeReg)
        {
          allowTimeReg = value;
          NotifyPropertyChanged("AllowTimeReg");
        }
      }
    }
    public bool AllowMatReg
    {
      get
      {
        return allowMatReg;
      }
      set
      {
        if (value != allowMatReg)
        {
          allowMatReg = value;
          NotifyPropertyChanged("AllowMatReg");
        }
      }
    }
    public bool AllowExpReg
    {
      get
      {
        return allowExpReg;
      }
      set
      {
        if (value != allowExpReg)
        {
          allowExpReg = value;
          NotifyPropertyChanged("AllowExpReg");
        }
      }
    }
    public bool AllowMileage
    {
      get
      {
        return allowMileage;
      }
      set
      {
        if (value != allowMileage)
        {
          allowMileage = value;
          NotifyPropertyChanged("AllowMileage");
        }
      }
    }
    public bool IsActive
    {
      get
      {
        return isActive;
      }
      set
      {
        if (value != isActive)
        {
          isActive = value;
          NotifyPropertyChanged("IsActive");
        }
      }
    }
    public bool IsTravelTime
    {
      get
      {
        return isTravelTime;
      }
      set
      {
        if (value != isTravelTime)
        {
          isTravelTime = value;
          NotifyPropertyChanged("IsTravelTime");
        }
      }
    }
    public bool InvoiceOnAccountEnabled
    {
      get
      {
        return invoiceOnAccountEnabled;
      }
      set
      {
        if (value != invoiceOnAccountEnabled)
        {
          invoiceOnAccountEnabled = value;
          NotifyPropertyChanged("InvoiceOnAccountEnabled");
        }
      }
    }

    public int? PostId
    {
      get
      {
        return postId;
      }
      set
      {
        if (value != postId)
        {
          postId = value;
          NotifyPropertyChanged("PostId");
        }
      }
    }

    public int? ActVatId
    {
      get
      {
        return actVatId;
      }
      set
      {
        if (value != actVatId)
        {
          actVatId = value;
          NotifyPropertyChanged("ActVatId");
        }
      }
    }

    public int? RevAccId
    {
      get
      {
        return revAccId;
      }
      set
      {
        if (value != revAccId)
        {
          revAccId = value;
          NotifyPropertyChanged("RevAccId");
        }
      }
    }

    public int? NonChargeableJobAccId
    {
      get
      {
        return nonChargeableJobAccId;
      }
      set
      {
        if (value != nonChargeableJobAccId)
        {
          nonChargeableJobAccId = value;
          NotifyPropertyChanged("NonChargeableJobAccId");
        }
      }
    }
    public int? ChargeableJobAccId
    {
      get
      {
        return chargeableJobAccId;
      }
      set
      {
        if (value != chargeableJobAccId)
        {
          chargeableJobAccId = value;
          NotifyPropertyChanged("ChargeableJobAccId");
        }
      }
    }

    public ObservableCollection<ActLangView> ListActLangChild
    {
      get
      {
        return listActLangChild;
      }
      set 
      {
        // This is a reference comparison. Assigning the same collection instance raises nothing,
        // while a different instance with equal contents still notifies.
        if (value != listActLangChild)
        {
          listActLangChild = value;
          NotifyPropertyChanged("ListActLangChild");
        }
      }
    }
    public int? GoodsOrServicesDefault
    {
      get
      {
        return goodsOrServicesDefault;
      }
      set
      {
        if (value != goodsOrServicesDefault)
        {
          goodsOrServicesDefault = value;
          NotifyPropertyChanged("GoodsOrServicesDefault");
        }
      }
    }
    public int? TalratorExternalPurchaseSaleAccId
    {
      get
      {
        return talratorExternalPurchaseSaleAccId;
      }
      set
      {
        // Compares against the property getter, which returns the same field, so the check behaves
        // like the other setters.
        if (value != TalratorExternalPurchaseSaleAccId)
        {
          talratorExternalPurchaseSaleAccId = value;
          NotifyPropertyChanged("TalratorExternalPurchaseSaleAccId");
        }
      }
    }
    public int? TalratorExternalPurchaseCostAccId
    {
      get
      {
        return talratorExternalPurchaseCostAccId;
      }
      set
      {
        if (value != TalratorExternalPurchaseCostAccId)
        {
          talratorExternalPurchaseCostAccId = value;
          NotifyPropertyChanged("TalratorExternalPurchaseCostAccId");
        }
      }
    }
    public int? PurchaseActVatId
    {
      get
      {
        return purchaseActVatId;
      }
      set
      {
        // Uses the same getter-based comparison as the two setters above.
        if (value != PurchaseActVatId)
        {
          purchaseActVatId = value;
          NotifyPropertyChanged("PurchaseActVatId");
        }
      }
    }
    public bool TimeRegIsBillable
    {
      get
      {
        return timeRegIsBillable;
      }
      set
      {
        // There is no equality guard here, so assigning the same value still raises a
        // notification.
        timeRegIsBillable = value;
        NotifyPropertyChanged("TimeRegIsBillable");
      }
    }
  
 
  }
}
