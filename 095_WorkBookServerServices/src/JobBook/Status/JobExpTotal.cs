/*
 * Maps the dbo.JobExpTotal table as a change-tracked entity keyed by JobID, with two nullable
 * money amounts. Each setter raises PropertyChanging before and PropertyChanged after storing a
 * differing value, which lets an attached DataContext record the original state before the field
 * changes.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace WorkBook.Server.Services.JobBook.Status
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobExpTotal")]
    public class JobExpTotal : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One args instance is shared by all changing notifications, so they carry no per-property
        /// detail.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private int _JobID;
        private System.Nullable<decimal> _VendCost;
        private System.Nullable<decimal> _InvTotal;
        public JobExpTotal()
        {
        }
        /// <summary>
        /// As the primary key, JobID identifies the row when updates or deletes are submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int JobID
        {
            get
            {
                return this._JobID;
            }
            set
            {
                if ((this._JobID != value))
                {
                    this.SendPropertyChanging();
                    this._JobID = value;
                    this.SendPropertyChanged("JobID");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VendCost", DbType="Money")]
        public System.Nullable<decimal> VendCost
        {
            get
            {
                return this._VendCost;
            }
            set
            {
                // Lifted decimal comparison: changing null to 0 is a change and raises both
                // events, while changing 0 to 0.00 compares equal and raises nothing, so the
                // stored value keeps its earlier scale.
                if ((this._VendCost != value))
                {
                    this.SendPropertyChanging();
                    this._VendCost = value;
                    this.SendPropertyChanged("VendCost");
                }
            }
        }
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvTotal", DbType="Money")]
        public System.Nullable<decimal> InvTotal
        {
            get
            {
                return this._InvTotal;
            }
            set
            {
                if ((this._InvTotal != value))
                {
                    this.SendPropertyChanging();
                    this._InvTotal = value;
                    this.SendPropertyChanged("InvTotal");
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
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
