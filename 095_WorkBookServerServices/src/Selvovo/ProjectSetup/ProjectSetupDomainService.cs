/*
 * Maps dbo.Ress rows to the change-tracked Resource entity, and ProjectSetupDomainService offers
 * queries and operations over resource projects, employees, resources and customers. Query methods
 * return IQueryable, so a caller's filters, sorting and paging are added to the database query
 * before it runs. Creating and deleting a project call data-context methods that return an integer
 * code, and any nonzero code goes to ThrowExceptionFromErrorID. Updates attach the changed entity
 * together with its original from the ChangeSet, so the base service's submit can write it.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Server.Interfaces; (namespace held by no part)

namespace WorkBook.Server.Services.Selvovo.ProjectSetup
{
  /// <summary>
  /// Each setter compares first. Only on a real change does it raise PropertyChanging before the
  /// write and PropertyChanged after it, which lets LINQ to SQL track the entity as modified.
  /// </summary>
  [Table(Name = "dbo.Ress")]
  public class Resource : INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
  {
    private int _RessID;
    /// <summary>
    /// The database generates the identity. AutoSync.OnInsert copies it back into the object after
    /// an insert, and UpdateCheck.Never keeps it out of the WHERE clause of updates.
    /// </summary>
    [Column(Storage = "_RessID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
    public int RessID
    {
      get { return this._RessID; }
      set
      {
        if (this._RessID != value)
        {
          this.SendPropertyChanging();
          this._RessID = value;
          this.SendPropertyChanged("RessID");
        }
      }
    }

    private string _RessNavn;
    [Column(Storage = "_RessNavn", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
    public string RessNavn
    {
      get
      {
        return this._RessNavn;
      }
      set
      {
        if (this._RessNavn != value)
        {
          this.SendPropertyChanging();
          this._RessNavn = value;
          this.SendPropertyChanged("RessNavn");
        }
      }
    }

    private System.Int16 _RessTypeID;
    /// <summary>
    /// The column is RessTypeID but the property is ResourceType, so change notifications carry the
    /// name ResourceType.
    /// </summary>
    [Column(Name = "RessTypeID", Storage = "_RessTypeID", DbType = "SmallInt NOT NULL", UpdateCheck = UpdateCheck.Never)]
    public System.Int16 ResourceType
    {
      get { return this._RessTypeID; }
      set
      {
        if (this._RessTypeID != value)
        {
          this.SendPropertyChanging();
          this._RessTypeID = value;
          this.SendPropertyChanged("ResourceType");
        }
      }
    }

    /// <summary>
    /// One shared instance with an empty name serves every PropertyChanging call. No arguments are
    /// allocated per set, and listeners are not told which property changes.
    /// </summary>
    private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

    #region INotifyPropertyChanging Members

    public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

    protected virtual void SendPropertyChanging()
    {
      if ((this.PropertyChanging != null))
      {
        this.PropertyChanging(this, emptyChangingEventArgs);
      }
    }

    #endregion

    #region INotifyPropertyChanged Members

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

    protected virtual void SendPropertyChanged(String propertyName)
    {
      if ((this.PropertyChanged != null))
      {
        this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
      }
    }

    #endregion
  }

  [EnableClientAccess]
  [RequiresRole("Employee")]
  [RequiresAuthentication]
  public class ProjectSetupDomainService : WorkBookDomainService<ProjectSetupDataClassesDataContext>
  {
    public IQueryable<RessProjekter> GetRessProjekters()
    {
      return DataContext.RessProjekters.AsQueryable();
    }

    public IQueryable<RessProjekter> GetRessProjekterById(int ressId)
    {
      // ressId is compared with CustomerId, and results are sorted by ProjectNumber, with
      // ProjectName breaking ties.
      return DataContext.RessProjekters.Where(c => c.CustomerId == ressId)
        .OrderBy(m => m.ProjectNumber).ThenBy(n => n.ProjectName).AsQueryable();
    }

    public IQueryable<RessProjekter> GetActiveRessProjekterById(int ressId)
    {
      return DataContext.RessProjekters.Where(c => c.CustomerId == ressId && c.IsActive == true)
        .OrderBy(m => m.ProjectNumber).ThenBy(n => n.ProjectName).AsQueryable();
    }

    public void UpdateRessProjekter(RessProjekter ressProjekter)
    {
      // Passing the original from the ChangeSet lets LINQ to SQL compare old and new values and
      // write the changed columns on submit.
      DataContext.RessProjekters.Attach(ressProjekter, ChangeSet.GetOriginal(ressProjekter));
    }

    public int? CreateNewResProject(int userID, int custID, string projectName)
    {
      int? newProjectId = null;
      // The call fills newProjectId through the ref argument, and it stays null if nothing is
      // written back.
      int errorCode = DataContext.ResProjectCreateNew(userID, custID, projectName, ref newProjectId);

      // Zero marks success; any other code is handed to ThrowExceptionFromErrorID.
      if (errorCode != 0)
        ThrowExceptionFromErrorID(errorCode);

      return newProjectId;
    }

    public void DelProject(int userID, int projectId) 
    {
      int errorCode = DataContext.ProjectDel(CurrentUser.UserID, projectId);

      if (errorCode != 0)
        ThrowExceptionFromErrorID(errorCode);
    }

    public IQueryable<EmpListBasic> GetEmpListBasic()
    {
        return DataContext.EmpListBasics.AsQueryable();
    }

    public IQueryable<EmpListBasic> GetEmpListBasics()
    {
        return DataContext.EmpListBasics.AsQueryable();
    }

    public IQueryable<Resource> GetRess()
    {
        return DataContext.Resources.AsQueryable();
    }

    [Invoke]
    public Resource GetRessByID(int ressID)
    {
      // FirstOrDefault yields null when no row has the given RessID.
      return DataContext.Resources.FirstOrDefault(r => r.RessID == ressID);
    }

    /// <summary>The customers (dbo.Cust) with their responsible employee, whom a new project gets.</summary>
    public IQueryable<Cust> GetCusts()
    {
      return DataContext.GetTable<Cust>();
    }

    /// <summary>The resource that the resource (a project) belongs to: the Ress its dbo.Ress.ParentResId names.</summary>
    [Invoke]
    public Resource GetParentRessByID(int ressID)
    {
      // The {0} placeholder is sent as a SQL parameter. parentId is null when the row is missing
      // or has no parent, and because RessID is NOT NULL, no resource then matches and null is
      // returned.
      var parentId = DataContext.ExecuteQuery<int?>("SELECT ParentResId FROM dbo.Ress WHERE RessID = {0}", ressID).FirstOrDefault();
      return DataContext.Resources.FirstOrDefault(r => r.RessID == parentId);
    }

    /// <summary>Whether the project's folder is part of a job folder path: the project has jobs (dbo.Job.ProjektID) and
    /// a job folder set-up lies under the project folder (dbo.JobFolderSetup.UseProjectFolder).</summary>
    [Invoke]
    public bool IsUsedInFolderPath(int projectFolderId)
    {
      // COUNT(*) returns exactly one row, hence Single. The EXISTS test does not depend on the
      // job, so the count is zero whenever no JobFolderSetup row has UseProjectFolder = 1. For
      // example, with three jobs on the project the result is true only if such a row exists.
      return DataContext.ExecuteQuery<int>("SELECT COUNT(*) FROM dbo.Job WHERE ProjektID = {0} AND EXISTS (SELECT * FROM dbo.JobFolderSetup WHERE UseProjectFolder = 1)", projectFolderId).Single() > 0;
    }
  }
}
