/*
 * Maps rows of the dbo.RessSel table to objects through LINQ to SQL attributes, with each column
 * held in a private field named after it. Each setter compares against the stored value and acts
 * only on a real change. It raises PropertyChanging before writing the field and PropertyChanged
 * after, so a listener can look at the old state before it is overwritten.
 */
using System;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.JobBook.JobExpenditure
{

    [Table(Name = "dbo.RessSel")]
    public class CompanyExp : INotifyPropertyChanging, INotifyPropertyChanged
    {
        #region Properties
        /// <summary>
        /// SelID is the primary key. When LINQ to SQL loads a row, it writes to the Storage field
        /// directly, so loading raises none of these events.
        /// </summary>
        [Column(Name = "SelID", Storage = "_SelID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int CompanyId
        {
            get { return this._SelID; }
            set
            {
                if ((this._SelID != value))
                {
                    this.SendPropertyChanging();
                    this._SelID = value;
                    this.SendPropertyChanged("CompanyId");
                }
            }
        }

        [Column(Name = "SelNavn", Storage = "_SelNavn", DbType = "nvarchar(250) NOT NULL", CanBeNull = false)]
        public string CompanyName
        {
            get { return this._SelNavn; }
            set
            {
                // String != compares by value, so assigning an equal string raises no events.
                if ((this._SelNavn != value))
                {
                    this.SendPropertyChanging();
                    this._SelNavn = value;
                    this.SendPropertyChanged("CompanyName");
                }
            }
        }

        [Column(Name = "AktivFlg", Storage = "_AktivFlg", DbType = "Bit NOT NULL")]
        public bool IsActive
        {
            get { return this._AktivFlg; }
            set
            {
                if ((this._AktivFlg != value))
                {
                    this.SendPropertyChanging();
                    this._AktivFlg = value;
                    this.SendPropertyChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// Unlike SelNavn, this column is not marked CanBeNull = false, so null is a valid value
        /// here.
        /// </summary>
        [Column(Name = "Initial", Storage = "_Initial", DbType = "nvarchar(6)")]
        public string Initials
        {

            get { return this._Initial; }
            set
            {
                if ((this._Initial != value))
                {
                    this.SendPropertyChanging();
                    this._Initial = value;
                    this.SendPropertyChanged("Initials");
                }
            }
        }
        #endregion

        #region Variables
        private int _SelID;
        private string _SelNavn;
        private bool _AktivFlg;
        private string _Initial;
        #endregion

        /// <summary>
        /// Passes one shared args object whose property name is empty, so listeners learn that the
        /// object is changing but not which property.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds new args on each call carrying the given name, such as "IsActive".
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Static, so every instance shares this single allocation.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
    }

}
