/*
 * Maps six database tables to LINQ to SQL entity classes: RessSelAfd, Act, ActLang, SysJobtype,
 * EmpListBasic and ResLabel. The Table and Column attributes tell a DataContext which table and
 * column each class and property belong to. The DataContext fills the private storage fields
 * directly when it reads rows, so loading raises no events. Every property setter follows the same
 * order: compare the new value with the field, raise PropertyChanging, assign the field, then
 * raise PropertyChanged with the property's name. A change tracker that listens to
 * PropertyChanging can therefore capture the old value before any edit and submit only entities
 * that actually changed.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using WorkBook.Server;
using System.Web;

namespace WorkBook.Server
{
	namespace Services.JobBook.JobPurchaseOrder
	{
		/// <summary>
		/// Entity for the dbo.RessSelAfd table; DepartmentID and DepartmentName carry explicit
		/// column names, while the other properties map to columns of the same name as the
		/// property.
		/// </summary>
		[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RessSelAfd")]
		public class RessSelAfd : INotifyPropertyChanging, INotifyPropertyChanged
		{
			
			/// <summary>
			/// One instance is shared by all RessSelAfd objects because the changing event carries
			/// no property name, so there is no need to allocate a new argument object on every
			/// edit.
			/// </summary>
			private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
			/// <summary>
			/// Storage field for the identity key; the DataContext writes it directly through the
			/// Storage mapping, both on load and when it reads back the generated value after an
			/// insert.
			/// </summary>
			private int _AfdID;
			
			private int _SelID;
			
			private string _AfdNavn;
			
			private System.Nullable<int> _AfdAnsvarRessID;

			private string _AfdBeskrivelse;

            public RessSelAfd()
			{
			}

			/// <summary>
			/// Name="AfdID" binds this property to the AfdID column, so a query filtered on
			/// DepartmentID becomes SQL against AfdID; IsDbGenerated with AutoSync.OnInsert means
			/// the database assigns the number and it is copied back into _AfdID after
			/// SubmitChanges inserts the row.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Name = "AfdID", Storage = "_AfdID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
			public int DepartmentID
			{
			    get
				{
				    return this._AfdID;
				}
				set
				{
					// Assigning the value already held raises no events, so the entity is not
					// marked as modified; for example, setting 7 while _AfdID is 7 does nothing,
					// but setting 8 raises PropertyChanging, stores 8 and raises PropertyChanged
					// with "DepartmentID".
					if ((this._AfdID != value))
					{
						// Must run before the assignment so that a listener can still read the old
						// value; swapping these two lines would leave a tracker seeing only the
						// new value.
						this.SendPropertyChanging();
						this._AfdID = value;
						// The name reported is the property name, not the column name AfdID, so
						// data bindings that refer to DepartmentID react to the change.
						this.SendPropertyChanged("DepartmentID");
					}
				}
			}
			
            /// <summary>
            /// Without a Name setting the column name is taken from the property, so renaming SelID
            /// would change the column it is read from and written to.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SelID", DbType="Int NOT NULL")]
			public int SelID
			{
				get
				{
					return this._SelID;
				}
				set
				{
					if ((this._SelID != value))
					{
						this.SendPropertyChanging();
						this._SelID = value;
						this.SendPropertyChanged("SelID");
					}
				}
			}
			
            /// <summary>
            /// CanBeNull=false together with NOT NULL marks the name as required; the setter itself
            /// accepts null, and a null value only fails once it reaches the database on submit.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Name="AfdNavn", Storage="_AfdNavn", DbType="nvarchar(255) NOT NULL", CanBeNull = false)]
			public string DepartmentName
			{
				get
				{
					return this._AfdNavn;
				}
				set
				{
					if ((this._AfdNavn != value))
					{
						this.SendPropertyChanging();
						this._AfdNavn = value;
						this.SendPropertyChanged("DepartmentName");
					}
				}
			}
			
            /// <summary>
            /// Nullable&lt;int&gt; matches the nullable Int column, so a row with NULL loads as a
            /// value without HasValue instead of failing.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdAnsvarRessID", DbType="Int")]
			public System.Nullable<int> AfdAnsvarRessID
			{
				get
				{
					return this._AfdAnsvarRessID;
				}
				set
				{
					// The lifted != comparison treats two nulls as equal: null to null raises
					// nothing, while null to 5 or 5 to null counts as a change and raises both
					// events.
					if ((this._AfdAnsvarRessID != value))
					{
						this.SendPropertyChanging();
						this._AfdAnsvarRessID = value;
						this.SendPropertyChanged("AfdAnsvarRessID");
					}
				}
			}
			
			/// <summary>
			/// UpdateCheck.Never leaves this NText column out of the optimistic concurrency WHERE
			/// clause, which matters because SQL Server cannot compare ntext values with the equals
			/// operator.
			/// </summary>
			[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AfdBeskrivelse", DbType="NText", UpdateCheck=UpdateCheck.Never)]
			public string AfdBeskrivelse
			{
				get
				{
					return this._AfdBeskrivelse;
				}
				set
				{
					if ((this._AfdBeskrivelse != value))
					{
						this.SendPropertyChanging();
						this._AfdBeskrivelse = value;
						this.SendPropertyChanged("AfdBeskrivelse");
					}
				}
			}
			
            /// <summary>
            /// Raised before a property value changes; a DataContext that tracks this entity
            /// subscribes here to copy the original state when the first edit arrives.
            /// </summary>
            public event PropertyChangingEventHandler PropertyChanging;
			
			public event PropertyChangedEventHandler PropertyChanged;
                        
			/// <summary>
			/// Shared by all setters of this class; the null test skips the call when nobody has
			/// subscribed, which is always the case for an object created with new before it is
			/// attached.
			/// </summary>
			protected virtual void SendPropertyChanging()
			{
				if ((this.PropertyChanging != null))
				{
					this.PropertyChanging(this, emptyChangingEventArgs);
				}
			}

			/// <summary>
			/// A new argument object is built on each call because, unlike the changing event, this
			/// event carries the specific property name that was changed.
			/// </summary>
			protected virtual void SendPropertyChanged(String propertyName)
			{
				if ((this.PropertyChanged != null))
				{
					this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
			}
		}

        /// <summary>
        /// Entity for dbo.Act, keyed by AID; unlike RessSelAfd, the key is not generated by the
        /// database.
        /// </summary>
        [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Act")]
        public class Act : INotifyPropertyChanging, INotifyPropertyChanged
        {
            private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
            /// <summary>
            /// AID has no IsDbGenerated setting, so the value held here is sent as-is on insert and
            /// must be set before SubmitChanges; the database rejects a second row with the same
            /// key.
            /// </summary>
            private int _AID;
            private string _ActTxt;
            private string _AShortName;
            private bool _AllowExpReg;
            private string _ActGrpCd;
            private bool _IsActive;

            public Act()
            {
            }

            /// <summary>
            /// Being the primary key, AID is what LINQ to SQL uses to identify the row in UPDATE
            /// and DELETE statements and to return the same cached object for repeated queries in
            /// one DataContext.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
            public int AID
            {
                get
                {
                    return this._AID;
                }
                set
                {
                    if ((this._AID != value))
                    {
                        this.SendPropertyChanging();
                        this._AID = value;
                        this.SendPropertyChanged("AID");
                    }
                }
            }

            /// <summary>
            /// The 2000-character limit in DbType is not checked here; a longer string is accepted
            /// in memory and only fails when the database receives it.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ActTxt", DbType = "nvarchar(2000)")]
            public string ActTxt
            {
                get
                {
                    return this._ActTxt;
                }
                set
                {
                    if ((this._ActTxt != value))
                    {
                        this.SendPropertyChanging();
                        this._ActTxt = value;
                        this.SendPropertyChanged("ActTxt");
                    }
                }
            }

            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AShortName", DbType = "nvarchar(12)")]
            public string AShortName
            {
                get
                {
                    return this._AShortName;
                }
                set
                {
                    if ((this._AShortName != value))
                    {
                        this.SendPropertyChanging();
                        this._AShortName = value;
                        this.SendPropertyChanged("AShortName");
                    }
                }
            }

            /// <summary>
            /// A Bit NOT NULL column maps to a plain bool, so a new Act starts with false until it
            /// is set.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AllowExpReg", DbType = "Bit NOT NULL")]
            public bool AllowExpReg
            {
                get
                {
                    return this._AllowExpReg;
                }
                set
                {
                    if ((this._AllowExpReg != value))
                    {
                        this.SendPropertyChanging();
                        this._AllowExpReg = value;
                        this.SendPropertyChanged("AllowExpReg");
                    }
                }
            }

            /// <summary>
            /// Stored as an eight-character code; as with the other strings, the setter does not
            /// enforce that length.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ActGrpCd", DbType = "NVarChar(8)")]
            public string ActGrpCd
            {
                get
                {
                    return this._ActGrpCd;
                }
                set
                {
                    if ((this._ActGrpCd != value))
                    {
                        this.SendPropertyChanging();
                        this._ActGrpCd = value;
                        this.SendPropertyChanged("ActGrpCd");
                    }
                }
            }

            /// <summary>
            /// Bit NOT NULL like AllowExpReg; the default for a new object is false.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsActive", DbType = "Bit NOT NULL")]
            public bool IsActive
            {
                get
                {
                    return this._IsActive;
                }
                set
                {
                    if ((this._IsActive != value))
                    {
                        this.SendPropertyChanging();
                        this._IsActive = value;
                        this.SendPropertyChanged("IsActive");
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
        
        /// <summary>
        /// Entity for dbo.ActLang, one row per Aid and LCID pair; the two key columns together
        /// identify a row.
        /// </summary>
        [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.ActLang")]
        public class ActLang : INotifyPropertyChanging, INotifyPropertyChanged
        {
            private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
            private int _Aid;
            private int _LCID;
            private string _ActTxt;
            private int _RecId;

            public ActLang()
            {
            }

            /// <summary>
            /// Aid is one half of a composite key; neither key part is generated, so both must be
            /// set before insert.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Aid", DbType = "Int NOT NULL", IsPrimaryKey = true)]
            public int Aid
            {
                get
                {
                    return this._Aid;
                }
                set
                {
                    if ((this._Aid != value))
                    {
                        this.SendPropertyChanging();
                        this._Aid = value;
                        this.SendPropertyChanged("Aid");
                    }
                }
            }

            /// <summary>
            /// Second part of the composite key; two ActLang objects with the same Aid but
            /// different LCID values are distinct rows.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LCID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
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
            /// Same column name and type as Act.ActTxt, held per LCID value in this table.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ActTxt", DbType = "nvarchar(2000)")]
            public string ActTxt
            {
                get
                {
                    return this._ActTxt;
                }
                set
                {
                    if ((this._ActTxt != value))
                    {
                        this.SendPropertyChanging();
                        this._ActTxt = value;
                        this.SendPropertyChanged("ActTxt");
                    }
                }
            }

            /// <summary>
            /// RecId is an identity column but not part of the key; AutoSync.Always refreshes it
            /// from the database after both inserts and updates, so any value set in code is
            /// replaced.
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

        /// <summary>
        /// Entity for dbo.SysJobtype with a database-generated key, a required name and an active
        /// flag.
        /// </summary>
        [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.SysJobtype")]
        public class SysJobtype  : INotifyPropertyChanging, INotifyPropertyChanged
        {
            private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
            private int _JobTypeID;
            private string _JobtypeNavn;
            private bool _JobtypeAktiv;

            public SysJobtype()
            {
            }

            /// <summary>
            /// As with RessSelAfd.DepartmentID, the key is assigned by the IDENTITY column and read
            /// back into _JobTypeID after insert, so new objects start with 0 until then.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobTypeID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
            public int JobTypeID
            {
                get
                {
                    return this._JobTypeID;
                }
                set
                {
                    if ((this._JobTypeID != value))
                    {
                        this.SendPropertyChanging();
                        this._JobTypeID = value;
                        this.SendPropertyChanged("JobTypeID");
                    }
                }
            }

            /// <summary>
            /// NOT NULL with CanBeNull=false; an unset name stays null in memory and is rejected
            /// only when the row is written.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobtypeNavn", DbType = "nvarchar(255) NOT NULL", CanBeNull = false)]
            public string JobtypeNavn
            {
                get
                {
                    return this._JobtypeNavn;
                }
                set
                {
                    if ((this._JobtypeNavn != value))
                    {
                        this.SendPropertyChanging();
                        this._JobtypeNavn = value;
                        this.SendPropertyChanged("JobtypeNavn");
                    }
                }
            }

            /// <summary>
            /// Bit NOT NULL; a freshly created job type is inactive (false) until this is set.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_JobtypeAktiv", DbType = "Bit NOT NULL")]
            public bool JobtypeAktiv
            {
                get
                {
                    return this._JobtypeAktiv;
                }
                set
                {
                    if ((this._JobtypeAktiv != value))
                    {
                        this.SendPropertyChanging();
                        this._JobtypeAktiv = value;
                        this.SendPropertyChanged("JobtypeAktiv");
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

        /// <summary>
        /// Entity for dbo.EmpListBasic, holding a generated key, a name, a short text, an active
        /// flag, an optional account type and a sort order.
        /// </summary>
        [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.EmpListBasic")]
        public class EmpListBasic : INotifyPropertyChanging, INotifyPropertyChanged
        {
            private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
            private int _EmpId;
            private string _EmpName;
            private string _ResIni;
            private bool _IsActive;
            private System.Nullable<int> _UserAcountType;
            private int _SortOrder;

            public EmpListBasic()
            {
            }

            /// <summary>
            /// The key is IsDbGenerated, so the database supplies it on insert; no AutoSync value
            /// is given here, unlike the other identity keys in this file.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmpId", DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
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

            /// <summary>
            /// Required column limited to 257 characters in DbType; the limit is not checked by the
            /// setter.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmpName", DbType = "NVarChar(257) NOT NULL", CanBeNull = false)]
            public string EmpName
            {
                get
                {
                    return this._EmpName;
                }
                set
                {
                    if ((this._EmpName != value))
                    {
                        this.SendPropertyChanging();
                        this._EmpName = value;
                        this.SendPropertyChanged("EmpName");
                    }
                }
            }

            /// <summary>
            /// Nullable text column of up to 52 characters; null is a valid stored value.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResIni", DbType = "NVarChar(52)")]
            public string ResIni
            {
                get
                {
                    return this._ResIni;
                }
                set
                {
                    if ((this._ResIni != value))
                    {
                        this.SendPropertyChanging();
                        this._ResIni = value;
                        this.SendPropertyChanged("ResIni");
                    }
                }
            }

            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsActive", DbType = "Bit NOT NULL")]
            public bool IsActive
            {
                get
                {
                    return this._IsActive;
                }
                set
                {
                    if ((this._IsActive != value))
                    {
                        this.SendPropertyChanging();
                        this._IsActive = value;
                        this.SendPropertyChanged("IsActive");
                    }
                }
            }

            /// <summary>
            /// Nullable int, so null and a number are different values: changing null to 0 raises
            /// both events.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserAcountType", DbType = "Int")]
            public System.Nullable<int> UserAcountType
            {
                get
                {
                    return this._UserAcountType;
                }
                set
                {
                    if ((this._UserAcountType != value))
                    {
                        this.SendPropertyChanging();
                        this._UserAcountType = value;
                        this.SendPropertyChanged("UserAcountType");
                    }
                }
            }

            /// <summary>
            /// Int NOT NULL maps to a plain int, so a new object has SortOrder 0 unless set.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SortOrder", DbType = "Int NOT NULL")]
            public int SortOrder
            {
                get
                {
                    return this._SortOrder;
                }
                set
                {
                    if ((this._SortOrder != value))
                    {
                        this.SendPropertyChanging();
                        this._SortOrder = value;
                        this.SendPropertyChanged("SortOrder");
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

    namespace Services.JobBook.JobPurchaseOrder
    {

        /// <summary>
        /// Entity for dbo.ResLabel, keyed by ResId, with three text columns Label, Contact and
        /// LabelWithContact.
        /// </summary>
        [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.ResLabel")]
        public class ResLabel : INotifyPropertyChanging, INotifyPropertyChanged
        {

            private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

            private int _ResId;

            private string _Label;

            private string _Contact;

            /// <summary>
            /// Mapped to its own column; nothing in this class builds it from Label and Contact, so
            /// each of the three is read and written independently.
            /// </summary>
            private string _LabelWithContact;

            public ResLabel()
            {
            }

            /// <summary>
            /// Primary key without IsDbGenerated, so ResId must be supplied before insert and
            /// identifies the row in updates and deletes.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ResId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
            public int ResId
            {
                get
                {
                    return this._ResId;
                }
                set
                {
                    if ((this._ResId != value))
                    {
                        this.SendPropertyChanging();
                        this._ResId = value;
                        this.SendPropertyChanged("ResId");
                    }
                }
            }

            /// <summary>
            /// Up to 1224 characters per DbType; longer values fail only at the database.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Label", DbType = "NVarChar(1224)")]
            public string Label
            {
                get
                {
                    return this._Label;
                }
                set
                {
                    if ((this._Label != value))
                    {
                        this.SendPropertyChanging();
                        this._Label = value;
                        this.SendPropertyChanged("Label");
                    }
                }
            }

            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Contact", DbType = "NVarChar(255)")]
            public string Contact
            {
                get
                {
                    return this._Contact;
                }
                set
                {
                    if ((this._Contact != value))
                    {
                        this.SendPropertyChanging();
                        this._Contact = value;
                        this.SendPropertyChanged("Contact");
                    }
                }
            }

            /// <summary>
            /// Up to 1488 characters; setting Label or Contact does not change this property or
            /// raise events for it.
            /// </summary>
            [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_LabelWithContact", DbType = "NVarChar(1488)")]
            public string LabelWithContact
            {
                get
                {
                    return this._LabelWithContact;
                }
                set
                {
                    if ((this._LabelWithContact != value))
                    {
                        this.SendPropertyChanging();
                        this._LabelWithContact = value;
                        this.SendPropertyChanged("LabelWithContact");
                    }
                }
            }

            public event PropertyChangingEventHandler PropertyChanging;

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Same pattern as the other classes: the shared empty argument is sent before a field
            /// is overwritten, and nothing happens when no handler is attached.
            /// </summary>
            protected virtual void SendPropertyChanging()
            {
                if ((this.PropertyChanging != null))
                {
                    this.PropertyChanging(this, emptyChangingEventArgs);
                }
            }

            /// <summary>
            /// Called after the field holds the new value, so handlers that read the property see
            /// the updated value.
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
    

    
}
