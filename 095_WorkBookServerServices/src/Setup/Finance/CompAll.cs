/*
 * Maps dbo.Comp rows, each a company number and name, as a LINQ to SQL entity with change
 * notification. Setters skip equal values. Otherwise they call the partial Changing hook, raise
 * PropertyChanging, store the field, raise PropertyChanged with the property name and call the
 * Changed hook.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.Setup.Finance
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Comp")]
    public partial class CompAll : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _CompID;

        private string _CompName;

        #region // ToString //
        /// <summary>
        /// Returns only the company name, or null if it has not been set.
        /// </summary>
        public override string ToString()
        {
            return CompName;
        }
        #endregion
        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnCompIDChanging(int value);
        partial void OnCompIDChanged();
        partial void OnCompNameChanging(string value);
        partial void OnCompNameChanged();
        #endregion

        public CompAll()
        {
            OnCreated();
        }

        /// <summary>
        /// Unlike the identity keys of the other setup entities, this key is not generated by the
        /// database. The caller must assign CompID before an insert; an unassigned key stays 0.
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
                    this.OnCompIDChanging(value);
                    this.SendPropertyChanging();
                    this._CompID = value;
                    this.SendPropertyChanged("CompID");
                    this.OnCompIDChanged();
                }
            }
        }

        /// <summary>
        /// Declared NVarChar(250) NOT NULL, but the setter accepts null and any length without
        /// checking.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompName", DbType = "NVarChar(250) NOT NULL", CanBeNull = false)]
        public string CompName
        {
            get
            {
                return this._CompName;
            }
            set
            {
                if ((this._CompName != value))
                {
                    this.OnCompNameChanging(value);
                    this.SendPropertyChanging();
                    this._CompName = value;
                    this.SendPropertyChanged("CompName");
                    this.OnCompNameChanged();
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging only when a handler has subscribed; otherwise the call does
        /// nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// This method is virtual, so a derived class can change how notification is raised. Each
        /// call builds new arguments that name the property.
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
