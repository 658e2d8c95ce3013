/*
 * Holds one account row as plain fields and exposes each field through a property that raises
 * change notifications. Every setter follows the same order: compare the incoming value with the
 * stored one, and only if they differ raise PropertyChanging, store the value, then raise
 * PropertyChanged with the property's name. The two protected helpers are the only places that
 * raise the events, so a subclass that overrides them sees every change. The class does no
 * validation and keeps no state beyond its fields.
 */
using System;
using System.Web;
using System.Security.Authentication;
using WorkBook.StorageProvider;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart
{
    /// <summary>
    /// Implements both notification interfaces so listeners can be told just before and just after
    /// a property's stored value changes. Setting a property to the value it already holds raises
    /// neither event.
    /// </summary>
    public class FinanceAccountEx : INotifyPropertyChanging, INotifyPropertyChanged
        {
        /// <summary>
        /// One static instance is shared by every object of this class and by every property, so a
        /// set does not allocate for the changing event. Its property name is String.Empty, so a
        /// PropertyChanging handler cannot tell from the arguments which property is about to
        /// change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// The backing fields are read and written only through the properties below, which keeps
        /// the notification order the same for every value.
        /// </summary>
        private int _AccId;
		
        private int _CompId;
		
        private string _AccNo;
		
        private string _AccDesc;
		
        private System.Nullable<int> _RespEmpId;
		
        private bool _AllowVendInv;
		
        private string _ExtAccNo;
		
        private int _AccType;
		
        private System.Nullable<int> _SumFrom;
		
        private bool _IsBlocked;
		
        private System.Nullable<int> _ActVatId;
		
        private bool _Automatic;
		
        private bool _ReportPageBreak;
		
        private System.Nullable<int> _ReportIndentation;
		
        private System.Nullable<int> _ReportLineFeed;
		
        private System.Nullable<int> _LineType;
		
        private System.Nullable<int> _LineNum;
		
        private System.Nullable<int> _DefaultPostingType;
		
        private bool _BudgetAcc;
		
        private bool _IsReportingGroup;
		
        private System.Nullable<int> _TaxCodeId;
		
        /// <summary>
        /// Nullable, so an unset amount (null) is kept apart from an explicit zero.
        /// </summary>
        private System.Nullable<decimal> _Debit;
		
        private System.Nullable<decimal> _Credit;
		
        private string _Cd1;
		
        private string _Cd2;
		
        private string _Cd3;
		
        private string _Cd4;
		
        private string _Cd5;
		
        /// <summary>
        /// Sets nothing, so every field keeps its type default: AccId, CompId and AccType are 0,
        /// strings are null, the nullable fields are null and the bools are false. No events fire
        /// during construction.
        /// </summary>
        public FinanceAccountEx()
        {
        }
        
        /// <summary>
        /// The Key attribute from DataAnnotations marks AccId as the identity for code that reads
        /// these attributes. The setter itself does not protect it, so changing it raises the same
        /// events as any other property.
        /// </summary>
        [Key]
        public int AccId
        {
            get
            {
                return this._AccId;
            }
            set
            {
                // Integer comparison: assigning 5 when the field already holds 5 skips both events
                // and the assignment.
                if ((this._AccId != value))
                {
                    // The changing event fires before the field is written, so a handler that
                    // reads AccId at that point still gets the old value.
                    this.SendPropertyChanging();
                    this._AccId = value;
                    // The name is a string literal that must match the property name exactly.
                    // Renaming the property without updating this literal gives listeners a name
                    // that matches no property.
                    this.SendPropertyChanged("AccId");
                }
            }
        }
        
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
        
        public string AccNo
        {
            get
            {
                return this._AccNo;
            }
            set
            {
                // String != compares text ordinally, not references. "A100" replacing a different
                // instance of "A100" raises nothing, while null replacing "", or "abc" replacing
                // "ABC", counts as a change.
                if ((this._AccNo != value))
                {
                    this.SendPropertyChanging();
                    this._AccNo = value;
                    this.SendPropertyChanged("AccNo");
                }
            }
        }
        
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
        
        public System.Nullable<int> RespEmpId
        {
            get
            {
                return this._RespEmpId;
            }
            set
            {
                // Lifted comparison on Nullable<int>: null replaced by null raises nothing, but
                // null replaced by 0, or 0 replaced by null, raises both events because null is
                // unequal to every value.
                if ((this._RespEmpId != value))
                {
                    this.SendPropertyChanging();
                    this._RespEmpId = value;
                    this.SendPropertyChanged("RespEmpId");
                }
            }
        }
        
        public bool AllowVendInv
        {
            get
            {
                return this._AllowVendInv;
            }
            set
            {
                // For bools, only an actual flip between true and false reaches the notification
                // calls.
                if ((this._AllowVendInv != value))
                {
                    this.SendPropertyChanging();
                    this._AllowVendInv = value;
                    this.SendPropertyChanged("AllowVendInv");
                }
            }
        }
        
        public string ExtAccNo
        {
            get
            {
                return this._ExtAccNo;
            }
            set
            {
                if ((this._ExtAccNo != value))
                {
                    this.SendPropertyChanging();
                    this._ExtAccNo = value;
                    this.SendPropertyChanged("ExtAccNo");
                }
            }
        }
        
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
        
        public System.Nullable<int> SumFrom
        {
            get
            {
                return this._SumFrom;
            }
            set
            {
                if ((this._SumFrom != value))
                {
                    this.SendPropertyChanging();
                    this._SumFrom = value;
                    this.SendPropertyChanged("SumFrom");
                }
            }
        }
        
        /// <summary>
        /// Apart from notifications, this flag has no effect inside this class. Nothing here reads
        /// it, and the other setters still accept changes while it is true.
        /// </summary>
        public bool IsBlocked
        {
            get
            {
                return this._IsBlocked;
            }
            set
            {
                if ((this._IsBlocked != value))
                {
                    this.SendPropertyChanging();
                    this._IsBlocked = value;
                    this.SendPropertyChanged("IsBlocked");
                }
            }
        }
        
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
        
        public bool Automatic
        {
            get
            {
                return this._Automatic;
            }
            set
            {
                if ((this._Automatic != value))
                {
                    this.SendPropertyChanging();
                    this._Automatic = value;
                    this.SendPropertyChanged("Automatic");
                }
            }
        }
        
        public bool ReportPageBreak
        {
            get
            {
                return this._ReportPageBreak;
            }
            set
            {
                if ((this._ReportPageBreak != value))
                {
                    this.SendPropertyChanging();
                    this._ReportPageBreak = value;
                    this.SendPropertyChanged("ReportPageBreak");
                }
            }
        }
        
        /// <summary>
        /// Any int or null is stored as given. Negative values are not rejected, so any range rule
        /// must be enforced by callers.
        /// </summary>
        public System.Nullable<int> ReportIndentation
        {
            get
            {
                return this._ReportIndentation;
            }
            set
            {
                if ((this._ReportIndentation != value))
                {
                    this.SendPropertyChanging();
                    this._ReportIndentation = value;
                    this.SendPropertyChanged("ReportIndentation");
                }
            }
        }
        
        public System.Nullable<int> ReportLineFeed
        {
            get
            {
                return this._ReportLineFeed;
            }
            set
            {
                if ((this._ReportLineFeed != value))
                {
                    this.SendPropertyChanging();
                    this._ReportLineFeed = value;
                    this.SendPropertyChanged("ReportLineFeed");
                }
            }
        }
        
        public System.Nullable<int> LineType
        {
            get
            {
                return this._LineType;
            }
            set
            {
                if ((this._LineType != value))
                {
                    this.SendPropertyChanging();
                    this._LineType = value;
                    this.SendPropertyChanged("LineType");
                }
            }
        }
        
        public System.Nullable<int> LineNum
        {
            get
            {
                return this._LineNum;
            }
            set
            {
                if ((this._LineNum != value))
                {
                    this.SendPropertyChanging();
                    this._LineNum = value;
                    this.SendPropertyChanged("LineNum");
                }
            }
        }
        
        public System.Nullable<int> DefaultPostingType
        {
            get
            {
                return this._DefaultPostingType;
            }
            set
            {
                if ((this._DefaultPostingType != value))
                {
                    this.SendPropertyChanging();
                    this._DefaultPostingType = value;
                    this.SendPropertyChanged("DefaultPostingType");
                }
            }
        }
        
        public bool BudgetAcc
        {
            get
            {
                return this._BudgetAcc;
            }
            set
            {
                if ((this._BudgetAcc != value))
                {
                    this.SendPropertyChanging();
                    this._BudgetAcc = value;
                    this.SendPropertyChanged("BudgetAcc");
                }
            }
        }
        
        public bool IsReportingGroup
        {
            get
            {
                return this._IsReportingGroup;
            }
            set
            {
                if ((this._IsReportingGroup != value))
                {
                    this.SendPropertyChanging();
                    this._IsReportingGroup = value;
                    this.SendPropertyChanged("IsReportingGroup");
                }
            }
        }

        public System.Nullable<int> TaxCodeId
        {
            get
            {
                return this._TaxCodeId;
            }
            set
            {
                if ((this._TaxCodeId != value))
                {
                    this.SendPropertyChanging();
                    this._TaxCodeId = value;
                    this.SendPropertyChanged("TaxCodeId");
                }
            }
        }
        
        public System.Nullable<decimal> Debit
        {
            get
            {
                return this._Debit;
            }
            set
            {
                // Decimal comparison is by numeric value, not scale. If the field holds 10.0m and
                // 10.00m is assigned, the two are equal, so nothing fires and the field keeps
                // 10.0m with its original scale.
                if ((this._Debit != value))
                {
                    this.SendPropertyChanging();
                    this._Debit = value;
                    this.SendPropertyChanged("Debit");
                }
            }
        }
        
        public System.Nullable<decimal> Credit
        {
            get
            {
                return this._Credit;
            }
            set
            {
                // Credit and Debit are stored independently. Nothing here keeps them balanced or
                // stops both being set at once.
                if ((this._Credit != value))
                {
                    this.SendPropertyChanging();
                    this._Credit = value;
                    this.SendPropertyChanged("Credit");
                }
            }
        }
        
        public string Cd1
        {
            get
            {
                return this._Cd1;
            }
            set
            {
                // Same ordinal string rule as the other text properties. Leading or trailing
                // whitespace makes a value different, so "X " replacing "X" raises both events.
                if ((this._Cd1 != value))
                {
                    this.SendPropertyChanging();
                    this._Cd1 = value;
                    this.SendPropertyChanged("Cd1");
                }
            }
        }
        
        public string Cd2
        {
            get
            {
                return this._Cd2;
            }
            set
            {
                if ((this._Cd2 != value))
                {
                    this.SendPropertyChanging();
                    this._Cd2 = value;
                    this.SendPropertyChanged("Cd2");
                }
            }
        }
        
        public string Cd3
        {
            get
            {
                return this._Cd3;
            }
            set
            {
                if ((this._Cd3 != value))
                {
                    this.SendPropertyChanging();
                    this._Cd3 = value;
                    this.SendPropertyChanged("Cd3");
                }
            }
        }
        
        public string Cd4
        {
            get
            {
                return this._Cd4;
            }
            set
            {
                if ((this._Cd4 != value))
                {
                    this.SendPropertyChanging();
                    this._Cd4 = value;
                    this.SendPropertyChanged("Cd4");
                }
            }
        }
        
        public string Cd5
        {
            get
            {
                return this._Cd5;
            }
            set
            {
                if ((this._Cd5 != value))
                {
                    this.SendPropertyChanging();
                    this._Cd5 = value;
                    this.SendPropertyChanged("Cd5");
                }
            }
        }


        /// <summary>
        /// Reads the event once for the null check and once to invoke it. With no subscribers, a
        /// set costs only the comparison and the assignment. It is virtual, so a subclass can
        /// suppress or redirect the before-change notification for all properties at once.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Allocates new arguments on each call so the property name travels with the event. The
        /// name is passed through unchecked, so whatever string a setter supplies is what handlers
        /// receive.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// These are field-like events, so each instance holds a delegate to every subscribed
        /// handler. A subscriber stays referenced by this object until it unsubscribes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This is raised by SendPropertyChanging, always with the shared empty-name arguments.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
    }
}
