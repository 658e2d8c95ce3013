/*
 * Maps rows of dbo.PayModeCrMethod to a LINQ to SQL entity. It uses the same setter pattern: only
 * when the value differs does a property raise PropertyChanging, store the value and raise
 * PropertyChanged. The key spans two columns, and RecId is filled in by the database.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    [Table(Name = "dbo.PayModeCrMethod")]
    public class PayModeCrMethod : INotifyPropertyChanging, INotifyPropertyChanged
    {

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _PayModeTypeId;

        private int _PayMethodId;

        private System.Nullable<int> _BuildNo;

        private int _RecId;
        public PayModeCrMethod()
        {
        }

        /// <summary>
        /// PayModeTypeId and PayMethodId together form the key, so the DataContext treats two
        /// instances as the same row only when both values match. For example, (1, 2) and (1, 3)
        /// are different rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayModeTypeId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int PayModeTypeId
        {
            get
            {
                return this._PayModeTypeId;
            }
            set
            {
                if ((this._PayModeTypeId != value))
                {
                    this.SendPropertyChanging();
                    this._PayModeTypeId = value;
                    this.SendPropertyChanged("PayModeTypeId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PayMethodId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int PayMethodId
        {
            get
            {
                return this._PayMethodId;
            }
            set
            {
                if ((this._PayMethodId != value))
                {
                    this.SendPropertyChanging();
                    this._PayMethodId = value;
                    this.SendPropertyChanged("PayMethodId");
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

        /// <summary>
        /// RecId is an identity column outside the key. LINQ to SQL leaves it out of inserts, and
        /// AutoSync.Always makes it read the stored value back after inserts and updates. Any value
        /// set here before an insert is therefore replaced.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecId", AutoSync = AutoSync.Always, DbType = "Int NOT NULL IDENTITY", IsDbGenerated = true)]
        public int RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                if ((this._RecId != value))
                {
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// PropertyChanging is raised before assignment so that the DataContext can copy the
        /// original values first.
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
