/*
 * Maps database rows to three LINQ to SQL entity classes: LanguageActivated and Lang, each keyed
 * by an integer LCID and each holding the PayTermLang rows that share that LCID, and SysStp, keyed
 * by a string StpName. None of the classes runs queries itself; the mapping attributes tell LINQ
 * to SQL which table and column each member belongs to. Every mapped setter follows one sequence:
 * it ignores a value equal to the current one, otherwise raises PropertyChanging, stores the
 * value, then raises PropertyChanged with the property name. That sequence is how LINQ to SQL
 * change tracking and any bound observer learn of edits. Each PayTermLangs collection is created
 * in its constructor with attach and detach callbacks, so adding a PayTermLang to a parent's set
 * points the child back at that parent, and removing it clears the link.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Data; (namespace held by no part)

namespace WorkBook.Server.Services.Setup.CompanySettings.PaymentTerm
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;

    /// <summary>
    /// Entity for table dbo.LanguageActivated. Its only column is the LCID key, and the rest of the
    /// class keeps the link to PayTermLang rows in step.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LanguageActivated")]
    public class LanguageActivated : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared event-args object with an empty property name, reused by every
        /// SendPropertyChanging call so that no allocation happens per change. As a result, a
        /// PropertyChanging handler cannot tell which member is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Named in the Storage setting of the LCID column, so LINQ to SQL writes this field
        /// directly when it materializes a row, bypassing the setter and its events.
        /// </summary>
        private int _LCID;
        /// <summary>
        /// Created once in the constructor and never replaced, because the PayTermLangs setter
        /// copies into it through Assign instead of swapping the instance.
        /// </summary>
        private EntitySet<PayTermLang> _PayTermLangs;

        public LanguageActivated()
        {
            // The callbacks must be wired here, before any row is added. EntitySet calls
            // attach_PayTermLangs for each entity added and detach_PayTermLangs for each one
            // removed, which keeps the child's LanguageActivated reference matching this set.
            this._PayTermLangs = new EntitySet<PayTermLang>(new Action<PayTermLang>(this.attach_PayTermLangs), new Action<PayTermLang>(this.detach_PayTermLangs));
        }

        /// <summary>
        /// Primary key column: LINQ to SQL uses this value as the entity's identity and matches on
        /// it when it updates or deletes the row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int LCID
        {
            get
            {
                return this._LCID;
            }
            set
            {
                // Writing the value already held does nothing and raises no events, so the entity
                // is not flagged as changed. For example, setting LCID to 5 twice fires the event
                // pair only on the first write.
                if ((this._LCID != value))
                {
                    // Fired before the field changes, so a tracker can note the entity while it
                    // still holds the old value.
                    this.SendPropertyChanging();
                    this._LCID = value;
                    // Fired after the store, so handlers that read the property through the getter
                    // see the new value.
                    this.SendPropertyChanged("LCID");
                }
            }
        }

        /// <summary>
        /// Joins to PayTermLang rows whose LCID equals this entity's LCID. ThisKey and OtherKey
        /// both name LCID, so the match uses that column alone.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="LanguageActivated_PayTermLang", Storage="_PayTermLangs", ThisKey="LCID", OtherKey="LCID")]
        public EntitySet<PayTermLang> PayTermLangs
        {
            get
            {
                return this._PayTermLangs;
            }
            set
            {
                // Assign keeps the same EntitySet instance, so the attach and detach callbacks
                // wired in the constructor remain in place.
                this._PayTermLangs.Assign(value);
            }
        }

        /// <summary>
        /// Raised by SendPropertyChanging just before any mapped value or the PayTermLangs
        /// membership changes.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Checks for subscribers first, so on an entity that nobody observes, such as one created
        /// outside any DataContext, it does nothing. It is virtual, so a subclass can add work
        /// around the notification.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Builds new event args on each call, unlike the changing side, because each one carries
        /// the name of the property that changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Runs when a PayTermLang is added to PayTermLangs. It raises this entity's
        /// PropertyChanging, then sets the child's LanguageActivated reference to this entity, so
        /// both ends of the association agree.
        /// </summary>
        private void attach_PayTermLangs(PayTermLang entity)
        {
            this.SendPropertyChanging();
            entity.LanguageActivated = this;
        }

        /// <summary>
        /// Counterpart of attach_PayTermLangs for removal: it raises PropertyChanging and sets the
        /// child's LanguageActivated reference to null.
        /// </summary>
        private void detach_PayTermLangs(PayTermLang entity)
        {
            this.SendPropertyChanging();
            entity.LanguageActivated = null;
        }
    }
    

    /// <summary>
    /// Entity for table dbo.Lang. It has the same LCID key and PayTermLang association as
    /// LanguageActivated, plus descriptive, date and number-format columns, and every setter
    /// follows the compare, notify, store, notify sequence.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Lang")]
    public class Lang : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Static, so the event-args object is shared by all Lang instances and is separate from
        /// the one LanguageActivated uses.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        private int _LCID;
        private string _LangName;
        private string _LangNameLocal;
        private bool _QstEnable;
        private string _FlagIcon16px;
        private bool _QstWebSiteTranslate;
        private bool _IsTranslated;
        private bool _ExtUse;
        private string _SQL_LANGUAGE;
        private System.Nullable<int> _DateFirst;
        private string _Months;
        private string _Shortmonths;
        private string _Days;
        private string _DateFormat;
        private string _DateFormatGenerel;
        private string _DateFormatLong;
        private string _ISO;
        private string _ISO2;
        private System.Nullable<int> _BuildNo;
        private string _DecimalSeperator;
        private string _ThousandSeparator;
        /// <summary>
        /// Lang's own set of PayTermLang children. Because both associations join on LCID, a
        /// PayTermLang with a given LCID belongs both to the Lang and to the LanguageActivated
        /// carrying that value.
        /// </summary>
        private EntitySet<PayTermLang> _PayTermLangs;

        public Lang()
        {
            // Wired the same way as in LanguageActivated's constructor, but these callbacks set
            // the child's Lang reference instead.
            this._PayTermLangs = new EntitySet<PayTermLang>(new Action<PayTermLang>(this.attach_PayTermLangs), new Action<PayTermLang>(this.detach_PayTermLangs));
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LCID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int LCID
        {
            get
            {
                return this._LCID;
            }
            set
            {
                if ((this._LCID != value))
                {
                    this.SendPropertyChanging();
                    this._LCID = value;
                    this.SendPropertyChanged("LCID");
                }
            }
        }
        /// <summary>
        /// CanBeNull=false together with NOT NULL makes this a required column, unlike
        /// LangNameLocal below, which accepts null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangName", DbType="nvarchar(255) NOT NULL", CanBeNull=false)]
        public string LangName
        {
            get
            {
                return this._LangName;
            }
            set
            {
                // The string != operator compares contents, not references, so assigning an equal
                // string created elsewhere raises no events.
                if ((this._LangName != value))
                {
                    this.SendPropertyChanging();
                    this._LangName = value;
                    this.SendPropertyChanged("LangName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LangNameLocal", DbType="nvarchar(255)")]
        public string LangNameLocal
        {
            get
            {
                return this._LangNameLocal;
            }
            set
            {
                if ((this._LangNameLocal != value))
                {
                    this.SendPropertyChanging();
                    this._LangNameLocal = value;
                    this.SendPropertyChanged("LangNameLocal");
                }
            }
        }
        
        /// <summary>
        /// Bit NOT NULL maps to a non-nullable bool; the same holds for QstWebSiteTranslate,
        /// IsTranslated and ExtUse below.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QstEnable", DbType="Bit NOT NULL")]
        public bool QstEnable
        {
            get
            {
                return this._QstEnable;
            }
            set
            {
                if ((this._QstEnable != value))
                {
                    this.SendPropertyChanging();
                    this._QstEnable = value;
                    this.SendPropertyChanged("QstEnable");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FlagIcon16px", DbType="nvarchar(100)")]
        public string FlagIcon16px
        {
            get
            {
                return this._FlagIcon16px;
            }
            set
            {
                if ((this._FlagIcon16px != value))
                {
                    this.SendPropertyChanging();
                    this._FlagIcon16px = value;
                    this.SendPropertyChanged("FlagIcon16px");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QstWebSiteTranslate", DbType="Bit NOT NULL")]
        public bool QstWebSiteTranslate
        {
            get
            {
                return this._QstWebSiteTranslate;
            }
            set
            {
                if ((this._QstWebSiteTranslate != value))
                {
                    this.SendPropertyChanging();
                    this._QstWebSiteTranslate = value;
                    this.SendPropertyChanged("QstWebSiteTranslate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsTranslated", DbType="Bit NOT NULL")]
        public bool IsTranslated
        {
            get
            {
                return this._IsTranslated;
            }
            set
            {
                if ((this._IsTranslated != value))
                {
                    this.SendPropertyChanging();
                    this._IsTranslated = value;
                    this.SendPropertyChanged("IsTranslated");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtUse", DbType="Bit NOT NULL")]
        public bool ExtUse
        {
            get
            {
                return this._ExtUse;
            }
            set
            {
                if ((this._ExtUse != value))
                {
                    this.SendPropertyChanging();
                    this._ExtUse = value;
                    this.SendPropertyChanged("ExtUse");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SQL_LANGUAGE", DbType="nvarchar(200)")]
        public string SQL_LANGUAGE
        {
            get
            {
                return this._SQL_LANGUAGE;
            }
            set
            {
                if ((this._SQL_LANGUAGE != value))
                {
                    this.SendPropertyChanging();
                    this._SQL_LANGUAGE = value;
                    this.SendPropertyChanged("SQL_LANGUAGE");
                }
            }
        }
        
        /// <summary>
        /// Int without NOT NULL maps to Nullable&lt;int&gt;, so a database NULL arrives as a value
        /// whose HasValue is false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateFirst", DbType="Int")]
        public System.Nullable<int> DateFirst
        {
            get
            {
                return this._DateFirst;
            }
            set
            {
                // This is a lifted comparison on Nullable<int>. Null to null counts as no change
                // and raises nothing, while null to 1, or 1 to null, counts as a change and fires
                // both events.
                if ((this._DateFirst != value))
                {
                    this.SendPropertyChanging();
                    this._DateFirst = value;
                    this.SendPropertyChanged("DateFirst");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Months", DbType="NVarChar(300)")]
        public string Months
        {
            get
            {
                return this._Months;
            }
            set
            {
                if ((this._Months != value))
                {
                    this.SendPropertyChanging();
                    this._Months = value;
                    this.SendPropertyChanged("Months");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Shortmonths", DbType="NVarChar(100)")]
        public string Shortmonths
        {
            get
            {
                return this._Shortmonths;
            }
            set
            {
                if ((this._Shortmonths != value))
                {
                    this.SendPropertyChanging();
                    this._Shortmonths = value;
                    this.SendPropertyChanged("Shortmonths");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Days", DbType="NVarChar(140)")]
        public string Days
        {
            get
            {
                return this._Days;
            }
            set
            {
                if ((this._Days != value))
                {
                    this.SendPropertyChanging();
                    this._Days = value;
                    this.SendPropertyChanged("Days");
                }
            }
        }
        
        /// <summary>
        /// The nvarchar(3) size exists only in the mapping; the setter does not check the length of
        /// the assigned string against it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateFormat", DbType="nvarchar(3)")]
        public string DateFormat
        {
            get
            {
                return this._DateFormat;
            }
            set
            {
                if ((this._DateFormat != value))
                {
                    this.SendPropertyChanging();
                    this._DateFormat = value;
                    this.SendPropertyChanged("DateFormat");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateFormatGenerel", DbType="nvarchar(20)")]
        public string DateFormatGenerel
        {
            get
            {
                return this._DateFormatGenerel;
            }
            set
            {
                if ((this._DateFormatGenerel != value))
                {
                    this.SendPropertyChanging();
                    this._DateFormatGenerel = value;
                    this.SendPropertyChanged("DateFormatGenerel");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateFormatLong", DbType="nvarchar(40)")]
        public string DateFormatLong
        {
            get
            {
                return this._DateFormatLong;
            }
            set
            {
                if ((this._DateFormatLong != value))
                {
                    this.SendPropertyChanging();
                    this._DateFormatLong = value;
                    this.SendPropertyChanged("DateFormatLong");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ISO", DbType="nvarchar(10)")]
        public string ISO
        {
            get
            {
                return this._ISO;
            }
            set
            {
                if ((this._ISO != value))
                {
                    this.SendPropertyChanging();
                    this._ISO = value;
                    this.SendPropertyChanged("ISO");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ISO2", DbType="nvarchar(10)")]
        public string ISO2
        {
            get
            {
                return this._ISO2;
            }
            set
            {
                if ((this._ISO2 != value))
                {
                    this.SendPropertyChanging();
                    this._ISO2 = value;
                    this.SendPropertyChanged("ISO2");
                }
            }
        }
        
        /// <summary>
        /// Nullable in the same way as DateFirst, so the same null comparison rules apply in its
        /// setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BuildNo", DbType="Int")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DecimalSeperator", DbType="NVarChar(3)")]
        public string DecimalSeperator
        {
            get
            {
                return this._DecimalSeperator;
            }
            set
            {
                if ((this._DecimalSeperator != value))
                {
                    this.SendPropertyChanging();
                    this._DecimalSeperator = value;
                    this.SendPropertyChanged("DecimalSeperator");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ThousandSeparator", DbType="NVarChar(3)")]
        public string ThousandSeparator
        {
            get
            {
                return this._ThousandSeparator;
            }
            set
            {
                if ((this._ThousandSeparator != value))
                {
                    this.SendPropertyChanging();
                    this._ThousandSeparator = value;
                    this.SendPropertyChanged("ThousandSeparator");
                }
            }
        }

        /// <summary>
        /// Named Lang_PayTermLang, distinct from LanguageActivated_PayTermLang, so the two
        /// associations to PayTermLang stay separate even though both join on LCID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Lang_PayTermLang", Storage="_PayTermLangs", ThisKey="LCID", OtherKey="LCID")]
        public EntitySet<PayTermLang> PayTermLangs
        {
            get
            {
                return this._PayTermLangs;
            }
            set
            {
                // As in LanguageActivated, the existing set is refilled, so the constructor's
                // callbacks keep running for this collection.
                this._PayTermLangs.Assign(value);
            }
        }
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the change notice with the shared empty-name args; attach_PayTermLangs and
        /// detach_PayTermLangs also call it when membership changes.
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

        /// <summary>
        /// Sets only the child's Lang reference; the child's LanguageActivated reference is left
        /// untouched.
        /// </summary>
        private void attach_PayTermLangs(PayTermLang entity)
        {
            this.SendPropertyChanging();
            entity.Lang = this;
        }

        /// <summary>
        /// Clears only the child's Lang reference, so the child's link to a LanguageActivated is
        /// unaffected.
        /// </summary>
        private void detach_PayTermLangs(PayTermLang entity)
        {
            this.SendPropertyChanging();
            entity.Lang = null;
        }
        
    }


    /// <summary>
    /// Entity with a string key and one other column. It has no association and no collection to
    /// wire, which is why its constructor does nothing.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="")]
    public class SysStp : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Both fields are named in Storage settings below, so LINQ to SQL fills them directly when
        /// loading rows.
        /// </summary>
        private string _StpName;
        private string _Expr1;
        public SysStp()
        {
        }

        /// <summary>
        /// String primary key of up to 128 characters; it is the member LINQ to SQL uses to
        /// identify a SysStp entity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StpName", DbType="NVarChar(128) NOT NULL", IsPrimaryKey=true)]
        public string StpName
        {
            get
            {
                return this._StpName;
            }
            set
            {
                // Strings are compared by value, so only a different name triggers the event pair.
                if ((this._StpName != value))
                {
                    this.SendPropertyChanging();
                    this._StpName = value;
                    this.SendPropertyChanged("StpName");
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false declares the column non-nullable in the mapping; the setter itself still
        /// accepts null without any check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Expr1", CanBeNull=false)]
        public string Expr1
        {
            get
            {
                return this._Expr1;
            }
            set
            {
                if ((this._Expr1 != value))
                {
                    this.SendPropertyChanging();
                    this._Expr1 = value;
                    this.SendPropertyChanged("Expr1");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Same subscriber check as in the other two classes: with no listener attached, a change
        /// raises nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// A fresh PropertyChangedEventArgs is built per call so that each notification carries the
        /// name of the property that changed.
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
