/*
 * Maps a settings row for LINQ to SQL, with Name as the non-null primary key and Value as a plain
 * string column. Each setter compares first and, only on a real change, raises PropertyChanging
 * before storing and PropertyChanged with the property name after, so a DataContext or bound UI
 * sees the change in that order.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Authentication
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class AppSetting : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared args instance is raised for every pending change, so handlers learn only that
        /// some property on this object is about to change, not which one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private string _Name;
        private string _Value;
        public AppSetting()
        {
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", CanBeNull=false, IsPrimaryKey=true)]
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                // Strings compare by value here, so assigning an equal string raises no events,
                // while going from null to any string counts as a change.
                if ((this._Name != value))
                {
                    this.SendPropertyChanging();
                    this._Name = value;
                    this.SendPropertyChanged("Name");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Value")]
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                if ((this._Value != value))
                {
                    this.SendPropertyChanging();
                    this._Value = value;
                    this.SendPropertyChanged("Value");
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
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
