/*
 * Maps one row of the dbo.RepLayoutControlText table for LINQ to SQL and reports each real change
 * through the two property-change events. Every setter compares the incoming value with its field.
 * Only when they differ does it raise PropertyChanging, store the value and then raise
 * PropertyChanged with the property's name. The Storage names let the mapper load rows straight
 * into the fields, so loading raises no events; only later assignments through the setters do.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace WorkBook.Report.Server
{
    [Table(Name = "dbo.RepLayoutControlText")]
    public class RepLayoutControlText : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging event. A
        /// handler learns that some column of this object is about to change, but not which one.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ControlId;

        private int _LayoutId;

        private string _ControlName;

        private string _SourceText;

        private System.Nullable<int> _BuildNo;

        public RepLayoutControlText()
        {
        }

        /// <summary>
        /// The database assigns ControlId on insert, and AutoSync.OnInsert copies the new identity
        /// back into _ControlId afterwards; until then a new object holds 0 here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ControlId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ControlId
        {
            get
            {
                return this._ControlId;
            }
            set
            {
                if ((this._ControlId != value))
                {
                    this.SendPropertyChanging();
                    this._ControlId = value;
                    this.SendPropertyChanged("ControlId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LayoutId", DbType = "Int")]
        public int LayoutId
        {
            get
            {
                return this._LayoutId;
            }
            set
            {
                if ((this._LayoutId != value))
                {
                    this.SendPropertyChanging();
                    this._LayoutId = value;
                    this.SendPropertyChanged("LayoutId");
                }
            }
        }

        /// <summary>
        /// CanBeNull = false marks the column as required for the mapper, but the setter itself
        /// still accepts null and only checks that the value differs.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ControlName", DbType = "NVarChar(128)", CanBeNull = false)]
        public string ControlName
        {
            get
            {
                return this._ControlName;
            }
            set
            {
                if ((this._ControlName != value))
                {
                    this.SendPropertyChanging();
                    this._ControlName = value;
                    this.SendPropertyChanged("ControlName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SourceText", DbType = "NVarChar(500)")]
        public string SourceText
        {
            get
            {
                return this._SourceText;
            }
            set
            {
                if ((this._SourceText != value))
                {
                    this.SendPropertyChanging();
                    this._SourceText = value;
                    this.SendPropertyChanged("SourceText");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_BuildNo", DbType = "Int")]
        public System.Nullable<int> BuildNo
        {
            get
            {
                return this._BuildNo;
            }
            set
            {
                if ((this._BuildNo != value))
                {
                    this.SendPropertyChanging();
                    this._BuildNo = value;
                    this.SendPropertyChanged("BuildNo");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raised before the field is overwritten so that a listener, such as the LINQ to SQL
        /// change tracker, can still read the old values; moving this call after the assignment
        /// would show listeners the new state instead.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A new argument object is created on each call because each one carries the property
        /// name; with no subscribers, nothing is raised.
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
