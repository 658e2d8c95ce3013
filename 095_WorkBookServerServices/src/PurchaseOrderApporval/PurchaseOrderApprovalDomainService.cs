/*
 * Exposes purchase order approval data through a WCF RIA Services domain service that only
 * authenticated users in the Employee role can reach. Two invoke operations add an approver to a
 * requisition or remove one. Each reads a numeric error code either from the data-context call's
 * return value or from inside a database error message, and hands any non-zero code to
 * ThrowExceptionFromErrorID. Queries return a requisition's approver list and the current
 * company's approver roles, joined to resource, company and currency rows. Update, insert and
 * delete methods queue LINQ to SQL changes for JobReqRole, Ress and wbEnum, but UpdateApprover
 * writes at once. The remaining classes are row shapes and the Approver projection the queries
 * fill.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server;
using WorkBook.Utility;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.PurchaseOrderApporval
{
    // Implements application logic using the PurchaseOrderApporvalDataClassesDataContext context.
    [EnableClientAccess]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public class PurchaseOrderApprovalDomainService : WorkBookDomainService<PurchaseOrderApporvalDataClassesDataContext>
    {

        /// <summary>
        /// Client-callable operation that adds a resource as approver on a requisition, acting as
        /// the current user. It returns nothing on success and throws on any non-zero error code,
        /// whether that code is returned or embedded in an exception.
        /// </summary>
        [Invoke]
        public void AddApprover(int reqId, int resourceId)
        {
            int result = 0;
            int? approverId = 0;
            try
            {
                // A return value of 0 means success. Any other value is treated as an error id
                // below.
                result = DataContext.JobReqApproverAdd(CurrentUser.UserID, reqId, resourceId, ref approverId);
            }
            catch (Exception e)
            {
                // The catch recovers an error id from the exception text: the characters from
                // index 3 up to the first "$$$" must parse as a non-zero int. Example:
                // "XYZ57$$$rest" gives marker 5, Substring(3, 2) = "57", so result becomes 57. The
                // first three characters are skipped whatever they are.
                int marker = e.Message.IndexOf("$$$");
                // Three cases rethrow the original exception with its stack intact: a missing
                // marker (IndexOf gives -1), an empty or non-numeric number part such as "XYZ$$$",
                // and a parsed 0 such as "XYZ0$$$".
                if (marker < 3 || !int.TryParse(e.Message.Substring(3, marker - 3), out result) || result == 0)
                {
                    throw;
                }
            }
            // This one path handles both a non-zero return value and a code recovered from an
            // exception.
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        /// <summary>
        /// Mirror of AddApprover for removing a resource from a requisition's approvers. It uses
        /// the same acting user, the same error-code handling and the same rethrow rules.
        /// </summary>
        [Invoke]
        public void RemoveApporver(int reqId, int resourceId)
        {
            int result = 0;
            int? approverId = 0;
            try
            {
                result = DataContext.JobReqApproverRemove(CurrentUser.UserID, reqId, resourceId, ref approverId);
            }
            catch (Exception e)
            {
                // Same parsing as AddApprover: the text between index 3 and "$$$" must be a
                // non-zero int, otherwise the exception is rethrown unchanged.
                int marker = e.Message.IndexOf("$$$");
                if (marker < 3 || !int.TryParse(e.Message.Substring(3, marker - 3), out result) || result == 0)
                {
                    throw;
                }
            }
            if (result != 0)
            {
                ThrowExceptionFromErrorID(result);
            }
        }

        /// <summary>
        /// Query operation returning the approver rows of one requisition, shaped as
        /// GetJobRequisitionApproverListResultEx. The result is returned as the data context gives
        /// it, with no filtering or ordering here.
        /// </summary>
        public IQueryable<GetJobRequisitionApproverListResultEx> GetRequisitionApproverList(int reqId)
        {


            IQueryable<GetJobRequisitionApproverListResultEx> reqAppList = DataContext.GetJobRequisitionApproverList(reqId);
            return reqAppList;
        }
        /// <summary>
        /// The purchase order approver roles of the current company (dbo.JobReqRoles), with the role's name (its wbEnum, by
        /// the designer's JobReqRole_wbEnum link), the approver's name and the company currency's ISO code, in priority order.
        /// </summary>
        public IQueryable<Approver> GetApprover()
        {
            // Copied into a local so the query captures a plain value rather than reading the
            // property while the expression is translated.
            var companyId = CurrentCompanyId;
            // Each DefaultIfEmpty makes its join a left join, so a role with no matching resource,
            // company or currency still appears, with RessNavn or IsoCode null. The currency join
            // depends on the company row found just before it.
            return from r in DataContext.JobReqRoles
                   where r.CompId == companyId
                   from ress in DataContext.Resses.Where(x => x.RessID == r.ResourceId).DefaultIfEmpty()
                   from comp in DataContext.Comps.Where(c => c.CompID == r.CompId).DefaultIfEmpty()
                   from cur in DataContext.Currencies.Where(c => c.CurrencyID == comp.CurrencyID).DefaultIfEmpty()
                   orderby r.Priority
                   select new Approver
                   {
                       // EnumName takes the first linked wbEnum name, or null when the role has
                       // none. Rows come back sorted by Priority.
                       RecordID = r.RecordID,
                       IsActive = r.IsActive,
                       EnumName = r.wbEnums.Select(e => e.EnumName).FirstOrDefault(),
                       RessNavn = ress.RessNavn,
                       RoleId = r.RoleId,
                       RessId = r.ResourceId,
                       Priority = r.Priority,
                       TriggerAmount = r.TriggerAmount,
                       IsoCode = cur.IsoCode
                   };
        }

        /// <summary>
        /// Custom update for the Approver projection. It loads the JobReqRole with the same
        /// RecordID and copies only ResourceId, IsActive, Priority and TriggerAmount onto it.
        /// RoleId, EnumName and IsoCode on the incoming object are not written.
        /// </summary>
        public void UpdateApprover(Approver currentApporver)
        {
            // The lookup is by RecordID alone, with no company filter.
            var jobReqRoleToUpdate = DataContext.JobReqRoles.Where(p => p.RecordID == currentApporver.RecordID).FirstOrDefault();
            // The change is detected before ResourceId is overwritten. After the assignment the
            // comparison would always be equal.
            var isRessourcChange = currentApporver.RessId != jobReqRoleToUpdate.ResourceId;
            jobReqRoleToUpdate.ResourceId = currentApporver.RessId;
            jobReqRoleToUpdate.IsActive = currentApporver.IsActive;
            jobReqRoleToUpdate.Priority = currentApporver.Priority;
            jobReqRoleToUpdate.TriggerAmount = currentApporver.TriggerAmount;
            // Saved immediately with SubmitChanges, rather than left for the change set to be
            // persisted later.
            DataContext.SubmitChanges();

            // The resource name only needs refreshing when the approver resource actually changed.
            if (!isRessourcChange)
            {
                return;
            }
            // Copies the new resource's name onto the passed Approver so the updated entity
            // carries it. If no Ress matches, RessNavn keeps its previous value.
            var ress = DataContext.Resses.Where(p => p.RessID == currentApporver.RessId).FirstOrDefault();
            if (ress != null)
            {
                currentApporver.RessNavn = ress.RessNavn;
            }


        }
        /// <summary>
        /// Unfiltered query over every JobReqRole row, with no company restriction, unlike
        /// GetApprover.
        /// </summary>
        public IQueryable<JobReqRole> GetJobReqRoles()
        {
            return DataContext.JobReqRoles;
        }

        /// <summary>
        /// Only queues the insert. LINQ to SQL writes it when SubmitChanges runs for the change
        /// set.
        /// </summary>
        public void InsertJobReqRole(JobReqRole jobReqRole)
        {
            DataContext.JobReqRoles.InsertOnSubmit(jobReqRole);
            
        }

        /// <summary>
        /// Attaches the modified entity together with its original copy from the change set. LINQ
        /// to SQL compares the two to build the UPDATE and its concurrency check.
        /// </summary>
        public void UpdateJobReqRole(JobReqRole currentJobReqRole)
        {
            DataContext.JobReqRoles.Attach(currentJobReqRole, ChangeSet.GetOriginal(currentJobReqRole));
        }

        /// <summary>
        /// A delete first attaches the client's copy so the context tracks it, then marks it for
        /// deletion at submit time.
        /// </summary>
        public void DeleteJobReqRole(JobReqRole jobReqRole)
        {
            DataContext.JobReqRoles.Attach(jobReqRole);
            DataContext.JobReqRoles.DeleteOnSubmit(jobReqRole);
        }

        /// <summary>
        /// Returns only Ress rows with RessTypeID 2, RessAktiv true and UserAcountType below 4,
        /// sorted by RessNavn.
        /// </summary>
        public IQueryable<Ress> GetResses()
        {
            return DataContext.Resses.Where(r => (r.RessTypeID == 2) && (r.RessAktiv == true) && (r.UserAcountType < 4)).OrderBy(p => p.RessNavn);
        }

        /// <summary>
        /// Queues a new resource row, written at submit time.
        /// </summary>
        public void InsertRess(Ress ress)
        {
            DataContext.Resses.InsertOnSubmit(ress);
        }

        /// <summary>
        /// Same original-versus-current attach pattern as UpdateJobReqRole.
        /// </summary>
        public void UpdateRess(Ress currentRess)
        {
            DataContext.Resses.Attach(currentRess, ChangeSet.GetOriginal(currentRess));
        }

        /// <summary>
        /// Attach then DeleteOnSubmit, as for JobReqRole.
        /// </summary>
        public void DeleteRess(Ress ress)
        {
            DataContext.Resses.Attach(ress);
            DataContext.Resses.DeleteOnSubmit(ress);
        }

        /// <summary>
        /// Unfiltered query over all wbEnum rows.
        /// </summary>
        public IQueryable<wbEnum> GetWbEnums()
        {
            return DataContext.wbEnums;
        }

        public void InsertWbEnum(wbEnum wbEnum)
        {
            DataContext.wbEnums.InsertOnSubmit(wbEnum);
        }

        /// <summary>
        /// Attaches with the original from the change set so only changed columns are updated.
        /// </summary>
        public void UpdateWbEnum(wbEnum currentwbEnum)
        {
            DataContext.wbEnums.Attach(currentwbEnum, ChangeSet.GetOriginal(currentwbEnum));
        }

        /// <summary>
        /// Attach is needed before DeleteOnSubmit because the entity arrives from the client
        /// untracked.
        /// </summary>
        public void DeleteWbEnum(wbEnum wbEnum)
        {
            DataContext.wbEnums.Attach(wbEnum);
            DataContext.wbEnums.DeleteOnSubmit(wbEnum);
        }

    }


    /// <summary>
    /// Row shape returned by GetRequisitionApproverList. The mapping attributes let LINQ to SQL
    /// fill it by column name, and each setter raises change events only when the value actually
    /// differs.
    /// </summary>
    [System.Data.Linq.Mapping.TableAttribute(Name = "")]
    public class GetJobRequisitionApproverListResultEx : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private int _RecordID;

        private System.Nullable<int> _ResourceID;

        private string _ResourceName;

        private System.Nullable<int> _RoleID;

        private string _RoleDescr;

        private System.Nullable<bool> _IsRequered;

        private System.Nullable<System.DateTime> _ApproveDate;

        private string _Icon;

        private System.Nullable<System.DateTime> _RejectDate;

        private string _RejectResourceName;

        private string _RejectComment;

        private System.Nullable<bool> _IsDeleted;

        private int _RowId;

        #region INotifyPropertyChanging

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// A single shared PropertyChangingEventArgs with an empty name serves every property's
        /// changing event.
        /// </summary>
        static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        #endregion INotifyPropertyChanging

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion INotifyPropertyChanged

        public GetJobRequisitionApproverListResultEx()
        {
        }

        /// <summary>
        /// RecordID is the key column, so it gives each row its identity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecordID", IsPrimaryKey = true)]
        public int RecordID
        {
            get
            {
                return this._RecordID;
            }
            set
            {
                // When the value is unchanged, the setter returns without raising either event.
                if ((this._RecordID != value))
                {
                    this.SendPropertyChanging();
                    this._RecordID = value;
                    this.SendPropertyChanged("RecordID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResourceID")]
        public System.Nullable<int> ResourceID
        {
            get
            {
                return this._ResourceID;
            }
            set
            {
                if ((this._ResourceID != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceID = value;
                    this.SendPropertyChanged("ResourceID");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false marks these string columns as non-nullable in the mapping.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResourceName", CanBeNull = false)]
        public string ResourceName
        {
            get
            {
                return this._ResourceName;
            }
            set
            {
                if ((this._ResourceName != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceName = value;
                    this.SendPropertyChanged("ResourceName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RoleID")]
        public System.Nullable<int> RoleID
        {
            get
            {
                return this._RoleID;
            }
            set
            {
                if ((this._RoleID != value))
                {
                    this.SendPropertyChanging();
                    this._RoleID = value;
                    this.SendPropertyChanged("RoleID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RoleDescr", CanBeNull = false)]
        public string RoleDescr
        {
            get
            {
                return this._RoleDescr;
            }
            set
            {
                if ((this._RoleDescr != value))
                {
                    this.SendPropertyChanging();
                    this._RoleDescr = value;
                    this.SendPropertyChanged("RoleDescr");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsRequered")]
        public System.Nullable<bool> IsRequered
        {
            get
            {
                return this._IsRequered;
            }
            set
            {
                if ((this._IsRequered != value))
                {
                    this.SendPropertyChanging();
                    this._IsRequered = value;
                    this.SendPropertyChanged("IsRequered");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ApproveDate")]
        public System.Nullable<System.DateTime> ApproveDate
        {
            get
            {
                return this._ApproveDate;
            }
            set
            {
                if ((this._ApproveDate != value))
                {
                    this.SendPropertyChanging();
                    this._ApproveDate = value;
                    this.SendPropertyChanged("ApproveDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Icon", CanBeNull = false)]
        public string Icon
        {
            get
            {
                return this._Icon;
            }
            set
            {
                if ((this._Icon != value))
                {
                    this.SendPropertyChanging();
                    this._Icon = value;
                    this.SendPropertyChanged("Icon");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RejectDate")]
        public System.Nullable<System.DateTime> RejectDate
        {
            get
            {
                return this._RejectDate;
            }
            set
            {
                if ((this._RejectDate != value))
                {
                    this.SendPropertyChanging();
                    this._RejectDate = value;
                    this.SendPropertyChanged("RejectDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RejectResourceName", CanBeNull = false)]
        public string RejectResourceName
        {
            get
            {
                return this._RejectResourceName;
            }
            set
            {
                if ((this._RejectResourceName != value))
                {
                    this.SendPropertyChanging();
                    this._RejectResourceName = value;
                    this.SendPropertyChanged("RejectResourceName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RejectComment", CanBeNull = false)]
        public string RejectComment
        {
            get
            {
                return this._RejectComment;
            }
            set
            {
                if ((this._RejectComment != value))
                {
                    this.SendPropertyChanging();
                    this._RejectComment = value;
                    this.SendPropertyChanged("RejectComment");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsDeleted")]
        public System.Nullable<bool> IsDeleted
        {
            get
            {
                return this._IsDeleted;
            }
            set
            {
                if ((this._IsDeleted != value))
                {
                    this.SendPropertyChanging();
                    this._IsDeleted = value;
                    this.SendPropertyChanged("IsDeleted");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RowId")]
        public int RowId
        {
            get
            {
                return this._RowId;
            }
            set
            {
                if ((this._RowId != value))
                {
                    this.SendPropertyChanging();
                    this._RowId = value;
                    this.SendPropertyChanged("RowId");
                }
            }
        }

        /// <summary>
        /// PropertyChanging is raised before the field changes and carries no property name.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// PropertyChanged is raised after the field changes and names the property.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Minimal mapping of dbo.Comp: only the key and CurrencyID, which is all GetApprover needs to
    /// reach the company currency.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Comp")]
    public class Comp : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private int _CompID;

        private System.Nullable<int> _CurrencyID;

        #region INotifyPropertyChanging

        public event PropertyChangingEventHandler PropertyChanging;

        static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        #endregion INotifyPropertyChanging

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion INotifyPropertyChanged

        public Comp()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CompID
        {
            get
            {
                return this._CompID;
            }
            set
            {
                if ((this._CompID != value))
                {
                    this.SendPropertyChanging();
                    this._CompID = value;
                    this.SendPropertyChanged("CompID");
                }
            }
        }

        /// <summary>
        /// CurrencyID is nullable. A company without one yields a null IsoCode through the left
        /// join in GetApprover.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyID", DbType = "Int")]
        public System.Nullable<int> CurrencyID
        {
            get
            {
                return this._CurrencyID;
            }
            set
            {
                if ((this._CurrencyID != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyID = value;
                    this.SendPropertyChanged("CurrencyID");
                }
            }
        }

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
    /// Minimal mapping of dbo.Currency, supplying the IsoCode shown on each Approver.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Currency")]
    public class Currency : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private int _CurrencyID;

        private string _IsoCode;

        #region INotifyPropertyChanging

        public event PropertyChangingEventHandler PropertyChanging;

        static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        #endregion INotifyPropertyChanging

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion INotifyPropertyChanged

        public Currency()
        {
        }

        /// <summary>
        /// The key is an identity column. IsDbGenerated with AutoSync.OnInsert makes LINQ to SQL
        /// read the generated value back into the object after an insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CurrencyID", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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
                    this.SendPropertyChanging();
                    this._CurrencyID = value;
                    this.SendPropertyChanged("CurrencyID");
                }
            }
        }

        /// <summary>
        /// IsoCode holds at most 10 characters and cannot be null in the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsoCode", DbType = "NVarChar(10) NOT NULL", CanBeNull = false)]
        public string IsoCode
        {
            get
            {
                return this._IsoCode;
            }
            set
            {
                if ((this._IsoCode != value))
                {
                    this.SendPropertyChanging();
                    this._IsoCode = value;
                    this.SendPropertyChanged("IsoCode");
                }
            }
        }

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
    /// Plain result shape holding an enum value and description. It raises no change events.
    /// </summary>
    public class EnumTableResult
    {
        private System.Nullable<int> _EnumVal;

        private string _EnumDescr;

        public EnumTableResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EnumVal", DbType = "Int")]
        public System.Nullable<int> EnumVal
        {
            get
            {
                return this._EnumVal;
            }
            // The equality check only avoids a redundant assignment, since nothing is notified
            // either way.
            set
            {
                if ((this._EnumVal != value))
                {
                    this._EnumVal = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EnumDescr", DbType = "NVarChar(1000)")]
        public string EnumDescr
        {
            get
            {
                return this._EnumDescr;
            }
            set
            {
                if ((this._EnumDescr != value))
                {
                    this._EnumDescr = value;
                }
            }
        }
    }

    /// <summary>
    /// Projection returned by GetApprover and accepted by UpdateApprover. Unlike the mapped
    /// classes, its setters notify even when the new value equals the old one.
    /// </summary>
    public class Approver : INotifyPropertyChanged
    {


        private int m_recordId;

        private bool m_isActive;

        private string m_enumName;

        private string m_ressNavn;

        private int? m_roleId;

        private int? m_ressId;

        private int? m_priority;

        private decimal? m_triggerAmount;

        private string m_isoCode;

        /// <summary>
        /// Key marks RecordID as the entity identity, which RIA Services needs to track Approver
        /// instances and route updates. UpdateApprover also uses it to find the JobReqRole row.
        /// </summary>
        [Key()]
        public int RecordID
        {
            get { return m_recordId; }
            set
            {
                m_recordId = value;
                Notify("RecordID");
            }
        }

        public bool IsActive
        {
            get { return m_isActive; }
            set
            {
                m_isActive = value;
                Notify("IsActive");
            }
        }

        public string EnumName
        {
            get { return m_enumName; }
            set
            {
                m_enumName = value;
                Notify("EnumName");
            }
        }

        public string RessNavn
        {
            get { return m_ressNavn; }
            set
            {
                m_ressNavn = value;
                Notify("RessNavn");
            }
        }

        public int? RoleId
        {
            get { return m_roleId; }
            set
            {
                m_roleId = value;
                Notify("RoleId");
            }
        }

        public int? RessId
        {
            get { return m_ressId; }
            set
            {
                m_ressId = value;
                Notify("RessId");
            }

        }

        public int? Priority
        {
            get { return m_priority; }
            set
            {
                m_priority = value;
                Notify("Priority");
            }
        }

        public decimal? TriggerAmount
        {
            get { return m_triggerAmount; }
            set
            {
                m_triggerAmount = value;
                Notify("TriggerAmount");
            }
        }

        public string IsoCode
        {
            get { return m_isoCode; }
            set
            {
                m_isoCode = value;
                Notify("IsoCode");
            }
        }

        /// <summary>
        /// Raises PropertyChanged for one property name by walking the handler list and starting
        /// each handler separately.
        /// </summary>
        private void Notify(String property)
        {
            // With no subscribers, PropertyChanged is null and nothing is raised.
            if (PropertyChanged != null && PropertyChanged.GetInvocationList() != null)
            {
                foreach (var d in PropertyChanged.GetInvocationList())
                {
                    var evt = (PropertyChangedEventHandler)d;
                    // BeginInvoke queues each handler to run asynchronously, so the setter returns
                    // before handlers finish. Handlers may also run after later setters have
                    // already changed other fields.
                    evt.BeginInvoke(this, new PropertyChangedEventArgs(property), null, null);
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }





}
