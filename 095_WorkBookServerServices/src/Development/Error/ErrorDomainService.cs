/*
 * Provides client-callable server operations that each end in a different kind of error, plus the
 * LINQ to SQL entity that several of them write to. TestDataTable maps each column of
 * dbo.TestDataTable to a backing field, and its setters raise the change notifications that a
 * DataContext uses for tracking. The concurrency operations insert a row through one context, load
 * the same row through a second context, then submit conflicting edits or a delete so that the
 * second submit conflicts. The other operations throw plain, nested or custom message exceptions,
 * call a stored procedure with null arguments, or run two procedure calls on parallel threads and
 * rethrow the SqlException one of them caught.
 */
namespace WorkBook.Server.Services.Development.Error
{
    /// <summary>
    /// Each public property below carries a ColumnAttribute that names its backing field as
    /// Storage, so LINQ to SQL writes the field directly when materializing rows, and only
    /// application code goes through the setters.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TestDataTable")]
    public class TestDataTable : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// One shared instance is passed with every PropertyChanging event. Its property name is
        /// empty, so handlers learn that the entity is about to change but not which member.
        /// Sharing it avoids an allocation on each setter call.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Identity key assigned by the database. It stays 0 on a new instance until SubmitChanges
        /// inserts the row and AutoSync copies the generated value back.
        /// </summary>
        private int _RecordId;

        private global::System.Nullable<int> _EmpId;

        private global::System.Nullable<int> _JobID;

        private string _Description;

        private global::System.Nullable<int> _CurrencyID;

        private global::System.Nullable<decimal> _CurrencyAmount;

        private string _ErrorDescription;

        private global::System.Nullable<int> _CreditorID;

        private global::System.Nullable<global::System.DateTime> _VoucherDate;

        private global::System.Nullable<int> _ActivityID;

        private string _RefKey;

        private global::System.Nullable<int> _Location;

        private global::System.Nullable<int> _State;

        private global::System.Nullable<int> _County;

        private string _TaxCode;

        private string _VoucherNumber;

        /// <summary>
        /// Not nullable because the column is Bit NOT NULL. A new instance starts as false, and
        /// that is what gets inserted unless it is set.
        /// </summary>
        private bool _IsReady;

        private global::System.Nullable<int> _ApprovalStatus;

        private global::System.Nullable<decimal> _Percentage;

        /// <summary>
        /// Backed by a nullable Bit column, so it has three states: true, false and null, with null
        /// as the default on a new instance.
        /// </summary>
        private global::System.Nullable<bool> _IsReallyReady;

        /// <summary>
        /// LINQ to SQL needs a parameterless constructor to materialize rows. All fields keep their
        /// defaults: null for the nullable ones, 0 for RecordId and false for IsReady.
        /// </summary>
        public TestDataTable()
        {
        }

