/*
 * Maps rows of the dbo.Act table to objects that LINQ to SQL can load, track and write back, with
 * one property per column. Each property setter compares the new value with the stored field. Only
 * on a difference does it raise PropertyChanging, write the field, then raise PropertyChanged with
 * the property's name. The change tracker and any bound UI learn of edits only through these two
 * events. ToString builds a display label from the key and the text.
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
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Act")]
    public class Act : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging event, so
        /// listeners learn that some property is about to change but not which one. LINQ to SQL's
        /// change tracker only needs this signal to snapshot the original values before the first
        /// edit.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _AID;
        
        private string _ActTxt;
        
        private bool _AllowMatReg;
        
        private bool _IsActive;

        private bool _InvoiceOnAccountEnabled;

        public override string ToString()
        {
            // Example: AID 7 with ActTxt "Design" gives "7 - Design". With ActTxt null only "7" is
            // returned, with no trailing separator.
            return AID.ToString() + ( ActTxt != null ? " - " + ActTxt.ToString() : String.Empty );
        }

        public Act()
        {
        }

        /// <summary>
        /// The key is not marked as database-generated, so the caller must assign AID before
        /// insert; otherwise it stays 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int AID
        {
            get
            {
                return this._AID;
            }
            set
            {
                // Assigning the value already held returns early with no events, so the entity is
                // not marked as modified.
                if ((this._AID != value))
                {
                    // Changing is raised before the field is written so that a listener taking a
                    // snapshot still sees the old value.
                    this.SendPropertyChanging();
                    this._AID = value;
                    this.SendPropertyChanged("AID");
                }
            }
        }
        
        /// <summary>
        /// ActTxt is the only nullable column in this table; AID and the three flags are declared
        /// NOT NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActTxt", DbType="nvarchar(2000)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowMatReg", DbType="Bit NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceOnAccountEnabled", DbType="bit NOT NULL")]
        public bool InvoiceOnAccountEnabled
        {
            get
            {
                return this._InvoiceOnAccountEnabled;
            }
            set
            {
                if ((this._InvoiceOnAccountEnabled != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceOnAccountEnabled = value;
                    this.SendPropertyChanged("InvoiceOnAccountEnabled");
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
        /// Nothing is raised when no handler is attached. The method is protected and virtual so a
        /// subclass can intercept notifications.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// A new args object carries the property name, so handlers can tell which column changed,
        /// unlike the shared changing args.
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
