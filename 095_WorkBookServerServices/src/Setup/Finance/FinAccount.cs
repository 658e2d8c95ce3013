/*
 * Maps one row of the dbo.FinAccount table to an object for LINQ to SQL, holding an account's id,
 * company id, number, description and type. Each property setter stores a new value only when it
 * differs from the current one, raising PropertyChanging before the store and PropertyChanged
 * after it, so a DataContext or a bound view can follow edits. AccId is assigned by the database
 * on insert and copied back into the object afterwards. ToString joins number and description for
 * display, and unlike FinAcc, which names the same table, this type carries no links to journal
 * headers.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.Setup.Finance
{
    /// <summary>
    /// Maps the class to dbo.FinAccount; FinAcc in FinClasses.cs names the same table with the same
    /// five columns.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinAccount")]
    public class FinAccount : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One instance with an empty property name is reused for every PropertyChanging event, so
        /// raising it allocates nothing; listeners learn that the object is about to change but not
        /// which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Joins number and description with a dash, e.g. AccNo "1000" and AccDesc "Cash" give
        /// "1000 - Cash"; a null part becomes an empty string in the concatenation, so a fresh
        /// object gives " - ".
        /// </summary>
        public override string ToString()
        {
            return AccNo + " - " + AccDesc;
        }

        private int _AccId;

        private int _CompId;

        private string _AccNo;

        private string _AccDesc;

        private int _AccType;

        public FinAccount()
        {
        }

        /// <summary>
        /// The database generates the identity value, and AutoSync.OnInsert makes LINQ to SQL read
        /// it back into _AccId after the row is inserted, so on a new object the field stays 0
        /// until then.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int AccId
        {
            get
            {
                return this._AccId;
            }
            set
            {
                // Setting the value it already holds raises no events; only a real change notifies
                // listeners.
                if ((this._AccId != value))
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("AccId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int NOT NULL")]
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
        /// NOT NULL and CanBeNull = false describe the column; the setter makes no null check of
        /// its own, and != compares strings by value, ordinally.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccNo", DbType = "nvarchar(50) NOT NULL", CanBeNull = false)]
        public string AccNo
        {
            get
            {
                return this._AccNo;
            }
            set
            {
                if ((this._AccNo != value))
                {
                    this.SendPropertyChanging();
                    this._AccNo = value;
                    this.SendPropertyChanged("AccNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccDesc", DbType = "nvarchar(200) NOT NULL", CanBeNull = false)]
        public string AccDesc
        {
            get
            {
                return this._AccDesc;
            }
            set
            {
                if ((this._AccDesc != value))
                {
                    this.SendPropertyChanging();
                    this._AccDesc = value;
                    this.SendPropertyChanged("AccDesc");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccType", DbType = "Int NOT NULL")]
        public int AccType
        {
            get
            {
                return this._AccType;
            }
            set
            {
                if ((this._AccType != value))
                {
                    this.SendPropertyChanging();
                    this._AccType = value;
                    this.SendPropertyChanged("AccType");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called before each field is overwritten, so a listener still sees the old state; with no
        /// subscribers nothing is raised.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raised after the store with the property's name in a new args object each time; the null
        /// check skips the call when nobody subscribes.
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
