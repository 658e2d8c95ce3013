/*
 * Holds one row of dbo.PayModeDb as a LINQ to SQL entity with a generated id, a number, a name, a
 * company number and an active flag. Change tracking rests on the two notification events: each
 * setter leaves state and listeners untouched when the value is unchanged, and otherwise brackets
 * the field write with a changing notice before and a changed notice naming the property after.
 * ToString joins number and name for display.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.Setup.Finance
{
    [Table(Name = "dbo.PayModeDb")]
    public class PayModeDb : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared across all instances; the empty name signals a change without naming which
        /// property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _DbPayModeId;

        private string _DbPayModeNo;

        private string _DbPayModeName;

        private int _CompId;

        private bool _IsActive;

        /// <summary>
        /// For number "CSH" and name "Cash" this gives "CSH - Cash"; a null part is formatted as
        /// empty text, so a fresh object shows " - ".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} - {1}", DbPayModeNo, DbPayModeName);
        }



        /// <summary>
        /// Required by LINQ to SQL to create objects when reading rows; fields keep their defaults
        /// of 0, null and false.
        /// </summary>
        public PayModeDb()
        {
        }

        /// <summary>
        /// Filled by the database on insert and synced back by AutoSync.OnInsert; until then it
        /// reads 0.
        /// </summary>
        [Column(Storage = "_DbPayModeId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int DbPayModeId
        {
            get
            {
                return this._DbPayModeId;
            }
            set
            {
                if ((this._DbPayModeId != value))
                {
                    this.SendPropertyChanging();
                    this._DbPayModeId = value;
                    this.SendPropertyChanged("DbPayModeId");
                }
            }
        }

        /// <summary>
        /// Mapped to a column of at most 20 characters that may not be null.
        /// </summary>
        [Column(Storage = "_DbPayModeNo", DbType = "nvarchar(20) NOT NULL", CanBeNull = false)]
        public string DbPayModeNo
        {
            get
            {
                return this._DbPayModeNo;
            }
            set
            {
                if ((this._DbPayModeNo != value))
                {
                    this.SendPropertyChanging();
                    this._DbPayModeNo = value;
                    this.SendPropertyChanged("DbPayModeNo");
                }
            }
        }

        [Column(Storage = "_DbPayModeName", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
        public string DbPayModeName
        {
            get
            {
                return this._DbPayModeName;
            }
            set
            {
                if ((this._DbPayModeName != value))
                {
                    this.SendPropertyChanging();
                    this._DbPayModeName = value;
                    this.SendPropertyChanged("DbPayModeName");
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
        /// A bool defaults to false, so a newly created object is inactive until this is set to
        /// true.
        /// </summary>
        [Column(Storage = "_IsActive", DbType = "Bit NOT NULL")]
        public bool IsActive
        {
            get
            {
                return this._IsActive;
            }
            set
            {
                // Writing the value it already holds raises no events, so the object is not
                // treated as modified.
                if ((this._IsActive != value))
                {
                    this.SendPropertyChanging();
                    this._IsActive = value;
                    this.SendPropertyChanged("IsActive");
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

        /// <summary>
        /// Builds fresh arguments on each call because the name differs per property, unlike the
        /// shared changing arguments.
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
