/*
 * Maps each row of the dbo.ActPrice table to an object with four columns: a tinyint key, a
 * required name and two bit flags. Every setter compares the new value with the stored one and,
 * only when they differ, raises PropertyChanging, writes the field, then raises PropertyChanged
 * with the property's name. The two protected Send methods are the only place these events fire,
 * so a LINQ to SQL DataContext or a bound view can observe edits.
 */
using System;
using System.ComponentModel;

namespace WorkBook.Server.Services.JobBook.FetchData
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.ActPrice")]
    public class ActPrice : INotifyPropertyChanging, INotifyPropertyChanged
    {

        /// <summary>
        /// One shared instance with an empty property name is reused for every PropertyChanging
        /// event, so listeners learn that something is about to change but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Backs the primary key; as a tinyint column and a C# byte it can hold only 0 to 255.
        /// </summary>
        private byte _ActPriceID;

        private string _ActPriceName;

        private bool _ActPriceDefault;

        private bool _ActPriceActiv;

        public ActPrice()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ActPriceID", DbType = "TinyInt NOT NULL", IsPrimaryKey = true)]
        public byte ActPriceID
        {
            get
            {
                return this._ActPriceID;
            }
            set
            {
                // Assigning the value already held raises no events, so setting it again does not
                // look like an edit to listeners.
                if ((this._ActPriceID != value))
                {
                    // Raised before the field is written, so a listener can still read the old
                    // value at this point.
                    this.SendPropertyChanging();
                    this._ActPriceID = value;
                    this.SendPropertyChanged("ActPriceID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ActPriceName", DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string ActPriceName
        {
            get
            {
                return this._ActPriceName;
            }
            set
            {
                if ((this._ActPriceName != value))
                {
                    this.SendPropertyChanging();
                    this._ActPriceName = value;
                    this.SendPropertyChanged("ActPriceName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ActPriceDefault", DbType = "Bit NOT NULL")]
        public bool ActPriceDefault
        {
            get
            {
                return this._ActPriceDefault;
            }
            set
            {
                if ((this._ActPriceDefault != value))
                {
                    this.SendPropertyChanging();
                    this._ActPriceDefault = value;
                    this.SendPropertyChanged("ActPriceDefault");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ActPriceActiv", DbType = "Bit NOT NULL")]
        public bool ActPriceActiv
        {
            get
            {
                return this._ActPriceActiv;
            }
            set
            {
                if ((this._ActPriceActiv != value))
                {
                    this.SendPropertyChanging();
                    this._ActPriceActiv = value;
                    this.SendPropertyChanged("ActPriceActiv");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a subclass can change how notifications are raised; the null check skips the
        /// call when nothing has subscribed.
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
