/*
 * Maps dbo.Ress rows with the same columns and attributes as NearestSupervisor, under its own
 * entity type. Each property setter raises PropertyChanging, writes the backing field, then raises
 * PropertyChanged, and it skips all three when the new value equals the old one. The key is
 * RessID, which the database generates and which is read back after insert.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Web.Configuration;
using WorkBook.Utility;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
    [Table(Name = "dbo.Ress")]
    public class Substitute : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Reused for every PropertyChanging raise, so no argument object is allocated per change.
        /// Its empty name does not identify the property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _RessID;

        private string _RessNavn;

        private bool _RessAktiv;

        private System.Nullable<int> _UserAcountType;

        public override string ToString()
        {
            return RessNavn.ToString();
        }

        public Substitute()
        {
        }

        [Column(Storage = "_RessID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int RessID
        {
            get
            {
                return this._RessID;
            }
            set
            {
                // Assigning the same id again does nothing: no events fire, so a tracking
                // DataContext sees no change.
                if ((this._RessID != value))
                {
                    // Changing must come before the assignment. A tracking DataContext takes its
                    // copy of the original values in response to this event, and raising it after
                    // the write would make the new value look original.
                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                }
            }
        }

        [Column(Storage = "_RessNavn", DbType = "nvarchar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string RessNavn
        {
            get
            {
                return this._RessNavn;
            }
            set
            {
                // String != compares contents, so assigning an equal string from another source
                // raises nothing, while null to "" counts as a change.
                if ((this._RessNavn != value))
                {
                    this.SendPropertyChanging();
                    this._RessNavn = value;
                    this.SendPropertyChanged("RessNavn");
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
        public System.Nullable<int> UserAcountType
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

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            // With no subscribers the event is null and nothing is raised. The check avoids the
            // NullReferenceException that invoking a null delegate would throw.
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
