/*
 * Maps one LINQ to SQL entity with two columns: the text RessNavn and RessID, an integer key
 * generated by the database. Every real change is reported through PropertyChanging and
 * PropertyChanged, so a DataContext can track it.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq; // Used by generics
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;
using System.Data.SqlClient;

namespace WorkBook.Server.Services.FinanceAdministrator
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "")]
    public class GeneralLedgerResource : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// A shared args object is reused by every PropertyChanging call, avoiding an allocation
        /// per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private string _RessNavn;

        private int _RessID;

        public GeneralLedgerResource()
        {

        }

        /// <summary>
        /// UpdateCheck.Never leaves this column out of the optimistic concurrency check on update
        /// and delete, so a concurrent edit of it raises no conflict.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RessNavn", DbType = "VarChar(255) NOT NULL", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string RessNavn
        {
            get
            {
                return this._RessNavn;
            }
            set
            {
                if ((this._RessNavn != value))
                {
                    this.SendPropertyChanging();
                    this._RessNavn = value;
                    this.SendPropertyChanged("RessNavn");
                }
            }
        }

        /// <summary>
        /// IsDbGenerated with AutoSync.OnInsert means the database assigns the identity value and
        /// LINQ to SQL reads it back into _RessID after the insert; a value set here before
        /// inserting is not sent.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RessID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        public int RessID
        {
            get
            {
                return this._RessID;
            }
            set
            {
                // Assigning the same key again raises no notifications.
                if ((this._RessID != value))
                {
                    this.SendPropertyChanging();
                    this._RessID = value;
                    this.SendPropertyChanged("RessID");
                }
            }
        }

        #region INotifyPropertyChanging Members

        public event PropertyChangingEventHandler PropertyChanging;

        #endregion

        #region INotifyPropertyChanged Members
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region Change Tracking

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
        #endregion
    }
}
