/*
 * Maps rows of the dbo.RessSel table for LINQ to SQL, with SelID as the primary key and SelNavn as
 * a required text column. When a setter receives a different value, it raises PropertyChanging
 * before storing it and PropertyChanged with the property name afterwards. This lets a DataContext
 * that tracks the object record the original values and notice the edit.
 */
namespace WorkBook.Server.Services.SchedulingBook
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.RessSel")]
    public class RessSel : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One shared instance with an empty property name is reused for every PropertyChanging
        /// event, so nothing is allocated per change. Handlers cannot tell from it which property
        /// is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _SelID;

        private string _SelNavn;

        public RessSel()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SelID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int SelID
        {
            get
            {
                return this._SelID;
            }
            set
            {
                if ((this._SelID != value))
                {
                    // Raised before the assignment so that listeners can still read the old value.
                    this.SendPropertyChanging();
                    this._SelID = value;
                    // Raised after the assignment with the property's name, so listeners read the
                    // new value.
                    this.SendPropertyChanged("SelID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SelNavn", DbType = "VarChar(250) NOT NULL", CanBeNull = false)]
        public string SelNavn
        {
            get
            {
                return this._SelNavn;
            }
            set
            {
                if ((this._SelNavn != value))
                {
                    this.SendPropertyChanging();
                    this._SelNavn = value;
                    this.SendPropertyChanged("SelNavn");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a subclass can change how change events are raised. Nothing is raised when no
        /// handler is attached.
        /// </summary>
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
