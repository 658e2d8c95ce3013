/*
 * Maps rows of dbo.Lang, a language keyed by LCID with a name and two flags, for LINQ to SQL
 * change tracking and data binding. Each setter compares the new value with its field. Only on a
 * difference does it raise PropertyChanging, write the field and raise PropertyChanged with the
 * property name. The class has no associations, so no setter has to guard a key.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics.CodeAnalysis;
using System.Linq.Expressions;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.JobBook.JobPrice
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Lang")]
    public class Lang : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared, empty-named args instance serves every changing event, so listeners learn
        /// that a change is coming but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _LCID;
        
        private string _LangName;
        
        private bool _IsTranslated;
        
        private bool _ExtUse;

        /// <summary>
        /// A null name, before LangName is set, gives an empty string.
        /// </summary>
        public override string ToString()
        {
            return LangName ?? String.Empty;
        }

        public Lang()
        {
        }

        /// <summary>
        /// LCID is the primary key and is not database-generated, so the caller supplies it. LINQ
        /// to SQL does not accept a changed key on an entity it is already tracking.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int LCID
        {
            get
            {
                return this._LCID;
            }
            set
            {
                // Equal values return early, so no events fire and the row is not marked as
                // modified.
                if ((this._LCID != value))
                {
                    // Raised before the write so that a snapshot taken by a listener holds the old
                    // value.
                    this.SendPropertyChanging();
                    this._LCID = value;
                    this.SendPropertyChanged("LCID");
                }
            }
        }
        
        /// <summary>
        /// The NOT NULL column and CanBeNull=false mean LangName must be set before insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
        public string LangName
        {
            get
            {
                return this._LangName;
            }
            set
            {
                if ((this._LangName != value))
                {
                    this.SendPropertyChanging();
                    this._LangName = value;
                    this.SendPropertyChanged("LangName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTranslated", DbType="Bit NOT NULL")]
        public bool IsTranslated
        {
            get
            {
                return this._IsTranslated;
            }
            set
            {
                if ((this._IsTranslated != value))
                {
                    this.SendPropertyChanging();
                    this._IsTranslated = value;
                    this.SendPropertyChanged("IsTranslated");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtUse", DbType="Bit NOT NULL")]
        public bool ExtUse
        {
            get
            {
                return this._ExtUse;
            }
            set
            {
                if ((this._ExtUse != value))
                {
                    this.SendPropertyChanging();
                    this._ExtUse = value;
                    this.SendPropertyChanged("ExtUse");
                }
            }
        }

        #region INotifyPropertyChanging Members

        [field: SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification="Code generated.")]
        [field: SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers", Justification="Code generated.")]
        public event PropertyChangingEventHandler PropertyChanging;
        #endregion


        #region INotifyPropertyChanged Members

        [field: SuppressMessage("Microsoft.Design", "CA1033:InterfaceMethodsShouldBeCallableByChildTypes", Justification="Code generated.")]
        [field: SuppressMessage("Microsoft.Security", "CA2109:ReviewVisibleEventHandlers", Justification="Code generated.")]
        public event PropertyChangedEventHandler PropertyChanged;
        
        #endregion
        
        /// <summary>
        /// Nothing is raised when no handler is attached. The method is virtual so a subclass can
        /// change how notifications are sent.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Each call allocates args that carry the property name, so handlers can tell which column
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
