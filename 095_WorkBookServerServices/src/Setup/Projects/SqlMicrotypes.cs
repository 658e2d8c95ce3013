/*
 * Maps three database tables (dbo.JobDetail, dbo.Job, dbo.PicListTemplate) to LINQ to SQL entity
 * classes. Each Column attribute names a private backing field through Storage, so the DataContext
 * reads and writes those fields directly when loading rows, without going through the setters or
 * raising events. Each property setter acts only when the new value differs from the stored one.
 * It raises PropertyChanging before the write and PropertyChanged after it, so the change tracker
 * can note the entity as modified. The classes hold no references to each other, and
 * JobDetail.JobId is a plain int column.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.ComponentModel;
namespace WorkBook.Server.Services.Setup.Projects {
    /// <summary>
    /// DetailId is an identity column filled in by the database. AutoSync.OnInsert copies the
    /// generated value back into _DetailId after an insert is submitted, so a new JobDetail can be
    /// added with DetailId still 0.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.JobDetail")]
    public class JobDetail : INotifyPropertyChanging, INotifyPropertyChanged {

        /// <summary>
        /// One static instance is shared by every JobDetail. The changing event carries an empty
        /// property name because it only signals that some property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _DetailId;

        private int _JobId;

        public JobDetail() {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DetailId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int DetailId {
            get {
                return this._DetailId;
            }
            set {
                // Assigning the value already held raises no events, so the entity is not marked
                // as changed.
                if ((this._DetailId != value)) {
                    // The changing event must come before the field is written, so that a listener
                    // still sees the old value.
                    this.SendPropertyChanging();
                    this._DetailId = value;
                    this.SendPropertyChanged("DetailId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobId", DbType = "Int NOT NULL")]
        public int JobId {
            get {
                return this._JobId;
            }
            set {
                if ((this._JobId != value)) {
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Nothing is raised when there are no subscribers. The method is virtual, so a subclass
        /// can replace how notifications are sent.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing event, each call allocates new arguments that carry the specific
        /// property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// JobID is the primary key but is not generated by the database, so the caller must set it
    /// before inserting. UpdateCheck.Never keeps both columns out of the optimistic concurrency
    /// comparison on update and delete.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Job")]
    public class Job : INotifyPropertyChanging, INotifyPropertyChanged {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _JobID;

        private string _JobNavn;

        public Job() {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobID", DbType = "Int NOT NULL", IsPrimaryKey = true, UpdateCheck = UpdateCheck.Never)]
        public int JobID {
            get {
                return this._JobID;
            }
            set {
                if ((this._JobID != value)) {
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobNavn", DbType = "NVarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string JobNavn {
            get {
                return this._JobNavn;
            }
            set {
                // String != compares content, so assigning an equal string held in a different
                // instance raises no events.
                if ((this._JobNavn != value)) {
                    this.SendPropertyChanging();
                    this._JobNavn = value;
                    this.SendPropertyChanged("JobNavn");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    /// <summary>
    /// PicType and PicID together form a composite key that the caller supplies. For example, (1,
    /// 5) and (2, 5) identify different rows.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.PicListTemplate")]
    public class PicListTemplate : INotifyPropertyChanging, INotifyPropertyChanged {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _PicType;

        private int _PicID;

        private string _TemplateName;

        public PicListTemplate() {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PicType", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int PicType {
            get {
                return this._PicType;
            }
            set {
                if ((this._PicType != value)) {
                    this.SendPropertyChanging();
                    this._PicType = value;
                    this.SendPropertyChanged("PicType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PicID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int PicID {
            get {
                return this._PicID;
            }
            set {
                if ((this._PicID != value)) {
                    this.SendPropertyChanging();
                    this._PicID = value;
                    this.SendPropertyChanged("PicID");
                }
            }
        }

        /// <summary>
        /// This column sets no UpdateCheck, unlike the columns of Job, so the LINQ to SQL default
        /// applies and its original value takes part in the concurrency check on update.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TemplateName", DbType = "nvarchar(250) NOT NULL", CanBeNull = false)]
        public string TemplateName {
            get {
                return this._TemplateName;
            }
            set {
                if ((this._TemplateName != value)) {
                    this.SendPropertyChanging();
                    this._TemplateName = value;
                    this.SendPropertyChanged("TemplateName");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
