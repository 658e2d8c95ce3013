/*
 * Maps two import tables, dbo.ImpText and dbo.ImpTimereg, to LINQ to SQL entities that raise
 * change events, and gives both an OData key of RecId. A generic WorkBookDataService builds on
 * ODataService and prepares every request. It creates the data context and replaces its connection
 * string with the one from MultiHosting. It sends a Basic authentication challenge, then stops any
 * request without an authenticated user. It rewrites exceptions from service operations into
 * DataServiceException with an HTTP status. ImportDataService applies this base to
 * ImportDataClassesDataContext, opens every entity set with server paging, and adds a query-string
 * test operation and a fixed in-memory WebMethods sequence.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Services;
using System.Linq;
using System.Reflection;
using System.Security.Authentication;
using System.Web;
using Microsoft.Data.Services.Toolkit;
using WorkBook.Utility;
using System.Data.Services.Common;
using System.ServiceModel.Web;
using System;
using System.ComponentModel;
using System.Data;
namespace WorkBook.Server.API
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Reflection;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    /// <summary>
    /// The OData key is RecId alone, while the LINQ to SQL mapping marks both RecId and RessId as
    /// primary key columns.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("RecId")]
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.ImpText")]
    public class ImpText : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Not database-generated, unlike ImpTimereg.RecId, so a value must be set before an
        /// insert.
        /// </summary>
        private int _RecId;

        /// <summary>
        /// Maps to NVarChar(MAX), so its length has no fixed column limit.
        /// </summary>
        private string _Data;

        private int _RessId;

        /// <summary>
        /// Shared because the changing event never names a property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        public ImpText()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                // An equal value returns early, so no events fire and the tracker sees no change.
                if ((this._RecId != value))
                {
                    // Raised before the write so the tracker can keep the original value.
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Data", DbType = "NVarChar(MAX)")]
        public string Data
        {
            get
            {
                return this._Data;
            }
            set
            {
                if ((this._Data != value))
                {
                    this.SendPropertyChanging();
                    this._Data = value;
                    this.SendPropertyChanged("Data");
                }
            }
        }

        /// <summary>
        /// Second half of the mapped primary key; NOT NULL, so a row needs it even when left at 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RessId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RessId
        {
            get
            {
                return this._RessId;
            }
            set
            {
                if ((this._RessId != value))
                {
                    this.SendPropertyChanging();
                    this._RessId = value;
                    this.SendPropertyChanged("RessId");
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
}

namespace WorkBook.Server.API
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Reflection;
    using System.Linq;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    /// <summary>
    /// Also keyed by RecId for OData, but here RecId is the only mapped primary key column.
    /// </summary>
    [global::System.Data.Services.Common.DataServiceKeyAttribute("RecId")]
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.ImpTimereg")]
    public class ImpTimereg : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _RecId;

        private string _JobNum;

        private System.Nullable<int> _EmpNum;

        private System.Nullable<int> _AId;

        private System.Nullable<System.DateTime> _RegDate;

        private System.Nullable<decimal> _HrsQty;

        private System.Nullable<decimal> _HrsCost;

        private System.Nullable<decimal> _HrsSale;

        private string _SupplementalDescr;

        private System.Nullable<System.DateTime> _PostDate;

        private System.Nullable<int> _JournNo;

        private System.Nullable<int> _RefRecId;

        private bool _IsCreated;

        private System.Nullable<int> _ErrorNo;

        private string _ErrorMsg;

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        public ImpTimereg()
        {
        }

        /// <summary>
        /// The database assigns this identity on insert, and AutoSync.OnInsert copies it back into
        /// RecId after SubmitChanges; a value set beforehand is not sent to the insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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

        /// <summary>
        /// Strings longer than 50 characters do not fit the NVarChar(50) column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobNum", DbType = "NVarChar(50)")]
        public string JobNum
        {
            get
            {
                return this._JobNum;
            }
            set
            {
                if ((this._JobNum != value))
                {
                    this.SendPropertyChanging();
                    this._JobNum = value;
                    this.SendPropertyChanged("JobNum");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmpNum", DbType = "Int")]
        public System.Nullable<int> EmpNum
        {
            get
            {
                return this._EmpNum;
            }
            set
            {
                if ((this._EmpNum != value))
                {
                    this.SendPropertyChanging();
                    this._EmpNum = value;
                    this.SendPropertyChanged("EmpNum");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AId", DbType = "Int")]
        public System.Nullable<int> AId
        {
            get
            {
                return this._AId;
            }
            set
            {
                if ((this._AId != value))
                {
                    this.SendPropertyChanging();
                    this._AId = value;
                    this.SendPropertyChanged("AId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RegDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> RegDate
        {
            get
            {
                return this._RegDate;
            }
            set
            {
                if ((this._RegDate != value))
                {
                    this.SendPropertyChanging();
                    this._RegDate = value;
                    this.SendPropertyChanged("RegDate");
                }
            }
        }

        /// <summary>
        /// Mapped as SQL money, which keeps four decimal places, so extra digits in a decimal do
        /// not survive a round trip.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HrsQty", DbType = "Money")]
        public System.Nullable<decimal> HrsQty
        {
            get
            {
                return this._HrsQty;
            }
            set
            {
                // The lifted != counts null and 0 as different, so going from null to 0 raises
                // both events.
                if ((this._HrsQty != value))
                {
                    this.SendPropertyChanging();
                    this._HrsQty = value;
                    this.SendPropertyChanged("HrsQty");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HrsCost", DbType = "Money")]
        public System.Nullable<decimal> HrsCost
        {
            get
            {
                return this._HrsCost;
            }
            set
            {
                if ((this._HrsCost != value))
                {
                    this.SendPropertyChanging();
                    this._HrsCost = value;
                    this.SendPropertyChanged("HrsCost");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_HrsSale", DbType = "Money")]
        public System.Nullable<decimal> HrsSale
        {
            get
            {
                return this._HrsSale;
            }
            set
            {
                if ((this._HrsSale != value))
                {
                    this.SendPropertyChanging();
                    this._HrsSale = value;
                    this.SendPropertyChanged("HrsSale");
                }
            }
        }

        /// <summary>
        /// Limited to 255 characters by its column type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SupplementalDescr", DbType = "NVarChar(255)")]
        public string SupplementalDescr
        {
            get
            {
                return this._SupplementalDescr;
            }
            set
            {
                if ((this._SupplementalDescr != value))
                {
                    this.SendPropertyChanging();
                    this._SupplementalDescr = value;
                    this.SendPropertyChanged("SupplementalDescr");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PostDate", DbType = "DateTime")]
        public System.Nullable<System.DateTime> PostDate
        {
            get
            {
                return this._PostDate;
            }
            set
            {
                if ((this._PostDate != value))
                {
                    this.SendPropertyChanging();
                    this._PostDate = value;
                    this.SendPropertyChanged("PostDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JournNo", DbType = "Int")]
        public System.Nullable<int> JournNo
        {
            get
            {
                return this._JournNo;
            }
            set
            {
                if ((this._JournNo != value))
                {
                    this.SendPropertyChanging();
                    this._JournNo = value;
                    this.SendPropertyChanged("JournNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RefRecId", DbType = "Int")]
        public System.Nullable<int> RefRecId
        {
            get
            {
                return this._RefRecId;
            }
            set
            {
                if ((this._RefRecId != value))
                {
                    this.SendPropertyChanging();
                    this._RefRecId = value;
                    this.SendPropertyChanged("RefRecId");
                }
            }
        }

        /// <summary>
        /// NOT NULL bit column, so an unset row stores false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsCreated", DbType = "Bit NOT NULL")]
        public bool IsCreated
        {
            get
            {
                return this._IsCreated;
            }
            set
            {
                if ((this._IsCreated != value))
                {
                    this.SendPropertyChanging();
                    this._IsCreated = value;
                    this.SendPropertyChanged("IsCreated");
                }
            }
        }

        /// <summary>
        /// Nullable, so a row without an error number stores SQL NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ErrorNo", DbType = "Int")]
        public System.Nullable<int> ErrorNo
        {
            get
            {
                return this._ErrorNo;
            }
            set
            {
                if ((this._ErrorNo != value))
                {
                    this.SendPropertyChanging();
                    this._ErrorNo = value;
                    this.SendPropertyChanged("ErrorNo");
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(255) column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ErrorMsg", DbType = "NVarChar(255)")]
        public string ErrorMsg
        {
            get
            {
                return this._ErrorMsg;
            }
            set
            {
                if ((this._ErrorMsg != value))
                {
                    this.SendPropertyChanging();
                    this._ErrorMsg = value;
                    this.SendPropertyChanged("ErrorMsg");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is called only when at least one subscriber exists.
        /// </summary>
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
}

namespace WorkBook.Server.API {
    /// <summary>
    /// T needs a public parameterless constructor because the base service creates the data context
    /// itself.
    /// </summary>
    public class WorkBookDataService<T> : ODataService<T> where T : DataContext, new() {
        protected override T CreateDataSource() {
            // The base creates the context with its default constructor; its connection string is
            // replaced below.
            var dataSource = base.CreateDataSource();

            #region Hosting

            // The connection string has to be set while the connection is still closed, before any
            // query runs; the 120 set below is in seconds per command.
            dataSource.Connection.ConnectionString = MultiHosting.GetConnectionString(true, false);

            #endregion

            // Add time out
            dataSource.CommandTimeout = 120;

            return dataSource;
        }

        /// <summary>
        /// Runs at the start of each request, before the base service handles it.
        /// </summary>
        protected override void OnStartProcessingRequest(ProcessRequestArgs args) {
            var context = HttpContext.Current;

            // The challenge header invites clients to send Basic credentials; Flush sends the
            // headers at once, so they reach the client even when the check below throws, and no
            // header can be added to this response after it.
            context.Response.AddHeader("WWW-Authenticate", "Basic realm=\"WorkBook API\"");
            context.Response.Flush();

            // Get users identification
            if (context.User == null || !context.User.Identity.IsAuthenticated) {
                // With no authenticated user, base processing is never reached, so no query runs;
                // this exception is not a TargetInvocationException, so HandleException leaves it
                // as it is.
                throw new AuthenticationException("Invalid username and/or password.");
            }

            base.OnStartProcessingRequest(args);
        }

        /// <summary>
        /// Service operations are invoked through reflection, so their exceptions arrive wrapped in
        /// TargetInvocationException; only that exact type is rewritten, and any other exception
        /// passes through unchanged.
        /// </summary>
        protected override void HandleException(HandleExceptionArgs args) {
            if (args.Exception.GetType() == typeof(TargetInvocationException)) {
                // Exception has occured in service operation.
                if (args.Exception.InnerException != null) {
                    // The type check is exact, so a subclass of DataServiceException goes to the
                    // else branch and becomes a 400.
                    if (args.Exception.InnerException.GetType() == typeof(DataServiceException)) {
                        args.Exception = args.Exception.InnerException as DataServiceException;
                    }
                    else {
                        // Any other inner exception becomes status 400 with the inner message; for
                        // example ArgumentException("bad id") is returned as 400 "bad id". A
                        // wrapper with no inner exception is left unchanged.
                        args.Exception = new DataServiceException(400, args.Exception.InnerException.Message);
                    }
                }
            }
        }
    }

    public class ImportDataService : WorkBookDataService<ImportDataClassesDataContext> {
        // This method is called only once to initialize service-wide policies.
        public static void InitializeService(DataServiceConfiguration config) {
            // "*" matches every entity set and every service operation: entity sets get full read,
            // insert, update and delete rights, while operations are read-only.
            config.SetEntitySetAccessRule("*", EntitySetRights.All);
            config.SetServiceOperationAccessRule("*", ServiceOperationRights.AllRead);
            // Server paging returns at most 100 entities per response, so a 250-row set comes back
            // as 100, 100 and 50, linked by next-page links.
            config.SetEntitySetPageSize("*", 100);
            // Server-driven paging needs protocol V2, which is why the maximum version is raised
            // here.
            config.DataServiceBehavior.MaxProtocolVersion = DataServiceProtocolVersion.V2;
        }

        /// <summary>
        /// WebGet exposes the method as an HTTP GET operation that takes its argument from the
        /// query string: ?wuut=abc returns true, while an empty or missing value returns false.
        /// </summary>
        [WebGet]
        public bool MyFailMethod(string wuut) {



            if (string.IsNullOrEmpty(wuut)) {
                return false;
            }
            else {
                return true;
            }
        }


        public IQueryable<WebMethods> WebMethods {
            get {
                // Each read builds a new one-item in-memory sequence, so nothing comes from the
                // database and changes are never kept.
                return new WebMethods[] { new WebMethods() { Name = "lol" } }.AsQueryable();
            }
        }
    }

    /// <summary>
    /// Name serves as the OData key, and DataServiceEntity marks the class as an entity type for
    /// the data service.
    /// </summary>
    [DataServiceKey("Name")]
    [DataServiceEntity]
    public class WebMethods {
        public string Name { get; set; }
    }
}
