/*
 * Maps a SQL Server database to LINQ to SQL classes through MaterialDataClassesDataContext. The
 * context opens a connection from configuration or from the caller and exposes each mapped table
 * as a queryable Table property. It also wraps one composable database function and two stored
 * procedures as methods that run through ExecuteMethodCall. Material and Job are row classes for
 * dbo.wbMat and dbo.Job. Their setters raise PropertyChanging before and PropertyChanged after
 * each real change, so a context can track their edits.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Web;

namespace WorkBook.Server.Services.TimeAndExpense
{
    #region Reusable

    /// <summary>
    /// The Database attribute gives the mapped database the name wbMaster in the attribute-based
    /// mapping.
    /// </summary>
    [global::System.Data.Linq.Mapping.DatabaseAttribute(Name = "wbMaster")]
    public class MaterialDataClassesDataContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// One AttributeMappingSource is shared by every context built through the constructors
        /// that do not pass their own. The attribute-based model is therefore read once and reused,
        /// not rebuilt for each context.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// This constructor reads the connection string entry named ConnectionString from the
        /// application's configuration. If that entry is missing, the indexer returns null and
        /// reading ConnectionString throws a NullReferenceException before the context exists.
        /// </summary>
        public MaterialDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        /// <summary>
        /// Takes a connection string, or a path to a database file as DataContext allows, and
        /// applies the shared mapping.
        /// </summary>
        public MaterialDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// Wraps a connection object supplied by the caller and applies the shared mapping.
        /// </summary>
        public MaterialDataClassesDataContext(System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        /// <summary>
        /// In these two overloads the mappingSource parameter hides the static field, so the
        /// caller's mapping is used instead of the shared one.
        /// </summary>
        public MaterialDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        public MaterialDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        #region Exposed Queries and Functions

        /// <summary>
        /// Each table property calls GetTable on every access. The result is a query source, and no
        /// SQL runs until it is enumerated or composed into a query that is.
        /// </summary>
        public System.Data.Linq.Table<Material> Materials
        {
            get
            {
                return this.GetTable<Material>();
            }
        }

        public System.Data.Linq.Table<Job> Jobs
        {
            get
            {
                return this.GetTable<Job>();
            }
        }

        public System.Data.Linq.Table<RessProjekter> RessProjekters
        {
            get
            {
                return this.GetTable<RessProjekter>();
            }
        }

        public System.Data.Linq.Table<Customer> Customers
        {
            get
            {
                return this.GetTable<Customer>();
            }
        }

        public System.Data.Linq.Table<MaterialRegistration> MaterialRegistrations
        {
            get
            {
                return this.GetTable<MaterialRegistration>();
            }
        }

        public System.Data.Linq.Table<EmpJobAccess> EmpJobAccesses
        {
            get
            {
                return this.GetTable<EmpJobAccess>();
            }
        }

        public System.Data.Linq.Table<CustomerJob> CustomerJobs
        {
            get
            {
                return this.GetTable<CustomerJob>();
            }
        }

        public System.Data.Linq.Table<JobMatReg> JobMatRegs
        {
            get
            {
                return this.GetTable<JobMatReg>();
            }
        }

        public System.Data.Linq.Table<wbMatGrpDataView> wbMatGrpDataViews
        {
            get
            {
                return this.GetTable<wbMatGrpDataView>();
            }
        }

        public System.Data.Linq.Table<wbMat> wbMats
        {
            get
            {
                return this.GetTable<wbMat>();
            }
        }

        public System.Data.Linq.Table<wbMatGrpData> wbMatGrpDatas
        {
            get
            {
                return this.GetTable<wbMatGrpData>();
            }
        }

        /// <summary>
        /// IsComposable marks dbo.AllowMatRegJob as a database function that can appear inside LINQ
        /// queries, where it becomes part of the generated SQL. A direct call runs it on its own
        /// through ExecuteMethodCall. GetCurrentMethod hands over this method's attributes so LINQ
        /// to SQL knows the function name and parameter types. A null argument is sent as NULL, and
        /// a NULL result returns null.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.AllowMatRegJob", IsComposable = true)]
        public System.Nullable<bool> AllowMatRegJob([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "JobId", DbType = "Int")] System.Nullable<int> jobId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "PostDate", DbType = "DateTime")] System.Nullable<System.DateTime> postDate)
        {
            return ((System.Nullable<bool>)(this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), jobId, postDate).ReturnValue));
        }

        /// <summary>
        /// Runs the stored procedure dbo.JobMatRegAdd2JobMatExp with UID and MatRegId. The int
        /// returned is the procedure's return value, not a row count or a result set.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.JobMatRegAdd2JobMatExp")]
        public int JobMatRegAdd2JobMatExp([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "MatRegId", DbType = "Int")] System.Nullable<int> matRegId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), uID, matRegId);
            return ((int)(result.ReturnValue));
        }

        /// <summary>
        /// ErrCount is passed by ref, so LINQ to SQL sends its current value in and treats the
        /// parameter as input-output.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.JobMatRegAdd2JobMatExpMulti")]
        public int JobMatRegAdd2JobMatExpMulti([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "EmpId", DbType = "Int")] System.Nullable<int> empId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "ErrCount", DbType = "Int")] ref System.Nullable<int> errCount)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), uID, empId, errCount);
            // The output value is read back by position: index 2 is the third argument, errCount.
            // Reordering the parameters would read the wrong value here.
            errCount = ((System.Nullable<int>)(result.GetParameterValue(2)));
            return ((int)(result.ReturnValue));
        }

        #endregion
    }
#endregion

    #region Reusable

    /// <summary>
    /// Material maps to dbo.wbMat with MatID as its only key, so the context identifies each
    /// material row by MatID alone.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.wbMat")]
    public class Material : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty name is reused for every PropertyChanging event, so
        /// listeners learn which object is changing but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _MatID;
        private short _MatType;
        /// <summary>
        /// IndexNo is nullable because its Int column lacks NOT NULL. The setter treats null to
        /// null as no change.
        /// </summary>
        private System.Nullable<int> _IndexNo;
        private string _MatDescription;
        private bool _Active;

        public Material()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MatID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int MatID
        {
            get
            {
                return this._MatID;
            }
            set
            {
                // Equal values return early, so repeated assignments raise no events and do not
                // mark the material as changed.
                if ((this._MatID != value))
                {
                    this.SendPropertyChanging();
                    this._MatID = value;
                    this.SendPropertyChanged("MatID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MatType", DbType = "SmallInt NOT NULL")]
        public short MatType
        {
            get
            {
                return this._MatType;
            }
            set
            {
                if ((this._MatType != value))
                {
                    this.SendPropertyChanging();
                    this._MatType = value;
                    this.SendPropertyChanged("MatType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IndexNo", DbType = "Int")]
        public System.Nullable<int> IndexNo
        {
            get
            {
                return this._IndexNo;
            }
            set
            {
                if ((this._IndexNo != value))
                {
                    this.SendPropertyChanging();
                    this._IndexNo = value;
                    this.SendPropertyChanged("IndexNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MatDescription", DbType = "VarChar(200)")]
        public string MatDescription
        {
            get
            {
                return this._MatDescription;
            }
            set
            {
                if ((this._MatDescription != value))
                {
                    this.SendPropertyChanging();
                    this._MatDescription = value;
                    this.SendPropertyChanged("MatDescription");
                }
            }
        }

        /// <summary>
        /// Active maps to a Bit NOT NULL column, so it is a plain bool and defaults to false on a
        /// new instance.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Active", DbType = "Bit NOT NULL")]
        public bool Active
        {
            get
            {
                return this._Active;
            }
            set
            {
                if ((this._Active != value))
                {
                    this.SendPropertyChanging();
                    this._Active = value;
                    this.SendPropertyChanged("Active");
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
    }

    /// <summary>
    /// Job maps three columns of dbo.Job, and every one is marked UpdateCheck.Never. An update
    /// generated for a changed Job therefore filters on the key alone and does not compare old
    /// column values to detect concurrent edits.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Job")]
    public class Job : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _JobID;
        private string _JobNavn;
        private int _ProjektID;

        public Job()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobID", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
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
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
                }
            }
        }

        /// <summary>
        /// JobNavn is declared NOT NULL with CanBeNull = false, yet the setter has no null check of
        /// its own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobNavn", DbType = "VarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string JobNavn
        {
            get
            {
                return this._JobNavn;
            }
            set
            {
                if ((this._JobNavn != value))
                {
                    this.SendPropertyChanging();
                    this._JobNavn = value;
                    this.SendPropertyChanged("JobNavn");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ProjektID", DbType = "Int NOT NULL", UpdateCheck = UpdateCheck.Never)]
        public int ProjektID
        {
            get
            {
                return this._ProjektID;
            }
            set
            {
                if ((this._ProjektID != value))
                {
                    this.SendPropertyChanging();
                    this._ProjektID = value;
                    this.SendPropertyChanged("ProjektID");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// This method raises the before-change notice that a tracking context needs in order to
        /// snapshot original values. It skips the call when nothing is subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Each call allocates new event arguments that carry the exact property name passed by the
        /// setter.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
#endregion
}
