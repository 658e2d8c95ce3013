/*
 * Sets up a LINQ to SQL data context for the wbMaster database and maps the dbo.SetupResProfile
 * and dbo.SetupResProfileTypeRef tables to change-tracked entities. The context offers one typed
 * Table property per entity type, and queries built on them run on the context's connection and
 * are tracked by it. Every entity setter writes only on a real change, raising PropertyChanging
 * before and PropertyChanged after the write, so the context can record which objects to update on
 * submit. Constructors without a mapping source share one static AttributeMappingSource, so the
 * mapping is read from the Table and Column attributes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Selvovo
{
  [Database(Name = "wbMaster")]
  public partial class ResourceProfileDataClassesDataContext : DataContext
  {
    /// <summary>
    /// It is static so that every context built without an explicit mapping source reuses one
    /// attribute-based mapping instead of building its own.
    /// </summary>
    private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

    /// <summary>
    /// Reads the connection string named ConnectionString from configuration. If that entry is
    /// absent, the indexer yields null and reading ConnectionString throws NullReferenceException.
    /// </summary>
    public ResourceProfileDataClassesDataContext() 
      :
      base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
    {
    }

    public ResourceProfileDataClassesDataContext(string connection) : base(connection, mappingSource)
    {
    }

    public ResourceProfileDataClassesDataContext(IDbConnection connection) : base(connection, mappingSource)
    {
    }

    /// <summary>
    /// Here the mappingSource parameter hides the static field, so the caller's mapping is used
    /// instead of the shared one.
    /// </summary>
    public ResourceProfileDataClassesDataContext(string connection, MappingSource mappingSource) : base(connection, mappingSource)
    {
    }

    public ResourceProfileDataClassesDataContext(IDbConnection connection, MappingSource mappingSource) : base(connection, mappingSource)
    {
    }

    /// <summary>
    /// GetTable returns the SetupResProfile table of this context, so inserts and deletes made on
    /// it are submitted with this context's changes.
    /// </summary>
    public Table<SetupResProfile> SetupResProfiles
    {
      get
      {
        return this.GetTable<SetupResProfile>();
      }
    }

    public Table<SetupResProfileSub> SetupResProfileSubs
    {
      get
      {
        return this.GetTable<SetupResProfileSub>();
      }
    }

    public Table<SetupResProfileTypeRef> SetupResProfileTypeRefs
    {
      get
      {
        return this.GetTable<SetupResProfileTypeRef>();
      }
    }

    public Table<SetupProfileTypeRef> SetupProfileTypeRefs
    {
      get
      {
        return this.GetTable<SetupProfileTypeRef>();
      }
    }

    public Table<Ress> Resses
    {
      get
      {
        return this.GetTable<Ress>();
      }
    }

    public Table<ResourceProfile> ResourceProfiles
    {
      get
      {
        return this.GetTable<ResourceProfile>();
      }
    }
  }

  /// <summary>
  /// Only ProfileId is required and database generated; the other columns allow NULL. No
  /// UpdateCheck is set on any column, so the default applies and each of them is compared in the
  /// WHERE clause of updates.
  /// </summary>
  [Table(Name = "dbo.SetupResProfile")]
  public class SetupResProfile : INotifyPropertyChanging, INotifyPropertyChanged
  {
    private int _ProfileId;

    private string _Title;

    private System.Nullable<int> _ProfileNum;

    private System.Nullable<int> _WebControlType;

    private System.Nullable<int> _TmpId;

    private string _TmpCd;

    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

    public SetupResProfile()
    {
    }

    /// <summary>
    /// AutoSync.OnInsert reads the generated identity back into ProfileId after an insert, so a new
    /// profile has its id once it is submitted.
    /// </summary>
    [Column(Storage = "_ProfileId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
    public int ProfileId
    {
      get
      {
        return this._ProfileId;
      }
      set
      {
        if ((this._ProfileId != value))
        {
          this.SendPropertyChanging();
          this._ProfileId = value;
          this.SendPropertyChanged("ProfileId");
        }
      }
    }

    [Column(Storage = "_Title", DbType = "nvarchar(200)")]
    public string Title
    {
      get
      {
        return this._Title;
      }
      set
      {
        // String != compares contents, so assigning an equal string raises no events.
        if ((this._Title != value))
        {
          this.SendPropertyChanging();
          this._Title = value;
          this.SendPropertyChanged("Title");
        }
      }
    }

    [Column(Storage = "_ProfileNum", DbType = "Int")]
    public System.Nullable<int> ProfileNum
    {
      get
      {
        return this._ProfileNum;
      }
      set
      {
        // Comparison on Nullable<int> is lifted: null != 5 is true and null != null is false, so
        // setting null over null raises no events.
        if ((this._ProfileNum != value))
        {
          this.SendPropertyChanging();
          this._ProfileNum = value;
          this.SendPropertyChanged("ProfileNum");
        }
      }
    }

    [Column(Storage = "_WebControlType", DbType = "Int")]
    public System.Nullable<int> WebControlType
    {
      get
      {
        return this._WebControlType;
      }
      set
      {
        if ((this._WebControlType != value))
        {
          this.SendPropertyChanging();
          this._WebControlType = value;
          this.SendPropertyChanged("WebControlType");
        }
      }
    }

    [Column(Storage = "_TmpId", DbType = "Int")]
    public System.Nullable<int> TmpId
    {
      get
      {
        return this._TmpId;
      }
      set
      {
        if ((this._TmpId != value))
        {
          this.SendPropertyChanging();
          this._TmpId = value;
          this.SendPropertyChanged("TmpId");
        }
      }
    }

    [Column(Storage = "_TmpCd", DbType = "nvarchar(50)")]
    public string TmpCd
    {
      get
      {
        return this._TmpCd;
      }
      set
      {
        if ((this._TmpCd != value))
        {
          this.SendPropertyChanging();
          this._TmpCd = value;
          this.SendPropertyChanged("TmpCd");
        }
      }
    }


    #region INotifyPropertyChanging Members
    public event PropertyChangingEventHandler PropertyChanging;

    protected virtual void SendPropertyChanging()
    {
      if ((this.PropertyChanging != null))
      {
        // The shared empty-name arguments are reused, so listeners learn that something changes
        // but not which property.
        this.PropertyChanging(this, emptyChangingEventArgs);
      }
    }

    #endregion

    #region INotifyPropertyChanged Members

    public event PropertyChangedEventHandler PropertyChanged;

    protected virtual void SendPropertyChanged(String propertyName)
    {
      if ((this.PropertyChanged != null))
      {
        // A new PropertyChangedEventArgs carries each property name, unlike the changing event.
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }

    #endregion
  }

  /// <summary>
  /// Links a profile to a resource type. ProfileId and ResTypeId together form the key, so a pair
  /// appears at most once, while RecId is a database identity outside the key.
  /// </summary>
  [Table(Name = "dbo.SetupResProfileTypeRef")]
  public class SetupResProfileTypeRef : INotifyPropertyChanging, INotifyPropertyChanged
  {
    private int _ProfileId;

    private int _ResTypeId;

    private int _RecId;

    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

    public SetupResProfileTypeRef()
    {
    }

    [Column(Storage = "_ProfileId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
    public int ProfileId
    {
      get
      {
        return this._ProfileId;
      }
      set
      {
        if ((this._ProfileId != value))
        {
          this.SendPropertyChanging();
          this._ProfileId = value;
          this.SendPropertyChanged("ProfileId");
        }
      }
    }
    /// <summary>
    /// This is the second part of the composite key, and LINQ to SQL rejects changing a key member
    /// of an entity it already tracks.
    /// </summary>
    [Column(Storage = "_ResTypeId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
    public int ResTypeId
    {
      get
      {
        return this._ResTypeId;
      }
      set
      {
        if ((this._ResTypeId != value))
        {
          this.SendPropertyChanging();
          this._ResTypeId = value;
          this.SendPropertyChanged("ResTypeId");
        }
      }
    }

    /// <summary>
    /// AutoSync.Always refreshes RecId from the database after every insert and update.
    /// </summary>
    [Column(Storage = "_RecId", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
    public int RecId
    {
      get
      {
        return this._RecId;
      }
      set
      {
        if ((this._RecId != value))
        {
          this.SendPropertyChanging();
          this._RecId = value;
          this.SendPropertyChanged("RecId");
        }
      }
    }


    #region INotifyPropertyChanging Members
    public event PropertyChangingEventHandler PropertyChanging;

    protected virtual void SendPropertyChanging()
    {
      // The null check skips raising the event when no handler is attached.
      if ((this.PropertyChanging != null))
      {
        this.PropertyChanging(this, emptyChangingEventArgs);
      }
    }

    #endregion

    #region INotifyPropertyChanged Members

    public event PropertyChangedEventHandler PropertyChanged;

    protected virtual void SendPropertyChanged(String propertyName)
    {
      if ((this.PropertyChanged != null))
      {
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }

    #endregion
  }
}
