/*
 * Holds one contact entry for LINQ to SQL: an integer key, RessId, and a name, RessName, declared
 * as a non-null column. Both setters follow one pattern. When the new value differs,
 * PropertyChanging is raised, the field is written, and then PropertyChanged is raised with the
 * property's name. ToString returns the name, so an entry shown through ToString displays its name
 * rather than the type name.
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

namespace WorkBook.Server.Services.Setup.Portal
{
    #region Entity Classes

    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class NewContactList : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Reused for every PropertyChanging event, which therefore names no property.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Returns null until RessName is assigned, because the field has no initial value.
        /// </summary>
        public override string ToString()
        {
            return RessName;
        }

        private int _RessId;
        
        private string _RessName;
        
        public NewContactList()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessId", IsPrimaryKey=true)]
        public int RessId 
        {
            get
            {
                return this._RessId;
            }
            set
            {
                if ((this._RessId != value))
                {
                    this.SendPropertyChanging();
                    this._RessId = value;
                    this.SendPropertyChanged("RessId");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false tells the mapping that the column holds no nulls; the setter itself does
        /// not reject null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RessName", CanBeNull=false)]
        public string RessName
        {
            get
            {
                return this._RessName;
            }
            set
            {
                // The string != operator compares contents, so assigning an equal string from
                // another instance raises no events.
                if ((this._RessName != value))
                {
                    this.SendPropertyChanging();
                    this._RessName = value;
                    this.SendPropertyChanged("RessName");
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
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            // Each PropertyChanged call allocates new arguments carrying the property name, such
            // as "RessName", so listeners can tell which value changed.
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    #endregion
}
