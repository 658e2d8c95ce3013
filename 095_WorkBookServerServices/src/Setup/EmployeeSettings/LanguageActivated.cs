/*
 * Maps a row of the dbo.LanguageActivated table to an object for LINQ to SQL, holding a single
 * integer primary key, LCID. Setting LCID to a new value raises PropertyChanging before the field
 * is written and PropertyChanged after it. Change tracking therefore sees the old value first and
 * then the new one.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;
using ServiceStack.Configuration;
using ServiceStack.ServiceHost;
using ServiceStack.ServiceInterface;
using ServiceStack.DataAnnotations;
using ServiceStack.Text;
using WorkBook;
using Column = System.Data.Linq.Mapping.ColumnAttribute;
using Association = System.Data.Linq.Mapping.AssociationAttribute;
using DataContext = System.Data.Linq.DataContext;
using Table = System.Data.Linq.Mapping.TableAttribute;
using ServiceStack.ServiceInterface.Auth;
using WorkBook.Server.Services.Setup.Portal;

namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
    #region Entity Classes

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LanguageActivated")]
    public class LanguageActivated : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared argument object is passed with every PropertyChanging event, so these
        /// notifications carry no property name and allocate nothing per change.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
        
        private int _LCID;
        
        public LanguageActivated()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int LCID
        {
            get
            {
                return this._LCID;
            }
            set
            {
                // Assigning the value already held raises neither event; for example, setting LCID
                // to 1033 twice notifies only on the first assignment.
                if ((this._LCID != value))
                {
                    // Raised before the write so that a listener can still read the old key value.
                    this.SendPropertyChanging();
                    this._LCID = value;
                    this.SendPropertyChanged("LCID");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            // With no subscribers the event field is null, and the call is skipped.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new argument object naming the changed property is built for each call.
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    #endregion
}
