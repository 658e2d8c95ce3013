/*
 * Maps a row onto an object for LINQ to SQL: an integer key, nullable job and resource ids,
 * several names, a currency code, and nullable cost and sale amounts. No column gives a DbType, so
 * the mapping falls back on the CLR types. The nullable fields let NULL columns load as null. Each
 * setter raises PropertyChanging, stores the value and raises PropertyChanged, but only when the
 * value actually differs.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace WorkBook.Server.Services.Todo
{
    [Table(Name = "")]
    public class JobRequisitionForSettlement : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared args instance for every property and instance, so PropertyChanging never
        /// allocates and its PropertyName never varies.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _ReqId;

        private Nullable<int> _ResourceID;

        private string _CustName;

        private Nullable<int> _JobId;

        private string _JobName;

        private string _ReqResponsibleName;

        private string _VendorName;

        private string _CurrencyCode;

        private Nullable<decimal> _ReqCost;

        private Nullable<decimal> _ReqSale;

        public JobRequisitionForSettlement()
        {
        }

        /// <summary>
        /// ReqId is the only non-nullable id; as the primary key it identifies the entity to a
        /// DataContext and is filled from its field on load without raising events.
        /// </summary>
        [Column(Storage = "_ReqId", IsPrimaryKey = true)]
        public int ReqId
        {
            get
            {
                return this._ReqId;
            }
            set
            {
                if ((this._ReqId != value))
                {
                    this.SendPropertyChanging();
                    this._ReqId = value;
                    this.SendPropertyChanged("ReqId");
                }
            }
        }

        /// <summary>
        /// Comparison of nullable ints is lifted: null to null raises nothing, while null to 0 or 0
        /// to null counts as a change and raises both events.
        /// </summary>
        [Column(Storage = "_ResourceID")]
        public Nullable<int> ResourceID
        {
            get
            {
                return this._ResourceID;
            }
            set
            {
                if ((this._ResourceID != value))
                {
                    this.SendPropertyChanging();
                    this._ResourceID = value;
                    this.SendPropertyChanged("ResourceID");
                }
            }
        }

        /// <summary>
        /// Unlike CustName in JobReqList, this column sets no CanBeNull = false, so the mapping
        /// allows NULL here.
        /// </summary>
        [Column(Storage = "_CustName")]
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                if ((this._CustName != value))
                {
                    this.SendPropertyChanging();
                    this._CustName = value;
                    this.SendPropertyChanged("CustName");
                }
            }
        }

        [Column(Storage = "_JobId")]
        public Nullable<int> JobId
        {
            get
            {
                return this._JobId;
            }
            set
            {
                if ((this._JobId != value))
                {
                    this.SendPropertyChanging();
                    this._JobId = value;
                    this.SendPropertyChanged("JobId");
                }
            }
        }

        [Column(Storage = "_JobName")]
        public string JobName
        {
            get
            {
                return this._JobName;
            }
            set
            {
                if ((this._JobName != value))
                {
                    this.SendPropertyChanging();
                    this._JobName = value;
                    this.SendPropertyChanged("JobName");
                }
            }
        }

        [Column(Storage = "_ReqResponsibleName")]
        public string ReqResponsibleName
        {
            get
            {
                return this._ReqResponsibleName;
            }
            set
            {
                if ((this._ReqResponsibleName != value))
                {
                    this.SendPropertyChanging();
                    this._ReqResponsibleName = value;
                    this.SendPropertyChanged("ReqResponsibleName");
                }
            }
        }

        [Column(Storage = "_VendorName")]
        public string VendorName
        {
            get
            {
                return this._VendorName;
            }
            set
            {
                if ((this._VendorName != value))
                {
                    this.SendPropertyChanging();
                    this._VendorName = value;
                    this.SendPropertyChanged("VendorName");
                }
            }
        }

        /// <summary>
        /// CurrencyCode is stored as given; nothing here ties it to ReqCost or ReqSale, so matching
        /// amounts to the code is left to callers.
        /// </summary>
        [Column(Storage = "_CurrencyCode")]
        public string CurrencyCode
        {
            get
            {
                return this._CurrencyCode;
            }
            set
            {
                if ((this._CurrencyCode != value))
                {
                    this.SendPropertyChanging();
                    this._CurrencyCode = value;
                    this.SendPropertyChanged("CurrencyCode");
                }
            }
        }

        /// <summary>
        /// A missing cost stays null rather than 0; setting 0 over null raises events, while
        /// between two non-null values scale is ignored, so 5.0m over 5m raises none.
        /// </summary>
        [Column(Storage = "_ReqCost")]
        public Nullable<decimal> ReqCost
        {
            get
            {
                return this._ReqCost;
            }
            set
            {
                if ((this._ReqCost != value))
                {
                    this.SendPropertyChanging();
                    this._ReqCost = value;
                    this.SendPropertyChanged("ReqCost");
                }
            }
        }

        /// <summary>
        /// Same nullable decimal rule as ReqCost; callers summing sales must handle null, since
        /// adding null to a decimal? yields null.
        /// </summary>
        [Column(Storage = "_ReqSale")]
        public Nullable<decimal> ReqSale
        {
            get
            {
                return this._ReqSale;
            }
            set
            {
                if ((this._ReqSale != value))
                {
                    this.SendPropertyChanging();
                    this._ReqSale = value;
                    this.SendPropertyChanged("ReqSale");
                }
            }
        }

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called by every setter before the assignment, so handlers see the old value; virtual so
        /// a subclass can override it.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Allocates new args each time because the name differs per property.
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
