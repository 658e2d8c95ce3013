/*
 * Maps rows of the dbo.FldMain table to an entity holding an integer primary key and an integer
 * RessTypeID column. Each setter raises PropertyChanging, writes the backing field, then raises
 * PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace WorkBook.Agent.Logic.DefaultAgents.StorageScannerEntities
{
    [Table(Name = "dbo.FldMain")]
    public class FldMain : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private int _mFldID;

        private int _RessTypeID;

        public FldMain()
        {
        }

        [Column(Storage = "_mFldID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int mFldID
        {
            get
            {
                return _mFldID;
            }
            set
            {
                // Assigning the value already held raises neither event, so listeners see only
                // real changes.
                if (_mFldID != value)
                {
                    // Raised before the write so a listener can still read the old value.
                    SendPropertyChanging();
                    _mFldID = value;
                    SendPropertyChanged("mFldID");
                }
            }
        }

        [Column(Storage = "_RessTypeID", DbType = "Int NOT NULL")]
        public int RessTypeID
        {
            get
            {
                return _RessTypeID;
            }
            set
            {
                if (_RessTypeID != value)
                {
                    SendPropertyChanging();
                    _RessTypeID = value;
                    SendPropertyChanged("RessTypeID");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging()
        {
            // With no subscribers the event is null, so the check prevents a null invocation.
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// One static instance is reused by every changing notification instead of allocating new
        /// arguments per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
    }
}
