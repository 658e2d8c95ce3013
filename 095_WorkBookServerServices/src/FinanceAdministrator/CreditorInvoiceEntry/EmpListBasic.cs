/*
 * Maps rows of the database object dbo.EmpListBasic onto instances through LINQ to SQL mapping
 * attributes, one property per column. Every setter follows one pattern: it compares the incoming
 * value with the backing field and, only when they differ, raises PropertyChanging, stores the
 * value, then raises PropertyChanged with the property's name. PropertyChanging is raised before
 * the store so a tracking DataContext can capture the prior state first. Reordering these three
 * steps would break that tracking.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EmpListBasic")]
    public class EmpListBasic : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared event-args object is passed to every PropertyChanging notification, so no
        /// allocation happens per change, but handlers cannot tell from it which property is about
        /// to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _EmpId;

        private string _EmpName;

        private string _ResIni;

        private bool _IsActive;

        private System.Nullable<int> _UserAcountType;

        private int _SortOrder;

        /// <summary>
        /// Renders the object as its EmpName, so the text is null when no name has been set.
        /// </summary>
        public override string ToString() { return this.EmpName; }

        public EmpListBasic()
        {
        }

        /// <summary>
        /// The database generates this identity key. IsDbGenerated with AutoSync.OnInsert makes
        /// LINQ to SQL leave it out of the INSERT and copy the generated value back afterwards, so
        /// a new instance reads 0 until it is inserted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int EmpId
        {
            get
            {
                return this._EmpId;
            }
            set
            {
                // Equal values short-circuit, so assigning the current value raises no events and
                // records no change.
                if ((this._EmpId != value))
                {
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("EmpId");
                }
            }
        }

        /// <summary>
        /// The column is declared NOT NULL with CanBeNull=false, unlike ResIni below, which maps a
        /// nullable column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpName", DbType="NVarChar(257) NOT NULL", CanBeNull=false)]
        public string EmpName
        {
            get
            {
                return this._EmpName;
            }
            set
            {
                if ((this._EmpName != value))
                {
                    this.SendPropertyChanging();
                    this._EmpName = value;
                    this.SendPropertyChanged("EmpName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResIni", DbType="NVarChar(52)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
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

        /// <summary>
        /// The lifted != on Nullable&lt;int&gt; treats null and any number as different, so
        /// switching between null and 0 still raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserAcountType", DbType="Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SortOrder", DbType="Int NOT NULL")]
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
        
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Builds new event args carrying the property name, so subscribers can tell which property
        /// changed.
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
