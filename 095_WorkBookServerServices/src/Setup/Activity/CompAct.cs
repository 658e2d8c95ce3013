/*
 * Maps one row of the dbo.CompAct table, a set of nullable account, VAT and default values stored
 * per pair of CompId and AId, to a LINQ to SQL entity. Each mapped property reads and writes a
 * private backing field that the ColumnAttribute names through Storage. Every setter compares the
 * incoming value with the field and stops there when they are equal. Otherwise it raises
 * PropertyChanging, writes the field, then raises PropertyChanged with the property's name, so a
 * change tracker watching both events sees the old value first and then learns which member
 * changed.
 */
namespace WorkBook.Server.Services.Setup.Activity
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;
    
    /// <summary>
    /// The TableAttribute binds instances to dbo.CompAct, so queries and submitted changes through
    /// a LINQ to SQL context read and write that table using the ColumnAttribute mappings below.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CompAct")]
    public class CompAct : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One static instance is passed with every PropertyChanging event, whichever property is
        /// changing, so no arguments object is allocated per change; only PropertyChanged carries a
        /// specific property name.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private int _CompId;
        
        private int _AId;
        
        private System.Nullable<int> _RevAccId;
        
        private System.Nullable<int> _ChargeableJobAccId;
        
        private System.Nullable<int> _NonChargeableJobAccId;
        
        private System.Nullable<int> _ActVatId;
        
        private int _RecId;
        
        private System.Nullable<int> _GoodsOrServicesDefault;
        
        private System.Nullable<decimal> _TimeCost;

        private System.Nullable<int> _TalratorExternalPurchaseSaleAccId;

        private System.Nullable<int> _TalratorExternalPurchaseCostAccId;
        
        public CompAct()
        {
        }

        /// <summary>
        /// CompId and AId are both marked IsPrimaryKey, so together they form a composite key: a
        /// row is identified by the pair, and neither value alone needs to be unique.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                // Notifying only on a real change keeps repeated assignments quiet; for example,
                // setting CompId to 5 when it already holds 5 raises no events and leaves the
                // entity looking unmodified.
                if ((this._CompId != value))
                {
                    // PropertyChanging is raised before the field is overwritten, so any listener
                    // can still read the previous value at that moment.
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AId", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int AId
        {
            get
            {
                return this._AId;
            }
            set
            {
                if ((this._AId != value))
                {
                    this.SendPropertyChanging();
                    this._AId = value;
                    this.SendPropertyChanged("AId");
                }
            }
        }
        
        /// <summary>
        /// The lifted != on Nullable&lt;int&gt; treats two nulls as equal and null versus a number
        /// as different, so null to null is silent while null to 7 or 7 to null raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RevAccId", DbType="Int")]
        public System.Nullable<int> RevAccId
        {
            get
            {
                return this._RevAccId;
            }
            set
            {
                if ((this._RevAccId != value))
                {
                    this.SendPropertyChanging();
                    this._RevAccId = value;
                    this.SendPropertyChanged("RevAccId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChargeableJobAccId", DbType="Int")]
        public System.Nullable<int> ChargeableJobAccId
        {
            get
            {
                return this._ChargeableJobAccId;
            }
            set
            {
                if ((this._ChargeableJobAccId != value))
                {
                    this.SendPropertyChanging();
                    this._ChargeableJobAccId = value;
                    this.SendPropertyChanged("ChargeableJobAccId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NonChargeableJobAccId", DbType="Int")]
        public System.Nullable<int> NonChargeableJobAccId
        {
            get
            {
                return this._NonChargeableJobAccId;
            }
            set
            {
                if ((this._NonChargeableJobAccId != value))
                {
                    this.SendPropertyChanging();
                    this._NonChargeableJobAccId = value;
                    this.SendPropertyChanged("NonChargeableJobAccId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActVatId", DbType="Int")]
        public System.Nullable<int> ActVatId
        {
            get
            {
                return this._ActVatId;
            }
            set
            {
                if ((this._ActVatId != value))
                {
                    this.SendPropertyChanging();
                    this._ActVatId = value;
                    this.SendPropertyChanged("ActVatId");
                }
            }
        }
        
        /// <summary>
        /// RecId is filled by the database as an IDENTITY column; IsDbGenerated plus
        /// AutoSync.Always tells LINQ to SQL to read the value back after inserts and updates, so
        /// assigning it in code does not decide what gets stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GoodsOrServicesDefault", DbType="Int")]
        public System.Nullable<int> GoodsOrServicesDefault
        {
            get
            {
                return this._GoodsOrServicesDefault;
            }
            set
            {
                if ((this._GoodsOrServicesDefault != value))
                {
                    this.SendPropertyChanging();
                    this._GoodsOrServicesDefault = value;
                    this.SendPropertyChanged("GoodsOrServicesDefault");
                }
            }
        }
        
        /// <summary>
        /// The column is Decimal(18,2), so it keeps two decimal places; a value with more
        /// precision, such as 12.345, may not read back unchanged after a save.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeCost", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> TimeCost
        {
            get
            {
                return this._TimeCost;
            }
            set
            {
                if ((this._TimeCost != value))
                {
                    this.SendPropertyChanging();
                    this._TimeCost = value;
                    this.SendPropertyChanged("TimeCost");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TalratorExternalPurchaseSaleAccId", DbType="Int")]
        public System.Nullable<int> TalratorExternalPurchaseSaleAccId
        {
            get
            {
                return this._TalratorExternalPurchaseSaleAccId;
            }
            set
            {
                if ((this._TalratorExternalPurchaseSaleAccId != value))
                {
                    this.SendPropertyChanging();
                    this._TalratorExternalPurchaseSaleAccId = value;
                    this.SendPropertyChanged("TalratorExternalPurchaseSaleAccId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TalratorExternalPurchaseCostAccId", DbType = "Int")]
        public System.Nullable<int> TalratorExternalPurchaseCostAccId
        {
            get
            {
                return this._TalratorExternalPurchaseCostAccId;
            }
            set
            {
                if ((this._TalratorExternalPurchaseCostAccId != value))
                {
                    this.SendPropertyChanging();
                    this._TalratorExternalPurchaseCostAccId = value;
                    this.SendPropertyChanged("TalratorExternalPurchaseCostAccId");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Raised from every setter just before the field is written; the null test skips the call
        /// when nobody has subscribed, and derived classes can override it to add their own
        /// handling.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Called after the field is written, with the property name that each setter passes as a
        /// literal, so renaming a property means updating the matching string in its setter.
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
