/*
 * Maps one row of the dbo.ImpFinAccount table to a LINQ to SQL entity, which WCF Data Services
 * also exposes with RecId as its key. Each mapped property returns its backing field directly. On
 * write, a setter does nothing if the value is equal; otherwise it raises PropertyChanging, stores
 * the value, then raises PropertyChanged with the property's name. That order lets a LINQ to SQL
 * change tracker capture the old state before it is overwritten. Every setter notifies listeners
 * only through the two Send methods, so all property writes share one event sequence.
 */
using System;
using System.Web;

namespace WorkBook.Server.API
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;

    [Table(Name="dbo.ImpFinAccount")]
    [global::System.Data.Services.Common.DataServiceKeyAttribute("RecId")]
    public class ImpFinAccount : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging
        /// notification, so no object is allocated per write; listeners therefore cannot tell from
        /// it which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Stays 0 on a new object until the database assigns the identity value on insert.
        /// </summary>
        private int _RecId;
        
        private System.Nullable<int> _CompId;
        
        private string _AccNo;
        
        private System.Nullable<int> _AccType;
        
        private string _AccDesc;
        
        private System.Nullable<int> _SumFromAccNo;
        
        private bool _ReportPageBreak;
        
        private System.Nullable<int> _ReportIndentation;
        
        private System.Nullable<int> _ReportLineFeed;
        
        private System.Nullable<int> _LineNum;
        
        private System.Nullable<int> _LineStyle;
        
        private System.Nullable<int> _AccId;

        private bool _IsCreated;

        private System.Nullable<int> _ErrorNo;

        private string _ErrorMsg;

        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Leaves every field at its default: RecId 0, nullable ints null, strings null, and both
        /// bools false, which is what the NOT NULL bit columns receive unless a caller sets them.
        /// </summary>
        public ImpFinAccount()
        {
        }

        /// <summary>
        /// IsDbGenerated means the database supplies this value, and AutoSync.OnInsert makes LINQ
        /// to SQL read it back after an insert; because Storage names the field, that read-back
        /// writes _RecId directly and raises no change events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RecId", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int RecId
        {
            get
            {
                return this._RecId;
            }
            set
            {
                // The guard skips redundant writes: assigning the current value raises no events,
                // so the entity is not reported as changed.
                if ((this._RecId != value))
                {
                    this.SendPropertyChanging();
                    this._RecId = value;
                    this.SendPropertyChanged("RecId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int")]
        public System.Nullable<int> CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                // Lifted nullable comparison: null against null counts as equal and fires nothing,
                // while null replacing 5, or 5 replacing null, counts as a change.
                if ((this._CompId != value))
                {
                    this.SendPropertyChanging();
                    this._CompId = value;
                    this.SendPropertyChanged("CompId");
                }
            }
        }

        /// <summary>
        /// The setter does not check length; only the VarChar(50) mapping carries the 50-character
        /// limit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccNo", DbType = "VarChar(50)")]
        public string AccNo
        {
            get
            {
                return this._AccNo;
            }
            set
            {
                // String != compares contents ordinally, so a different instance holding "A100" is
                // not a change, but "a100" replacing "A100" is.
                if ((this._AccNo != value))
                {
                    this.SendPropertyChanging();
                    this._AccNo = value;
                    this.SendPropertyChanged("AccNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccType", DbType = "Int")]
        public System.Nullable<int> AccType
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccDesc", DbType = "NVarChar(200)")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SumFromAccNo", DbType = "Int")]
        public System.Nullable<int> SumFromAccNo
        {
            get
            {
                return this._SumFromAccNo;
            }
            set
            {
                if ((this._SumFromAccNo != value))
                {
                    this.SendPropertyChanging();
                    this._SumFromAccNo = value;
                    this.SendPropertyChanged("SumFromAccNo");
                }
            }
        }

        /// <summary>
        /// Non-nullable bool mapped to Bit NOT NULL, so it always has a value; a new object carries
        /// false, and assigning false to it then raises nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReportPageBreak", DbType = "Bit NOT NULL")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReportIndentation", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ReportLineFeed", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LineNum", DbType = "Int")]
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LineStyle", DbType = "Int")]
        public System.Nullable<int> LineStyle
        {
            get
            {
                return this._LineStyle;
            }
            set
            {
                if ((this._LineStyle != value))
                {
                    this.SendPropertyChanging();
                    this._LineStyle = value;
                    this.SendPropertyChanged("LineStyle");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AccId", DbType = "Int")]
        public System.Nullable<int> AccId
        {
            get
            {
                return this._AccId;
            }
            set
            {
                if ((this._AccId != value))
                {
                    this.SendPropertyChanging();
                    this._AccId = value;
                    this.SendPropertyChanged("AccId");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsCreated", DbType = "Bit NOT NULL")]
        public bool IsCreated
        {
            get
            {
                return this._IsCreated;
            }
            set
            {
                if ((this._IsCreated != value))
                {
                    this.SendPropertyChanging();
                    this._IsCreated = value;
                    this.SendPropertyChanged("IsCreated");
                }
            }
        }

        /// <summary>
        /// Plain nullable column like the others; nothing in this class fills it, so it changes
        /// only through its setter or when the row is materialized.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ErrorNo", DbType = "Int")]
        public System.Nullable<int> ErrorNo
        {
            get
            {
                return this._ErrorNo;
            }
            set
            {
                if ((this._ErrorNo != value))
                {
                    this.SendPropertyChanging();
                    this._ErrorNo = value;
                    this.SendPropertyChanged("ErrorNo");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ErrorMsg", DbType = "NVarChar(255)")]
        public string ErrorMsg
        {
            get
            {
                return this._ErrorMsg;
            }
            set
            {
                if ((this._ErrorMsg != value))
                {
                    this.SendPropertyChanging();
                    this._ErrorMsg = value;
                    this.SendPropertyChanged("ErrorMsg");
                }
            }
        }
        
        /// <summary>
        /// Called before the field is written, so a subscriber still sees the old value; it passes
        /// no property name, and with no subscribers nothing happens. Because it is virtual, a
        /// subclass can change how every setter announces a pending change.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Called after the field is written, with a new args object carrying the name each setter
        /// passes as a string literal; renaming a property without updating that literal would send
        /// the old name to listeners.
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
