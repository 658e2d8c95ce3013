/*
 * Maps a row of the dbo.JobTeam table for LINQ to SQL as two integer columns, JobID and RessID,
 * which together form the primary key. Each setter compares the new value with the stored one.
 * Only when they differ does it raise PropertyChanging, write the field and then raise
 * PropertyChanged, so a listener sees the old value first and the new one second.
 */
namespace WorkBook.Server.Services.SchedulingBook {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.JobTeam")]
    public class JobTeam : INotifyPropertyChanging, INotifyPropertyChanged {

        /// <summary>
        /// One instance is shared by every JobTeam and reused for each changing notice, so a setter
        /// call allocates nothing for it; it carries String.Empty, not the changing property's
        /// name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _JobID;

        private int _RessID;

        public JobTeam() {
        }

        /// <summary>
        /// Both columns carry IsPrimaryKey, so a row is identified by the JobID and RessID pair;
        /// the same JobID may appear once for each distinct RessID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RessID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int RessID {
            get {
                return this._RessID;
            }

            set {
                if ((this._RessID != value)) {
                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging() {
            if (PropertyChanging != null) {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName) {
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
