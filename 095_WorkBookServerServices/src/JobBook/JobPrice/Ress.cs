/*
 * Maps one row of dbo.Ress onto an entity that reports edits through PropertyChanging and
 * PropertyChanged and links to a single JobPriceActivity through a foreign-key association on
 * RessID. Setting JobPriceActivity detaches the previous activity, points the new one back at this
 * object and copies its ResId into RessID, which keeps the key and the reference in step. Once
 * that reference has been loaded or assigned, RessID can no longer be set directly.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Web;
using WorkBook.Server.BusinessLogic;
using WorkBook.StorageProvider;
using WorkBook.License;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
  [Table(Name = "dbo.Ress")]
  public class Ress : INotifyPropertyChanging, INotifyPropertyChanged
  {
    /// <summary>
    /// Shared across all instances and all changes, so PropertyChanging never names the property
    /// being changed.
    /// </summary>
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    private Nullable<int> _RessID;
    private string _RessNavn;
    private short _RessTypeID;
    private bool _RessAktiv;
    private Nullable<int> _UserAcountType;
    private string _ResInitials;
    /// <summary>
    /// Holds the associated activity together with a flag telling whether it has been loaded or
    /// assigned; that flag drives both the RessID guard and the association setter.
    /// </summary>
    private EntityRef<JobPriceActivity> _JobPriceActivity;
    public override string ToString()
    {
      // Falls back to an empty string, so this never returns null even before RessNavn is set.
      return this.RessNavn ?? String.Empty;
    }

    public Ress()
    {
      // Starts as an empty reference that has never been loaded, so RessID stays settable until an
      // activity is attached.
      this._JobPriceActivity = default(EntityRef<JobPriceActivity>);
    }

    /// <summary>
    /// Identity key produced by the database: AutoSync.OnInsert reads the new value back after an
    /// insert, and the nullable type lets a new object exist with no id until then.
    /// </summary>
    [Column(Storage = "_RessID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
    public Nullable<int> RessID
    {
      get
      {
        return this._RessID;
      }
      set
      {
        if ((this._RessID != value))
        {
          // Changing the key while an activity is loaded or assigned would split the key from the
          // reference, so the setter throws instead of storing.
          if (this._JobPriceActivity.HasLoadedOrAssignedValue)
          {
            throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
          }
          this.SendPropertyChanging();
          this._RessID = value;
          this.SendPropertyChanged("RessID");
        }
      }
    }

    /// <summary>
    /// UpdateCheck.Never keeps this column, like the ones below, out of optimistic concurrency
    /// checks, so updates do not compare its old value with the database.
    /// </summary>
    [Column(Storage = "_RessNavn", DbType = "nvarchar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
    public string RessNavn
    {
      get
      {
        return this._RessNavn;
      }
      set
      {
        if ((this._RessNavn != value))
        {
          this.SendPropertyChanging();
          this._RessNavn = value;
          this.SendPropertyChanged("RessNavn");
        }
      }
    }

    [Column(Storage = "_RessTypeID", DbType = "SmallInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
    public short RessTypeID
    {
      get
      {
        return this._RessTypeID;
      }
      set
      {
        if ((this._RessTypeID != value))
        {
          this.SendPropertyChanging();
          this._RessTypeID = value;
          this.SendPropertyChanged("RessTypeID");
        }
      }
    }

    [Column(Storage = "_RessAktiv", DbType = "Bit NOT NULL", UpdateCheck = UpdateCheck.Never)]
    public bool RessAktiv
    {
      get
      {
        return this._RessAktiv;
      }
      set
      {
        if ((this._RessAktiv != value))
        {
          this.SendPropertyChanging();
          this._RessAktiv = value;
          this.SendPropertyChanged("RessAktiv");
        }
      }
    }

    [Column(Storage = "_UserAcountType", DbType = "Int", UpdateCheck = UpdateCheck.Never)]
    public Nullable<int> UserAcountType
    {
      get
      {
        return this._UserAcountType;
      }
      set
      {
        if ((this._UserAcountType != value))
        {
          this.SendPropertyChanging();
          this._UserAcountType = value;
          this.SendPropertyChanged("UserAcountType");
        }
      }
    }

    [Column(Storage = "_ResInitials", DbType = "nvarchar(5)", UpdateCheck = UpdateCheck.Never)]
    public string ResInitials
    {
      get
      {
        return this._ResInitials;
      }
      set
      {
        if ((this._ResInitials != value))
        {
          this.SendPropertyChanging();
          this._ResInitials = value;
          this.SendPropertyChanged("ResInitials");
        }
      }
    }

    [System.Data.Linq.Mapping.Association(Name = "JobPriceActivity_Ress", Storage = "_JobPriceActivity", ThisKey = "RessID", OtherKey = "ResId", IsForeignKey = true)]
    public JobPriceActivity JobPriceActivity
    {
      get
      {
        return this._JobPriceActivity.Entity;
      }
      set
      {
        JobPriceActivity previousValue = this._JobPriceActivity.Entity;
        // Runs when the activity differs or nothing has been loaded or assigned yet, so assigning
        // null to a fresh reference still goes through.
        if (((previousValue != value) 
                    || (this._JobPriceActivity.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging();
          if ((previousValue != null))
          {
            // The link is cleared on this side before the old activity's Ress is reset, so during
            // that call this object already reports no activity.
            this._JobPriceActivity.Entity = null;
            previousValue.Ress = null;
          }
          this._JobPriceActivity.Entity = value;
          if ((value != null))
          {
            value.Ress = this;
            // Writes the field directly, bypassing the RessID setter, its guard and its events, so
            // that the key matches the new activity's ResId.
            this._RessID = value.ResId;
          }
          else
          {
            // Removing the activity resets RessID to null too, so the key never points at a
            // detached activity.
            this._RessID = default(Nullable<int>);
          }
          this.SendPropertyChanged("JobPriceActivity");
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
    /// Sends the exact name the caller passes, including "JobPriceActivity" from the association
    /// setter; no separate RessID event is raised when that setter changes the key.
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
