/*
 * A LINQ to SQL row type with change notification, whose properties follow one pattern: compare
 * with the backing field, raise PropertyChanging, write, then raise PropertyChanged with the
 * property's name. Nothing is raised when the assigned value equals the stored one. ArpTransListID
 * is the declared primary key and ArpTransId is database-generated and synced back on insert.
 * Several properties are exposed under a name different from their backing field and mapped
 * column: InvNo, SettleAmt and IsEq. Their change notices use the property name, not the column
 * name. The table attribute carries an empty name.
 */
using System;
using System.Web;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using ServiceStack.Text;
using System.Data;

namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{   
    /// <summary>
    /// The table name is given as an empty string. The class still declares column mappings on its
    /// properties and the key on ArpTransListID.
    /// </summary>
    [Table(Name = "")]
    public class ArpTransEqList : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by every instance and every PropertyChanging raise, so handlers cannot tell from
        /// it which property is changing.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private System.Nullable<int> _ArpTransId;
        
        private System.Nullable<int> _ArpAccId;
        
        private System.Nullable<int> _RefType;
        
        private System.Nullable<int> _RefId;
        
        private System.Nullable<System.DateTime> _TransDate;
        
        private string _VouchNo;
        
        private System.Nullable<System.DateTime> _DueDate;
        
        private System.Nullable<decimal> _OrgAmtCurr;
        
        private System.Nullable<decimal> _OrgAmt;
        
        private System.Nullable<System.DateTime> _PostDate;
        
        private System.Nullable<int> _JournNo;
        
        private System.Nullable<int> _ArpTransType;
        
        private string _IbanNo;

        private string _PayText;
        
        private string _Txt;
        
        private System.Nullable<decimal> _RemAmt;
        
        private System.Nullable<decimal> _DeliveryArpAccId;
        
        private System.Nullable<bool> _RemAmtCurr;
        
        private string _Cd;
        
        private int _ArpTransListID;
        
        private System.Nullable<int> _ArpEQTmpId;
        
        /// <summary>
        /// Declared as a non-nullable int, unlike most id fields here, so it starts at 0 and can
        /// never hold null.
        /// </summary>
        private int _ArpTransParentId;
        
        public ArpTransEqList()
        {
        }

        /// <summary>
        /// The declared primary key, used by LINQ to SQL for identity tracking. As a plain int it
        /// defaults to 0 on a new instance.
        /// </summary>
        [Column(Storage="_ArpTransListID", IsPrimaryKey=true)]
        public int ArpTransListID
        {
            get
            {
                return this._ArpTransListID;
            }
            set
            {
                if ((this._ArpTransListID != value))
                {
                    this.SendPropertyChanging();
                    this._ArpTransListID = value;
                    this.SendPropertyChanged("ArpTransListID");
                }
            }
        }
        
        [Column(Storage="_ArpTransParentId", DbType="Int")]
        public int ArpTransParentId
        {
            get
            {
                return this._ArpTransParentId;
            }
            set
            {
                
                // A plain int comparison. Assigning 0 to a fresh instance matches the default and
                // raises no events.
                if ((this._ArpTransParentId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpTransParentId = value;
                    this.SendPropertyChanged("ArpTransParentId");
                }
            }
        }

        /// <summary>
        /// The database supplies this identity on insert, and AutoSync.OnInsert copies it back into
        /// the property afterwards. That write-back goes through this setter, so listeners see it
        /// as a normal change.
        /// </summary>
        [Column(Storage="_ArpTransId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public System.Nullable<int> ArpTransId
        {
            get
            {
                return this._ArpTransId;
            }
            set
            {
                // Lifted comparison on int?: null against null counts as equal and raises nothing,
                // while null against 3 counts as a change.
                if ((this._ArpTransId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpTransId = value;
                    this.SendPropertyChanged("ArpTransId");
                }
            }
        }
        
        [Column(Storage="_ArpAccId", DbType="Int NOT NULL")]
        public System.Nullable<int> ArpAccId
        {
            get
            {
                return this._ArpAccId;
            }
            set
            {
                if ((this._ArpAccId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpAccId = value;
                    this.SendPropertyChanged("ArpAccId");
                }
            }
        }

        [Column(Storage="_RefType", DbType="Int")]
        public System.Nullable<int> RefType
        {
            get
            {
                return this._RefType;
            }
            set
            {
                if ((this._RefType != value))
                {
                    this.SendPropertyChanging();
                    this._RefType = value;
                    this.SendPropertyChanged("RefType");
                }
            }
        }
        
        [Column(Storage="_RefId", DbType="Int")]
        public System.Nullable<int> RefId
        {
            get
            {
                return this._RefId;
            }
            set
            {
                if ((this._RefId != value))
                {
                    this.SendPropertyChanging();
                    this._RefId = value;
                    this.SendPropertyChanged("RefId");
                }
            }
        }
        
        [Column(Storage="_TransDate", DbType="DateTime NOT NULL")]
        public System.Nullable<System.DateTime> TransDate
        {
            get
            {
                return this._TransDate;
            }
            set
            {
                if ((this._TransDate != value))
                {
                    this.SendPropertyChanging();
                    this._TransDate = value;
                    this.SendPropertyChanged("TransDate");
                }
            }
        }
        
        [Column(Storage="_VouchNo", DbType="nvarchar(50) NOT NULL")]
        public string VouchNo
        {
            get
            {
                return this._VouchNo;
            }
            set
            {
                // String inequality compares contents, so an equal string from another source does
                // not raise events.
                if ((this._VouchNo != value))
                {
                    this.SendPropertyChanging();
                    this._VouchNo = value;
                    this.SendPropertyChanged("VouchNo");
                }
            }
        }
        
        [Column(Storage="_DueDate", DbType="DateTime NOT NULL")]
        public System.Nullable<System.DateTime> DueDate
        {
            get
            {
                return this._DueDate;
            }
            set
            {
                if ((this._DueDate != value))
                {
                    this.SendPropertyChanging();
                    this._DueDate = value;
                    this.SendPropertyChanged("DueDate");
                }
            }
        }
        
        [Column(Storage="_OrgAmtCurr", DbType="Decimal(18,2) NOT NULL")]
        public System.Nullable<decimal> OrgAmtCurr
        {
            get
            {
                return this._OrgAmtCurr;
            }
            set
            {
                if ((this._OrgAmtCurr != value))
                {
                    this.SendPropertyChanging();
                    this._OrgAmtCurr = value;
                    this.SendPropertyChanged("OrgAmtCurr");
                }
            }
        }
        
        [Column(Storage="_OrgAmt", DbType="Decimal(18,2) NOT NULL")]
        public System.Nullable<decimal> OrgAmt
        {
            get
            {
                return this._OrgAmt;
            }
            set
            {
                if ((this._OrgAmt != value))
                {
                    this.SendPropertyChanging();
                    this._OrgAmt = value;
                    this.SendPropertyChanged("OrgAmt");
                }
            }
        }
        
        [Column(Storage="_PostDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> PostDate
        {
            get
            {
                return this._PostDate;
            }
            set
            {
                if ((this._PostDate != value))
                {
                    this.SendPropertyChanging();
                    this._PostDate = value;
                    this.SendPropertyChanged("PostDate");
                }
            }
        }
        
        [Column(Storage="_JournNo", DbType="Int NOT NULL")]
        public System.Nullable<int> JournNo
        {
            get
            {
                return this._JournNo;
            }
            set
            {
                if ((this._JournNo != value))
                {
                    this.SendPropertyChanging();
                    this._JournNo = value;
                    this.SendPropertyChanged("JournNo");
                }
            }
        }
        
        [Column(Storage="_ArpTransType", DbType="Int NOT NULL")]
        public System.Nullable<int> ArpTransType
        {
            get
            {
                return this._ArpTransType;
            }
            set
            {
                if ((this._ArpTransType != value))
                {
                    this.SendPropertyChanging();
                    this._ArpTransType = value;
                    this.SendPropertyChanged("ArpTransType");
                }
            }
        }
        
        /// <summary>
        /// The property is named InvNo but its value lives in _IbanNo and maps to the IbanNo
        /// column. The change notice uses InvNo, so listeners must use that name.
        /// </summary>
        [Column(Storage="_IbanNo", Name="IbanNo", DbType="nvarchar(50)")]
        public string InvNo
        {
            get
            {
                return this._IbanNo;
            }
            set
            {
                if ((this._IbanNo != value))
                {
                    this.SendPropertyChanging();
                    this._IbanNo = value;
                    this.SendPropertyChanged("InvNo");
                }
            }
        }
        
        [Column(Storage="_PayText", DbType="nvarchar(1024)")]
        public string PayText
        {
            get
            {
                return this._PayText;
            }
            set
            {
                if ((this._PayText != value))
                {
                    this.SendPropertyChanging();
                    this._PayText = value;
                    this.SendPropertyChanged("PayText");
                }
            }
        }
        
        [Column(Storage="_Txt", DbType="nvarchar(255)")]
        public string Txt
        {
            get
            {
                return this._Txt;
            }
            set
            {
                if ((this._Txt != value))
                {
                    this.SendPropertyChanging();
                    this._Txt = value;
                    this.SendPropertyChanged("Txt");
                }
            }
        }
        /// <summary>
        /// Mapped with the Money type rather than the Decimal(18,2) used by OrgAmt and OrgAmtCurr.
        /// </summary>
        [Column(Storage="_RemAmt", DbType="Money")]
        public System.Nullable<decimal> RemAmt
        {
            get
            {
                return this._RemAmt;
            }
            set
            {
                if ((this._RemAmt != value))
                {
                    this.SendPropertyChanging();
                    this._RemAmt = value;
                    this.SendPropertyChanged("RemAmt");
                }
            }
        }
        
        /// <summary>
        /// SettleAmt holds a nullable decimal kept in _DeliveryArpAccId. It is mapped to the
        /// DeliveryArpAccId column, declared with DbType Int. Change notices carry the name
        /// SettleAmt, not the column or field name.
        /// </summary>
        [Column(Storage="_DeliveryArpAccId", Name="DeliveryArpAccId", DbType="Int")]
        public System.Nullable<decimal> SettleAmt
        {
            get
            {
                return this._DeliveryArpAccId;
            }
            set
            {
                if ((this._DeliveryArpAccId != value))
                {
                    this.SendPropertyChanging();
                    this._DeliveryArpAccId = value;
                    this.SendPropertyChanged("SettleAmt");
                }
            }
        }
        
        /// <summary>
        /// IsEq exposes a nullable bool stored in _RemAmtCurr. It is mapped to the RemAmtCurr
        /// column, declared as Decimal(18,2). Notices are raised under IsEq.
        /// </summary>
        [Column(Storage="_RemAmtCurr", Name="RemAmtCurr", DbType="Decimal(18,2)")]
        public System.Nullable<bool> IsEq
        {
            get
            {
                return this._RemAmtCurr;
            }
            set
            {
                // Comparison on bool?: null and false count as different, so moving between them
                // raises both events.
                if ((this._RemAmtCurr != value))
                {
                    this.SendPropertyChanging();
                    this._RemAmtCurr = value;
                    this.SendPropertyChanged("IsEq");
                }
            }
        }
        
        /// <summary>
        /// The column name is given as an empty string and the column is declared not nullable. The
        /// setter still accepts and stores null without checks.
        /// </summary>
        [Column(Storage="_Cd", Name="", CanBeNull=false)]
        public string Cd
        {
            get
            {
                return this._Cd;
            }
            set
            {
                if ((this._Cd != value))
                {
                    this.SendPropertyChanging();
                    this._Cd = value;
                    this.SendPropertyChanged("Cd");
                }
            }
        }
        
        /// <summary>
        /// No DbType or name is given, so LINQ to SQL maps this by the property name and the
        /// nullable int type.
        /// </summary>
        [Column(Storage="_ArpEQTmpId")]
        public System.Nullable<int> ArpEQTmpId
        {
            get
            {
                return this._ArpEQTmpId;
            }
            set
            {
                if ((this._ArpEQTmpId != value))
                {
                    this.SendPropertyChanging();
                    this._ArpEQTmpId = value;
                    this.SendPropertyChanged("ArpEQTmpId");
                }
            }
        }

        /// <summary>
        /// Raised with the shared empty-name args just before any backing field is overwritten.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual so a subclass can change how the pre-change notice is raised. It does nothing
        /// when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Allocates new args carrying the name the setter passes, which is the property name, for
        /// example SettleAmt rather than DeliveryArpAccId. It does nothing when nobody subscribes.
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