        /// <summary>
        /// IsDbGenerated keeps this column out of the INSERT, and AutoSync.OnInsert reads the
        /// generated identity back afterwards. Callers must therefore read RecordId only after
        /// SubmitChanges.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int RecordId
        {
            get
            {
                return this._RecordId;
            }
            set
            {
                // Assigning the current value does nothing: no events fire and change tracking
                // sees no edit. Every setter below follows the same order of compare,
                // notify-changing, assign, then notify-changed.
                if ((this._RecordId != value))
                {
                    // This must run before the field is written, because LINQ to SQL copies the
                    // original values when PropertyChanging fires. A field written without it
                    // would not be seen as modified.
                    this.SendPropertyChanging();
                    this._RecordId = value;
                    // Raised after the assignment, so listeners read the new value.
                    this.SendPropertyChanged("RecordId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", DbType="Int")]
        public global::System.Nullable<int> EmpId
        {
            get
            {
                return this._EmpId;
            }
            set
            {
                // Comparisons of Nullable<int> are lifted: null equals null but differs from any
                // number. Clearing a set value to null therefore still raises both events.
                if ((this._EmpId != value))
                {
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("EmpId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int")]
        public global::System.Nullable<int> JobID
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
        /// The setter does no length check. The 1000-character limit exists only in the column
        /// type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(1000)")]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                // String != compares contents rather than references, so assigning an equal copy
                // of the current string raises no events.
                if ((this._Description != value))
                {
                    this.SendPropertyChanging();
                    this._Description = value;
                    this.SendPropertyChanged("Description");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyID", DbType="Int")]
        public global::System.Nullable<int> CurrencyID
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
        /// The column keeps two decimal places, while the setter accepts a decimal of any scale.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CurrencyAmount", DbType="Decimal(18,2)")]
        public global::System.Nullable<decimal> CurrencyAmount
        {
            get
            {
                return this._CurrencyAmount;
            }
            set
            {
                if ((this._CurrencyAmount != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyAmount = value;
                    this.SendPropertyChanged("CurrencyAmount");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorDescription", DbType="NVarChar(255)")]
        public string ErrorDescription
        {
            get
            {
                return this._ErrorDescription;
            }
            set
            {
                if ((this._ErrorDescription != value))
                {
                    this.SendPropertyChanging();
                    this._ErrorDescription = value;
                    this.SendPropertyChanged("ErrorDescription");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreditorID", DbType="Int")]
        public global::System.Nullable<int> CreditorID
        {
            get
            {
                return this._CreditorID;
            }
            set
            {
                if ((this._CreditorID != value))
                {
                    this.SendPropertyChanging();
                    this._CreditorID = value;
                    this.SendPropertyChanged("CreditorID");
                }
            }
        }

        /// <summary>
        /// The column type Date holds no time of day, so only the date part of this DateTime
        /// survives a round trip through the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherDate", DbType="Date")]
        public global::System.Nullable<global::System.DateTime> VoucherDate
        {
            get
            {
                return this._VoucherDate;
            }
            set
            {
                if ((this._VoucherDate != value))
                {
                    this.SendPropertyChanging();
                    this._VoucherDate = value;
                    this.SendPropertyChanged("VoucherDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActivityID", DbType="Int")]
        public global::System.Nullable<int> ActivityID
        {
            get
            {
                return this._ActivityID;
            }
            set
            {
                if ((this._ActivityID != value))
                {
                    this.SendPropertyChanging();
                    this._ActivityID = value;
                    this.SendPropertyChanged("ActivityID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefKey", DbType="NVarChar(255)")]
        public string RefKey
        {
            get
            {
                return this._RefKey;
            }
            set
            {
                if ((this._RefKey != value))
                {
                    this.SendPropertyChanging();
                    this._RefKey = value;
                    this.SendPropertyChanged("RefKey");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Location", DbType="Int")]
        public global::System.Nullable<int> Location
        {
            get
            {
                return this._Location;
            }
            set
            {
                if ((this._Location != value))
                {
                    this.SendPropertyChanging();
                    this._Location = value;
                    this.SendPropertyChanged("Location");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_State", DbType="Int")]
        public global::System.Nullable<int> State
        {
            get
            {
                return this._State;
            }
            set
            {
                if ((this._State != value))
                {
                    this.SendPropertyChanging();
                    this._State = value;
                    this.SendPropertyChanged("State");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_County", DbType="Int")]
        public global::System.Nullable<int> County
        {
            get
            {
                return this._County;
            }
            set
            {
                if ((this._County != value))
                {
                    this.SendPropertyChanging();
                    this._County = value;
                    this.SendPropertyChanged("County");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaxCode", DbType="NVarChar(50)")]
        public string TaxCode
        {
            get
            {
                return this._TaxCode;
            }
            set
            {
                if ((this._TaxCode != value))
                {
                    this.SendPropertyChanging();
                    this._TaxCode = value;
                    this.SendPropertyChanged("TaxCode");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VoucherNumber", DbType="NVarChar(255)")]
        public string VoucherNumber
        {
            get
            {
                return this._VoucherNumber;
            }
            set
            {
                if ((this._VoucherNumber != value))
                {
                    this.SendPropertyChanging();
                    this._VoucherNumber = value;
                    this.SendPropertyChanged("VoucherNumber");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReady", DbType="Bit NOT NULL")]
        public bool IsReady
        {
            get
            {
                return this._IsReady;
            }
            set
            {
                if ((this._IsReady != value))
                {
                    this.SendPropertyChanging();
                    this._IsReady = value;
                    this.SendPropertyChanged("IsReady");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprovalStatus", DbType="Int")]
        public global::System.Nullable<int> ApprovalStatus
        {
            get
            {
                return this._ApprovalStatus;
            }
            set
            {
                if ((this._ApprovalStatus != value))
                {
                    this.SendPropertyChanging();
                    this._ApprovalStatus = value;
                    this.SendPropertyChanged("ApprovalStatus");
                }
            }
        }

        /// <summary>
        /// Decimal(18,10) leaves 8 digits before the point (18 − 10) and 10 after it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Percentage", DbType="Decimal(18,10)")]
        public global::System.Nullable<decimal> Percentage
        {
            get
            {
                return this._Percentage;
            }
            set
            {
                if ((this._Percentage != value))
                {
                    this.SendPropertyChanging();
                    this._Percentage = value;
                    this.SendPropertyChanged("Percentage");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReallyReady", DbType="Bit")]
        public global::System.Nullable<bool> IsReallyReady
        {
            get
            {
                return this._IsReallyReady;
            }
            set
            {
                // Moving from null to false counts as a change under lifted comparison and raises
                // both events.
                if ((this._IsReallyReady != value))
                {
                    this.SendPropertyChanging();
                    this._IsReallyReady = value;
                    this.SendPropertyChanged("IsReallyReady");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Nothing happens when no handler is attached, for example on an instance that no
        /// DataContext tracks.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((PropertyChanging != null))
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike SendPropertyChanging, this allocates fresh args for each call so that they can
        /// carry the property name. Both methods are virtual, so a subclass can add behaviour
        /// around every property write.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((PropertyChanged != null))
            {
                PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace WorkBook.Server.Services.Development.Error
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;


    // Implements application logic using the ErrorDataClassesDataContext context.
    [RequiresAuthentication]
    [EnableClientAccess()]
    [RequiresRole("Employee")]
    public partial class ErrorDomainService : WorkBookDomainService<ErrorDataClassesDataContext>
    {

        /// <summary>
        /// [Invoke] exposes this as a client-callable operation that returns no entity. Through the
        /// class attributes, only authenticated callers in the Employee role reach it. It always
        /// throws a plain Exception with no inner exception.
        /// </summary>
        [Invoke]
        public void ServerSideCodeError()
        {
            throw new Exception("I hate you!?!?");
        }

        /// <summary>
        /// The thrown Exception has its InnerException set, which gives callers that walk
        /// InnerException a two-level chain.
        /// </summary>
        [Invoke]
        public void ServerSideCodeErrorWithInnerException()
        {
            var ex = new Exception("Hate you?", new Exception("Hate you more? (Inner)"));
            throw ex;
        }

        /// <summary>
        /// Throws WorkBookMessageException instead of Exception. The \n separators split the
        /// message into four lines when it is displayed.
        /// </summary>
        [Invoke]
        public void ServerSideCodeMessage()
        {
            throw new WorkBookMessageException("Custom message from the server\nThis is\nA new\nLine");
        }

        /// <summary>
        /// Passes null for the first three arguments of SP_Standard, and passes invoiceid by ref so
        /// the procedure can write it back. Nothing is caught here, so any exception from the call
        /// reaches the caller unchanged.
        /// </summary>
        [Invoke]
        public void StoredProcedureError()
        {
            int? invoiceid = null;
            this.DataContext.SP_Standard(null, null, null, ref invoiceid);
        }

        /// <summary>
        /// LINQ to SQL's default optimistic check puts the original column values in each UPDATE's
        /// WHERE clause. Two contexts holding different originals for one row therefore conflict on
        /// the second submit.
        /// </summary>
        [Invoke]
        public void ConcurrencyErrorModification()
        {
            // The using blocks dispose each context even when a SubmitChanges throws.
            using (var db = WorkBookDomainService<ErrorDataClassesDataContext>.CreateDataContext<ErrorDataClassesDataContext>(true))
            {
                // Only Description is set. RecordId comes from the identity column, and IsReady is
                // inserted as false.
                var myTestObject = new TestDataTable() { Description = "derp" };
                db.TestDataTables.InsertOnSubmit(myTestObject);
                db.SubmitChanges();
                // Read only after SubmitChanges, because before the insert the key is still 0.
                int tempRecordId = myTestObject.RecordId;
                using (var db2 = WorkBookDomainService<ErrorDataClassesDataContext>.CreateDataContext<ErrorDataClassesDataContext>(true))
                {
                    // db2 loads its own instance of the row, with "derp" as the original
                    // Description. Single throws if zero rows or more than one row match.
                    var myTestObject2 = db2.TestDataTables.Single(x => x.RecordId == tempRecordId);

                    myTestObject.Description = "lal";
                    myTestObject2.Description = "lal2";
                    // This update succeeds because the database still holds "derp", and the row
                    // becomes "lal".
                    db.SubmitChanges();
                    // db2's UPDATE still expects Description "derp" in its WHERE clause. The row
                    // now holds "lal", so zero rows match and LINQ to SQL throws
                    // ChangeConflictException.
                    db2.SubmitChanges();
                }
            }
        }

        /// <summary>
        /// Uses the same setup as ConcurrencyErrorModification, but the first context deletes the
        /// row before the second context submits its edit. The second update then finds no row at
        /// all.
        /// </summary>
        [Invoke]
        public void ConrurrencyRecordNotFound()
        {
            using (var db = WorkBookDomainService<ErrorDataClassesDataContext>.CreateDataContext<ErrorDataClassesDataContext>(true))
            {
                var myTestObject = new TestDataTable() { Description = "derp" };
                db.TestDataTables.InsertOnSubmit(myTestObject);
                db.SubmitChanges();
                int tempRecordId = myTestObject.RecordId;
                using (var db2 = WorkBookDomainService<ErrorDataClassesDataContext>.CreateDataContext<ErrorDataClassesDataContext>(true))
                {
                    var myTestObject2 = db2.TestDataTables.Single(x => x.RecordId == tempRecordId);

                    myTestObject2.Description = "lal2";
                    // DeleteOnSubmit only queues the delete, and the next SubmitChanges runs it.
                    db.TestDataTables.DeleteOnSubmit(myTestObject);
                    db.SubmitChanges();
                    // The row is already gone, so this UPDATE matches nothing and the submit
                    // raises a change conflict.
                    db2.SubmitChanges();
                }
            }
        }

        /// <summary>
        /// Calls tmpdeadlocksp at the same time on two threads, each with its own context and
        /// connection and with arguments 1 and 2. It then rethrows the SqlException caught by
        /// either thread.
        /// </summary>
        [Invoke]
        public void MakeDeadlock()
        {
            // Both worker threads write to this variable. If both calls fail, the thread that
            // assigns last decides which exception is rethrown.
            System.Data.SqlClient.SqlException exception = null;
            // Read once and captured by both lambdas, so both contexts use the same connection
            // string.
            string connect = WorkBook.Utility.MultiHosting.GetConnectionString(true, false);
            System.Threading.Thread t = new System.Threading.Thread(() =>
            {
                using (var db1 = new ErrorDataClassesDataContext(connect))
                {
                    try
                    {
                        db1.tmpdeadlocksp(1);
                    }
                    catch (System.Data.SqlClient.SqlException ex)
                    {
                        // Stored instead of rethrown, because an exception thrown on a worker
                        // thread would not reach this method's caller.
                        exception = ex;
                    }
                }
            });
            System.Threading.Thread t2 = new System.Threading.Thread(() =>
            {
                using (var db2 = new ErrorDataClassesDataContext(connect))
                {
                    try
                    {
                        db2.tmpdeadlocksp(2);
                    }
                    catch (System.Data.SqlClient.SqlException ex)
                    {
                        exception = ex;
                    }
                }
            });
            // Both threads start before either is joined, so the two procedure calls overlap.
            t.Start();
            t2.Start();
            // Joining both threads means the captured exception is read only after both calls have
            // finished.
            t.Join();
            t2.Join();
            // Rethrowing on the calling thread lets the database error leave through the service
            // operation.
            throw exception;
        }
    }
}
