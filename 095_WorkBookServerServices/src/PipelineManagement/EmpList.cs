/*
 * Maps rows of dbo.EmpListBasic to LINQ to SQL entities keyed by a database-generated EmpId. Each
 * entity holds a name, initials, an active flag, an account type and a sort position. Setters
 * raise PropertyChanging, write the field and then raise PropertyChanged, and they raise nothing
 * when the value is unchanged. ToString returns the name as it is.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.PipelineManagement
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.EmpListBasic")]
    public class EmpList : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by every notification. Its empty name means listeners learn that a change is
        /// coming, but not which property it affects.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _EmpId;

        private string _EmpName;

        private string _ResIni;

        private bool _IsActive;

        private System.Nullable<int> _UserAcountType;

        private int _SortOrder;

        public override string ToString()
        {
            // Returns null, not an empty string, when EmpName has not been set, as on an object
            // just built by the constructor.
            return EmpName;
        }

        public EmpList()
        {
        }

        /// <summary>
        /// IsDbGenerated means the database supplies the key on insert, so a new EmpList holds 0
        /// until then.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmpId", DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int EmpId
        {
            get
            {
                return this._EmpId;
            }
            set
            {
                if ((this._EmpId != value))
                {
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("EmpId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmpName", DbType = "NVarChar(257) NOT NULL", CanBeNull = false)]
        public string EmpName
        {
            get
            {
                return this._EmpName;
            }
            set
            {
                // The guard suppresses both events when the value is the same, so reassigning an
                // identical name is not seen as an edit.
                if ((this._EmpName != value))
                {
                    this.SendPropertyChanging();
                    this._EmpName = value;
                    this.SendPropertyChanged("EmpName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResIni", DbType = "NVarChar(52)")]
        public string ResIni
        {
            get
            {
                return this._ResIni;
            }
            set
            {
                if ((this._ResIni != value))
                {
                    this.SendPropertyChanging();
                    this._ResIni = value;
                    this.SendPropertyChanged("ResIni");
                }
            }
        }

        /// <summary>
        /// IsActive and SortOrder are NOT NULL columns mapped to non-nullable types, so on a new
        /// object they default to false and 0.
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserAcountType", DbType = "Int")]
        public System.Nullable<int> UserAcountType
        {
            get
            {
                return this._UserAcountType;
            }
            set
            {
                // The nullable comparison is lifted: null to null raises nothing, while null to
                // any number raises both events.
                if ((this._UserAcountType != value))
                {
                    this.SendPropertyChanging();
                    this._UserAcountType = value;
                    this.SendPropertyChanged("UserAcountType");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SortOrder", DbType = "Int NOT NULL")]
        public int SortOrder
        {
            get
            {
                return this._SortOrder;
            }
            set
            {
                if ((this._SortOrder != value))
                {
                    this.SendPropertyChanging();
                    this._SortOrder = value;
                    this.SendPropertyChanged("SortOrder");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Fires only when a handler is attached. It runs before the field changes, so a listener
        /// can still read the old value.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Fires after the write and carries the name of the changed property.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
