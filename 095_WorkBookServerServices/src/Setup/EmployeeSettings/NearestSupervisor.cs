/*
 * Maps rows of dbo.Ress for LINQ to SQL as a resource with a database-generated id, a required
 * name, an active flag and an optional account type. Every setter follows the same pattern:
 * compare with the stored value, raise PropertyChanging with a shared empty-name argument, assign,
 * then raise PropertyChanged with the property's name. ToString yields RessNavn, so bound lists
 * show the name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Web.Configuration;
using WorkBook.Utility;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.EmployeeSettings {
    [Table(Name = "dbo.Ress")]
    public class NearestSupervisor : INotifyPropertyChanging, INotifyPropertyChanged {

        /// <summary>
        /// One shared instance serves every changing notification. Its empty name says only that
        /// some property is about to change, not which one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RessID;

        private string _RessNavn;

        private bool _RessAktiv;

        private System.Nullable<int> _UserAcountType;

        public override string ToString() {
            return RessNavn.ToString();
        }
        
        public NearestSupervisor() {
        }
        
        /// <summary>
        /// The database assigns the identity on insert, and AutoSync.OnInsert reads it back into
        /// the entity after the insert. UpdateCheck.Never, here and on the other columns, keeps
        /// these columns out of the optimistic concurrency check on update.
        /// </summary>
        [Column(Storage="_RessID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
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
        
        [Column(Storage="_RessNavn", DbType="nvarchar(255) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string RessNavn {
            get {
                return this._RessNavn;
            }
            set {
                if ((this._RessNavn != value)) {
                    this.SendPropertyChanging();
                    this._RessNavn = value;
                    this.SendPropertyChanged("RessNavn");
                }
            }
        }
        
        [Column(Storage="_RessAktiv", DbType="Bit NOT NULL", UpdateCheck=UpdateCheck.Never)]
        public bool RessAktiv {
            get {
                return this._RessAktiv;
            }
            set {
                if ((this._RessAktiv != value)) {
                    this.SendPropertyChanging();
                    this._RessAktiv = value;
                    this.SendPropertyChanged("RessAktiv");
                }
            }
        }
        
        [Column(Storage="_UserAcountType", DbType="Int", UpdateCheck=UpdateCheck.Never)]
        public System.Nullable<int> UserAcountType {
            get {
                return this._UserAcountType;
            }
            set {
                // The lifted comparison treats two nulls as equal, so setting null over null
                // raises no events, while null to 3 or 3 to null does.
                if ((this._UserAcountType != value)) {
                    this.SendPropertyChanging();
                    this._UserAcountType = value;
                    this.SendPropertyChanged("UserAcountType");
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
