/*
 * Defines two LINQ to SQL mapped types. Act is a tracked entity for dbo.Act whose setters notify a
 * DataContext of every real change. TimeRegApproveDayUserListResult is a plain result shape with
 * column mappings but no table and no notifications. Act's key and its four Bit flags are
 * non-nullable, while its text may be null. Changes to the result class's properties are invisible
 * to change tracking, so it suits values read from a query rather than values to be saved.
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
namespace WorkBook.Server.Services.TimeAndExpense
{
    #region Act
    /// <summary>
    /// AID is the single key column; within one context each AID value maps to one Act object.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Act")]
    public class Act : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _AID;

        private string _ActTxt;

        private bool _AllowTimeReg;

        private bool _AllowExpReg;

        private bool _AllowMatReg;

        private bool _IsActive;

        public Act()
        {

        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int AID
        {
            get
            {
                return this._AID;
            }
            set
            {
                if ((this._AID != value))
                {
                    this.SendPropertyChanging();
                    this._AID = value;
                    this.SendPropertyChanged("AID");
                }
            }
        }

        /// <summary>
        /// The column has neither NOT NULL nor CanBeNull = false, so null is a valid ActTxt; stored
        /// text can be up to 2000 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ActTxt", DbType = "VarChar(2000)")]
        public string ActTxt
        {
            get
            {
                return this._ActTxt;
            }
            set
            {
                if ((this._ActTxt != value))
                {
                    this.SendPropertyChanging();
                    this._ActTxt = value;
                    this.SendPropertyChanged("ActTxt");
                }
            }
        }

        /// <summary>
        /// Bit NOT NULL maps to a plain bool, so a newly constructed Act has false here until it is
        /// set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AllowTimeReg", DbType = "Bit NOT NULL")]
        public bool AllowTimeReg
        {
            get
            {
                return this._AllowTimeReg;
            }
            set
            {
                // Only a real change raises notifications: first Changing so the tracker can keep
                // the original value, then the field write, then Changed with the property name.
                if ((this._AllowTimeReg != value))
                {
                    this.SendPropertyChanging();
                    this._AllowTimeReg = value;
                    this.SendPropertyChanged("AllowTimeReg");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AllowExpReg", DbType = "Bit NOT NULL")]
        public bool AllowExpReg
        {
            get
            {
                return this._AllowExpReg;
            }
            set
            {
                if ((this._AllowExpReg != value))
                {
                    this.SendPropertyChanging();
                    this._AllowExpReg = value;
                    this.SendPropertyChanged("AllowExpReg");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AllowMatReg", DbType = "Bit NOT NULL")]
        public bool AllowMatReg
        {
            get
            {
                return this._AllowMatReg;
            }
            set
            {
                if ((this._AllowMatReg != value))
                {
                    this.SendPropertyChanging();
                    this._AllowMatReg = value;
                    this.SendPropertyChanged("AllowMatReg");
                }
            }
        }

        /// <summary>
        /// Like the three Allow flags, IsActive defaults to false, so a new Act is inactive until
        /// this is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsActive", DbType = "Bit NOT NULL")]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                if ((this._IsActive != value))
                {
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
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

        /// <summary>
        /// Does nothing without subscribers; a DataContext tracking this Act subscribes so it
        /// learns the object is about to change.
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
        #endregion
    }
    #endregion

    /// <summary>
    /// This class has no TableAttribute and raises no change events, so it is not a table and a
    /// DataContext does not track edits to it; its ColumnAttribute mappings let the columns of a
    /// query result be copied onto its fields.
    /// </summary>
    public class TimeRegApproveDayUserListResult
    {

        private int _EmpId;

        private System.DateTime _RegDate;

        /// <summary>
        /// Nullable because the Money column allows NULL; a NULL arrives as null rather than 0.
        /// </summary>
        private System.Nullable<decimal> _RegHrs;

        private System.Nullable<decimal> _NormHrs;

        public TimeRegApproveDayUserListResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmpId", DbType = "Int NOT NULL")]
        public int EmpId
        {
            get
            {
                return this._EmpId;
            }
            set
            {
                // Without events, the comparison only skips redundant writes.
                if ((this._EmpId != value))
                {
                    this._EmpId = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RegDate", DbType = "DateTime NOT NULL")]
        public System.DateTime RegDate
        {
            get
            {
                return this._RegDate;
            }
            set
            {
                if ((this._RegDate != value))
                {
                    this._RegDate = value;
                }
            }
        }

        /// <summary>
        /// Money maps to decimal, which holds the column's four decimal places exactly.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RegHrs", DbType = "Money")]
        public System.Nullable<decimal> RegHrs
        {
            get
            {
                return this._RegHrs;
            }
            set
            {
                // This uses the lifted comparison on Nullable<decimal>: null against null counts
                // as equal and is skipped, while null against 8 counts as different and is
                // written.
                if ((this._RegHrs != value))
                {
                    this._RegHrs = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NormHrs", DbType = "Money")]
        public System.Nullable<decimal> NormHrs
        {
            get
            {
                return this._NormHrs;
            }
            set
            {
                if ((this._NormHrs != value))
                {
                    this._NormHrs = value;
                }
            }
        }
    }

}
