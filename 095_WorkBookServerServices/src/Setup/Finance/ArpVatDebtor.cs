/*
 * Maps one row of the dbo.ArpVat table to an object that LINQ to SQL can load, track and save: a
 * database-generated key, a company number, a short code and a name. Each setter compares the new
 * value with its field and, only if they differ, raises PropertyChanging before the write and
 * PropertyChanged with the property name after it.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.Setup.Finance
{
    [Table(Name = "dbo.ArpVat")]
    public class ArpVatDebtor : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One instance is shared by every object; its empty property name tells listeners only
        /// that some value is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _ArpVatId;

        private int _CompId;

        private string _ArpVatCd;

        private string _ArpVatName;

        /// <summary>
        /// Shows the name alone, so bound lists display it; it returns null until ArpVatName is
        /// set.
        /// </summary>
        public override string ToString()
        {
            return ArpVatName;
        }


        /// <summary>
        /// LINQ to SQL builds rows through this parameterless constructor; a new object starts with
        /// both ints at 0 and both strings null.
        /// </summary>
        public ArpVatDebtor()
        {
        }

        /// <summary>
        /// The database assigns this key on insert, and AutoSync.OnInsert copies it back into the
        /// object afterwards, so it reads 0 before then.
        /// </summary>
        [Column(Storage = "_ArpVatId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ArpVatId
        {
            get
            {
                return this._ArpVatId;
            }
            set
            {
                if ((this._ArpVatId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpVatId = value;
                    this.SendPropertyChanged("ArpVatId");
                }
            }
        }

        [Column(Storage = "_CompId", DbType = "Int NOT NULL")]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        /// <summary>
        /// String inequality compares text, so assigning equal text raises no events; the column
        /// holds at most 10 characters.
        /// </summary>
        [Column(Storage = "_ArpVatCd", DbType = "nvarchar(10) NOT NULL", CanBeNull = false)]
        public string ArpVatCd
        {
            get
            {
                return this._ArpVatCd;
            }
            set
            {
                if ((this._ArpVatCd != value))
                {
                    this.SendPropertyChanging();
                    this._ArpVatCd = value;
                    this.SendPropertyChanged("ArpVatCd");
                }
            }
        }

        [Column(Storage = "_ArpVatName", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
        public string ArpVatName
        {
            get
            {
                return this._ArpVatName;
            }
            set
            {
                if ((this._ArpVatName != value))
                {
                    this.SendPropertyChanging();
                    this._ArpVatName = value;
                    this.SendPropertyChanged("ArpVatName");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// Runs before the field changes, so a subscribed tracker can still read the old value;
        /// with no handler attached nothing is raised.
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
