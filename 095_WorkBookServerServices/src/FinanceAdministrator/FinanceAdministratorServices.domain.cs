/*
 * Maps rows of the dbo.acAccTypeExpanded table to objects through LINQ to SQL attributes and
 * reports each change to listeners. Every property setter follows the same path: it compares the
 * new value with the stored field and stops if they are equal; otherwise it raises
 * PropertyChanging, writes the field, then raises PropertyChanged with the property's name. A
 * DataContext tracking the object can listen to these events to know which entities are dirty. Id
 * is the only column marked as primary key, and it identifies the row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
namespace WorkBook.Server.Services.FinanceAdministrator
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.acAccTypeExpanded")]
    public class acAccTypeExpanded : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name is reused for every PropertyChanging
        /// event, so listeners learn that something is about to change but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private System.Nullable<int> _AccType;

        private string _AccTypeDescr;

        private string _NameCol;

        private System.Nullable<int> _SortNo;

        /// <summary>
        /// Not nullable, unlike the other int fields, so a new object starts with Id 0 until it is
        /// set or loaded.
        /// </summary>
        private int _Id;

        public acAccTypeExpanded()
        {
        }

        // Column Atributes for AccType
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccType", DbType = "Int")]
        public System.Nullable<int> AccType
        {
            get
            {
                return this._AccType;
            }
            set
            {
                // On Nullable<int> the != is false when both sides are null, so assigning null
                // over null raises no events.
                if ((this._AccType != value))
                {
                    // Raised before the field is written, so a listener still sees the old value
                    // and can record it.
                    this.SendPropertyChanging();
                    this._AccType = value;
                    this.SendPropertyChanged("AccType");
                }
            }
        }

        // Column Atributes for AccTypeDescr
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccTypeDescr", DbType = "NVarChar(MAX)")]
        public string AccTypeDescr
        {
            get
            {
                return this._AccTypeDescr;
            }
            set
            {
                // The string != operator compares text, so assigning an equal string held in a
                // different instance raises no events.
                if ((this._AccTypeDescr != value))
                {
                    this.SendPropertyChanging();
                    this._AccTypeDescr = value;
                    this.SendPropertyChanged("AccTypeDescr");
                }
            }
        }

        // Column Atributes for NameCol
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NameCol", DbType = "NVarChar(MAX)")]
        public string NameCol
        {
            get
            {
                return this._NameCol;
            }
            set
            {
                if ((this._NameCol != value))
                {
                    this.SendPropertyChanging();
                    this._NameCol = value;
                    this.SendPropertyChanged("NameCol");
                }
            }
        }

        // Column Atributes for SortNo
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SortNo", DbType = "Int")]
        public System.Nullable<int> SortNo
        {
            get
            {
                return this._SortNo;
            }
            set
            {
                if ((this._SortNo != value))
                {
                    this.SendPropertyChanging();
                    this._SortNo = value;
                    this.SendPropertyChanged("SortNo");
                }
            }
        }

        // Column Atributes for Id
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Id", Storage = "_Id", IsPrimaryKey = true)]
        public int Id
        {
            get
            {
                return this._Id;
            }
            set
            {
                // Same pattern as the other setters, applied to the primary key column.
                if ((this._Id != value))
                {
                    this.SendPropertyChanging();
                    this._Id = value;
                    this.SendPropertyChanged("Id");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            // With no subscribers, for example on an object no DataContext is tracking, the
            // notification is skipped.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new args object is created on each call so it carries the name of the changed
                // property.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
