/*
 * Maps dbo.Comp to a LINQ to SQL entity with two columns, the key CompID and MileageDistanceUnit,
 * so queries and updates through this class read and write only those columns. Its setters raise
 * PropertyChanging and PropertyChanged on real changes, so a DataContext can track edits.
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
using System.Data;
using System.ServiceModel;
namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Comp")]
    public class Comp : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// Shared and reused by every PropertyChanging call, which avoids one allocation per
        /// change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _CompID;

        private string _MileageDistanceUnit;

        public Comp()
        {

        }

        /// <summary>
        /// The single key column; within one context each CompID value maps to one Comp object.
        /// </summary>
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
        /// NVarChar(100) without NOT NULL, so null and Unicode text are allowed; the setter checks
        /// neither length nor null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MileageDistanceUnit", DbType = "NVarChar(100)")]
        public string MileageDistanceUnit
        {
            get
            {
                return this._MileageDistanceUnit;
            }
            set
            {
                // Equal values skip the notifications, so reassigning the same unit marks nothing
                // as changed; string != compares contents, not references.
                if ((this._MileageDistanceUnit != value))
                {
                    this.SendPropertyChanging();
                    this._MileageDistanceUnit = value;
                    this.SendPropertyChanged("MileageDistanceUnit");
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

        /// <summary>
        /// Creates new args on each call to carry the changed property's name to listeners.
        /// </summary>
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
