/*
 * Maps rows of the dbo.EmpComp table for LINQ to SQL, one object per row, keyed by the CompId and
 * EmpId pair. Every property setter follows the same sequence. It compares the new value with the
 * stored field, and only if they differ does it raise PropertyChanging, write the field, then
 * raise PropertyChanged with the property name. Because the changing event fires before the write,
 * a listener can still read the old value, which change tracking can use to record originals
 * before an update.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorInvoiceApproval
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Data;
    using global::System.Data.Common;
    using global::System.Data.Linq;
    using global::System.Data.Linq.Mapping;
    using global::System.Diagnostics;
    using global::System.Reflection;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.Serialization;
    using global::System.ServiceModel;
    using global::WorkBook.Utility;
    
    
    [Table(Name="dbo.EmpComp")]
    public class EmpComp : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance with an empty property name is passed on every PropertyChanging, so
        /// no allocation happens per set. A listener cannot tell from these args which property is
        /// about to change; the name arrives only with the later PropertyChanged.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _CompId;
        
        private int _EmpId;
        
        /// <summary>
        /// Money columns map to nullable decimal, so a database NULL stays distinct from zero; the
        /// same holds for the other Money fields below.
        /// </summary>
        private Nullable<decimal> _VendApprJob;
        
        private Nullable<int> _VendApprJobResourceId;
        
        private Nullable<decimal> _VendApprNonJob;
        
        private Nullable<int> _VendApprNonJobResourceId;
        
        private Nullable<decimal> _ApprReservation;
        
        private Nullable<decimal> _ApprWriteOff;
        
        private Nullable<decimal> _VendVouchMove;
        
        private int _RecId;
        
        private Nullable<int> _UpdateResId;
        
        private Nullable<System.DateTime> _UpdateDate;

        private Nullable<int> _UpdateType;
        
        /// <summary>
        /// The parameterless constructor lets LINQ to SQL create instances when reading rows;
        /// fields start at their defaults, so both keys are 0 and nullable columns are null until
        /// set.
        /// </summary>
        public EmpComp()
        {
        }
        
        /// <summary>
        /// CompId and EmpId both carry IsPrimaryKey, forming a composite key, so LINQ to SQL
        /// identifies a row by the pair and two objects with the same pair stand for one row.
        /// </summary>
        [Column(Storage="_CompId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                // Equal values skip both events, so assigning the current value raises nothing and
                // does not mark the object as changed.
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }
        
        [Column(Storage="_EmpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int EmpId
        {
            get
            {
                return this._EmpId;
            }
            set
            {
                if ((this._EmpId != value))
                {
                    this.SendPropertyChanging();
                    this._EmpId = value;
                    this.SendPropertyChanged("EmpId");
                }
            }
        }
        
        [Column(Storage="_VendApprJob", DbType="Money")]
        public Nullable<decimal> VendApprJob
        {
            get
            {
                return this._VendApprJob;
            }
            set
            {
                // The != on Nullable<decimal> treats null and null as equal and null against any
                // number as different, and compares decimals by value, so setting 1.00 over a
                // stored 1.0 raises nothing and the field keeps 1.0 with its scale.
                if ((this._VendApprJob != value))
                {
                    // Changing is raised before the field is written so listeners observe the old
                    // value; raising it after the assignment would hand them the new one.
                    this.SendPropertyChanging();
                    this._VendApprJob = value;
                    this.SendPropertyChanged("VendApprJob");
                }
            }
        }
        
        [Column(Storage="_VendApprJobResourceId", DbType="Int")]
        public Nullable<int> VendApprJobResourceId
        {
            get
            {
                return this._VendApprJobResourceId;
            }
            set
            {
                if ((this._VendApprJobResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._VendApprJobResourceId = value;
                    this.SendPropertyChanged("VendApprJobResourceId");
                }
            }
        }
        
        [Column(Storage="_VendApprNonJob", DbType="Money")]
        public Nullable<decimal> VendApprNonJob
        {
            get
            {
                return this._VendApprNonJob;
            }
            set
            {
                if ((this._VendApprNonJob != value))
                {
                    this.SendPropertyChanging();
                    this._VendApprNonJob = value;
                    this.SendPropertyChanged("VendApprNonJob");
                }
            }
        }
        
        [Column(Storage="_VendApprNonJobResourceId", DbType="Int")]
        public Nullable<int> VendApprNonJobResourceId
        {
            get
            {
                return this._VendApprNonJobResourceId;
            }
            set
            {
                if ((this._VendApprNonJobResourceId != value))
                {
                    this.SendPropertyChanging();
                    this._VendApprNonJobResourceId = value;
                    this.SendPropertyChanged("VendApprNonJobResourceId");
                }
            }
        }
        
        [Column(Storage="_ApprReservation", DbType="Money")]
        public Nullable<decimal> ApprReservation
        {
            get
            {
                return this._ApprReservation;
            }
            set
            {
                if ((this._ApprReservation != value))
                {
                    this.SendPropertyChanging();
                    this._ApprReservation = value;
                    this.SendPropertyChanged("ApprReservation");
                }
            }
        }
        
        [Column(Storage="_ApprWriteOff", DbType="Money")]
        public Nullable<decimal> ApprWriteOff
        {
            get
            {
                return this._ApprWriteOff;
            }
            set
            {
                if ((this._ApprWriteOff != value))
                {
                    this.SendPropertyChanging();
                    this._ApprWriteOff = value;
                    this.SendPropertyChanged("ApprWriteOff");
                }
            }
        }
        
        [Column(Storage="_VendVouchMove", DbType="Money")]
        public Nullable<decimal> VendVouchMove
        {
            get
            {
                return this._VendVouchMove;
            }
            set
            {
                if ((this._VendVouchMove != value))
                {
                    this.SendPropertyChanging();
                    this._VendVouchMove = value;
                    this.SendPropertyChanged("VendVouchMove");
                }
            }
        }
        
        /// <summary>
        /// RecId is a database identity, not part of the key; IsDbGenerated keeps LINQ to SQL from
        /// sending it on insert, and AutoSync.Always reads it back after inserts and updates, so a
        /// value set here before insert is replaced.
        /// </summary>
        [Column(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
        
        /// <summary>
        /// This class fills none of the three Update columns itself; a caller must set them before
        /// submitting for values to be stored.
        /// </summary>
        [Column(Storage="_UpdateResId", DbType="Int")]
        public Nullable<int> UpdateResId
        {
            get
            {
                return this._UpdateResId;
            }
            set
            {
                if ((this._UpdateResId != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateResId = value;
                    this.SendPropertyChanged("UpdateResId");
                }
            }
        }
        
        [Column(Storage="_UpdateDate", DbType="DateTime")]
        public Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._UpdateDate;
            }
            set
            {
                // Nullable<DateTime> inequality compares ticks when both have values, so two times
                // differing only in Kind count as equal and raise no events.
                if ((this._UpdateDate != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateDate = value;
                    this.SendPropertyChanged("UpdateDate");
                }
            }
        }
        
        [Column(Storage="_UpdateType", DbType="Int")]
        public Nullable<int> UpdateType
        {
            get
            {
                return this._UpdateType;
            }
            set
            {
                if ((this._UpdateType != value))
                {
                    this.SendPropertyChanging();
                    this._UpdateType = value;
                    this.SendPropertyChanged("UpdateType");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Every subscriber gets the same shared empty-name args, whatever property is
                // changing; with no subscriber nothing is raised.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // Fresh args carry the setter's property name, the only point at which listeners
                // learn which property changed.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
