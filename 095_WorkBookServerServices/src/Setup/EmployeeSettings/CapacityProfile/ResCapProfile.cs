/*
 * Maps one row of the dbo.ResCapProfile table to a LINQ to SQL entity. Each row holds an owning
 * ResId, a ValidFrom date and the database-generated RecId key. For each weekday it also holds a
 * nullable norm value, a nullable add value, a required ideal value, and an optional office-hours
 * start and end. Every mapped property follows one pattern: the getter returns the backing field
 * named in the ColumnAttribute Storage argument, and the setter does nothing when the new value is
 * equal, otherwise calls SendPropertyChanging, assigns the field, then calls SendPropertyChanged
 * with the property name. Whole-object validation is attached through a CustomValidation attribute
 * naming HourValidation.ValidateHours.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Web.Security;
using System.Security.Cryptography;
using WorkBook.Server;
using WorkBook.Utility;
using System.Data.SqlClient;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.ServiceModel.DomainServices.Server.ApplicationServices;



namespace WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile
{
	/// <summary>
	/// public class ResCapProfile, mapped to table "ResCapProfile"
	/// </summary>
	[CustomValidation(typeof(HourValidation), "ValidateHours")]
	[global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.ResCapProfile")]
	public class ResCapProfile : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is passed to every PropertyChanging
		/// call, so this notification allocates nothing. A listener therefore cannot learn from
		/// this event which property is about to change, only that the entity is.
		/// </summary>
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// LINQ to SQL reaches the backing fields through the Storage names in the ColumnAttribute
		/// entries, so renaming a field requires renaming the matching Storage string, or the
		/// mapping fails.
		/// </summary>
		private int _ResId;
		private System.DateTime _ValidFrom;
		/// <summary>
		/// Norm fields are nullable to match nullable Decimal(4,2) columns; null means no value is
		/// stored, and the setters' comparisons keep it distinct from zero.
		/// </summary>
		private decimal? _NormMon;
		private decimal? _NormTue;
		private decimal? _NormWed;
		private decimal? _NormThu;
		private decimal? _NormFri;
		private decimal? _NormSat;
		private decimal? _NormSun;
		/// <summary>
		/// Add fields are declared in the order Fri, Mon, Sat, Sun, Thu, Tue, Wed; the order
		/// carries no meaning, because each property binds to its field by name.
		/// </summary>
		private decimal? _AddFri;
		private decimal? _AddMon;
		private decimal? _AddSat;
		private decimal? _AddSun;
		private decimal? _AddThu;
		private decimal? _AddTue;
		private decimal? _AddWed;
		
		/// <summary>
		/// Ideal fields are non-nullable to match NOT NULL columns, so a freshly constructed entity
		/// holds 0 in each until a value is assigned.
		/// </summary>
		private decimal _IdealFri;
		private decimal _IdealMon;
		private decimal _IdealSat;
		private decimal _IdealSun;
		private decimal _IdealThu;
		private decimal _IdealTue;
		private decimal _IdealWed;
		/// <summary>
		/// Office-hours fields are full DateTime values, so a time of day always travels with a
		/// date part, which matters for change detection in the setters.
		/// </summary>
		private System.DateTime? _OfficeHrsMonStart;
		private System.DateTime? _OfficeHrsMonEnd;
		private System.DateTime? _OfficeHrsTueStart;
		private System.DateTime? _OfficeHrsTueEnd;
		private System.DateTime? _OfficeHrsWedStart;
		private System.DateTime? _OfficeHrsWedEnd;
		private System.DateTime? _OfficeHrsThuStart;
		private System.DateTime? _OfficeHrsThuEnd;
		private System.DateTime? _OfficeHrsFriStart;
		private System.DateTime? _OfficeHrsFriEnd;
		private System.DateTime? _OfficeHrsSatStart;
		private System.DateTime? _OfficeHrsSatEnd;
		private System.DateTime? _OfficeHrsSunStart;
		private System.DateTime? _OfficeHrsSunEnd;
		private int _RecId;

		/// <summary>
		/// Leaves every field at its default: ints are 0, nullable fields are null, Ideal values
		/// are 0 and ValidFrom is DateTime.MinValue. No event subscribers are attached.
		/// </summary>
		public ResCapProfile()
		{
		}

		/// <summary>
		/// ResId is a plain required column, not part of the key, so the mapping itself lets
		/// several rows share one ResId; only RecId identifies a row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResId", DbType="Int NOT NULL")]
		public int ResId
		{
			get
			{
				return this._ResId;
			}
			set
			{
				// The equality check makes assigning the current value a no-op, so no
				// notifications fire and change tracking sees no modification for that column.
				if ((this._ResId != value))
				{
					// PropertyChanging must fire before the field is written, because a change
					// tracker subscribed to it can only capture the still-unchanged entity at that
					// moment.
					this.SendPropertyChanging();
					this._ResId = value;
					// PropertyChanged comes only after the assignment, so a handler that reads
					// ResId sees the new value.
					this.SendPropertyChanged("ResId");
				}
			}
		}
		
		/// <summary>
		/// ValidFrom needs a real value before the entity is inserted: its default,
		/// DateTime.MinValue, lies below the lowest date a SQL Server DateTime column accepts (1
		/// January 1753), so submitting it unchanged throws during conversion.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidFrom", DbType="DateTime NOT NULL")]
		public System.DateTime ValidFrom
		{
			get
			{
				return this._ValidFrom;
			}
			set
			{
				if ((this._ValidFrom != value))
				{
					this.SendPropertyChanging();
					this._ValidFrom = value;
					this.SendPropertyChanged("ValidFrom");
				}
			}
		}

        /// <summary>
        /// Decimal(4,2) allows four digits with two after the point, so values range from -99.99 to
        /// 99.99. For example, 7.5 is stored as 7.50, while 123.5 does not fit the column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NormMon", DbType = "Decimal(4,2)")]
        public decimal? NormMon
        {
            get
            {
                return this._NormMon;
            }
            set
            {
                // Comparison of nullable decimals is lifted. Null against null counts as equal and
                // fires nothing; null against 0 counts as different and fires both events. 7.5
                // against 7.50 counts as equal because decimal equality ignores trailing zeros, so
                // a change of scale alone is not reported.
                if ((this._NormMon != value))
                {
                    this.SendPropertyChanging();
                    this._NormMon = value;
                    // The string passed here must match the property name exactly, since listeners
                    // receive it through PropertyChangedEventArgs to decide what to refresh.
                    this.SendPropertyChanged("NormMon");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NormTue", DbType = "Decimal(4,2)")]
        public decimal? NormTue
        {
            get
            {
                return this._NormTue;
            }
            set
            {
                if ((this._NormTue != value))
                {
                    this.SendPropertyChanging();
                    this._NormTue = value;
                    this.SendPropertyChanged("NormTue");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NormWed", DbType = "Decimal(4,2)")]
        public decimal? NormWed
        {
            get
            {
                return this._NormWed;
            }
            set
            {
                if ((this._NormWed != value))
                {
                    this.SendPropertyChanging();
                    this._NormWed = value;
                    this.SendPropertyChanged("NormWed");
                }
            }
        }
		
		/// <summary>
		/// The Norm, Add and Ideal groups each cover all seven weekdays with one property per day,
		/// each mapped to its own column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NormThu", DbType="Decimal(4,2)")]
		public decimal? NormThu
		{
			get
			{
				return this._NormThu;
			}
			set
			{
				if ((this._NormThu != value))
				{
					this.SendPropertyChanging();
					this._NormThu = value;
					this.SendPropertyChanged("NormThu");
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NormFri", DbType = "Decimal(4,2)")]
        public decimal? NormFri
        {
            get
            {
                return this._NormFri;
            }
            set
            {
                if ((this._NormFri != value))
                {
                    this.SendPropertyChanging();
                    this._NormFri = value;
                    this.SendPropertyChanged("NormFri");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NormSat", DbType = "Decimal(4,2)")]
        public decimal? NormSat
        {
            get
            {
                return this._NormSat;
            }
            set
            {
                if ((this._NormSat != value))
                {
                    this.SendPropertyChanging();
                    this._NormSat = value;
                    this.SendPropertyChanged("NormSat");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_NormSun", DbType = "Decimal(4,2)")]
        public decimal? NormSun
        {
            get
            {
                return this._NormSun;
            }
            set
            {
                if ((this._NormSun != value))
                {
                    this.SendPropertyChanging();
                    this._NormSun = value;
                    this.SendPropertyChanged("NormSun");
                }
            }
        }

        /// <summary>
        /// Add properties use the same nullable Decimal(4,2) mapping, range and change pattern as
        /// the Norm group, so the same null and trailing-zero rules apply.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AddFri", DbType = "Decimal(4,2)")]
        public decimal? AddFri
        {
            get
            {
                return this._AddFri;
            }
            set
            {
                if ((this._AddFri != value))
                {
                    this.SendPropertyChanging();
                    this._AddFri = value;
                    this.SendPropertyChanged("AddFri");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AddMon", DbType = "Decimal(4,2)")]
        public decimal? AddMon
        {
            get
            {
                return this._AddMon;
            }
            set
            {
                if ((this._AddMon != value))
                {
                    this.SendPropertyChanging();
                    this._AddMon = value;
                    this.SendPropertyChanged("AddMon");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AddSat", DbType = "Decimal(4,2)")]
        public decimal? AddSat
        {
            get
            {
                return this._AddSat;
            }
            set
            {
                if ((this._AddSat != value))
                {
                    this.SendPropertyChanging();
                    this._AddSat = value;
                    this.SendPropertyChanged("AddSat");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AddSun", DbType = "Decimal(4,2)")]
        public decimal? AddSun
        {
            get
            {
                return this._AddSun;
            }
            set
            {
                if ((this._AddSun != value))
                {
                    this.SendPropertyChanging();
                    this._AddSun = value;
                    this.SendPropertyChanged("AddSun");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AddThu", DbType = "Decimal(4,2)")]
        public decimal? AddThu
        {
            get
            {
                return this._AddThu;
            }
            set
            {
                if ((this._AddThu != value))
                {
                    this.SendPropertyChanging();
                    this._AddThu = value;
                    this.SendPropertyChanged("AddThu");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AddTue", DbType = "Decimal(4,2)")]
        public decimal? AddTue
        {
            get
            {
                return this._AddTue;
            }
            set
            {
                if ((this._AddTue != value))
                {
                    this.SendPropertyChanging();
                    this._AddTue = value;
                    this.SendPropertyChanged("AddTue");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_AddWed", DbType = "Decimal(4,2)")]
        public decimal? AddWed
        {
            get
            {
                return this._AddWed;
            }
            set
            {
                if ((this._AddWed != value))
                {
                    this.SendPropertyChanging();
                    this._AddWed = value;
                    this.SendPropertyChanged("AddWed");
                }
            }
        }


		/// <summary>
		/// NOT NULL in DbType means the column cannot hold null, and the non-nullable decimal type
		/// enforces that on the object side. An Ideal value never assigned is therefore sent as 0
		/// rather than left empty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdealFri", DbType="Decimal(4,2) NOT NULL")]
		public decimal IdealFri
		{
			get
			{
				return this._IdealFri;
			}
			set
			{
				if ((this._IdealFri != value))
				{
					this.SendPropertyChanging();
					this._IdealFri = value;
					this.SendPropertyChanged("IdealFri");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdealMon", DbType="Decimal(4,2) NOT NULL")]
		public decimal IdealMon
		{
			get
			{
				return this._IdealMon;
			}
			set
			{
				if ((this._IdealMon != value))
				{
					this.SendPropertyChanging();
					this._IdealMon = value;
					this.SendPropertyChanged("IdealMon");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdealSat", DbType="Decimal(4,2) NOT NULL")]
		public decimal IdealSat
		{
			get
			{
				return this._IdealSat;
			}
			set
			{
				if ((this._IdealSat != value))
				{
					this.SendPropertyChanging();
					this._IdealSat = value;
					this.SendPropertyChanged("IdealSat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdealSun", DbType="Decimal(4,2) NOT NULL")]
		public decimal IdealSun
		{
			get
			{
				return this._IdealSun;
			}
			set
			{
				if ((this._IdealSun != value))
				{
					this.SendPropertyChanging();
					this._IdealSun = value;
					this.SendPropertyChanged("IdealSun");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdealThu", DbType="Decimal(4,2) NOT NULL")]
		public decimal IdealThu
		{
			get
			{
				return this._IdealThu;
			}
			set
			{
				if ((this._IdealThu != value))
				{
					this.SendPropertyChanging();
					this._IdealThu = value;
					this.SendPropertyChanged("IdealThu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdealTue", DbType="Decimal(4,2) NOT NULL")]
		public decimal IdealTue
		{
			get
			{
				return this._IdealTue;
			}
			set
			{
				if ((this._IdealTue != value))
				{
					this.SendPropertyChanging();
					this._IdealTue = value;
					this.SendPropertyChanged("IdealTue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IdealWed", DbType="Decimal(4,2) NOT NULL")]
		public decimal IdealWed
		{
			get
			{
				return this._IdealWed;
			}
			set
			{
				if ((this._IdealWed != value))
				{
					this.SendPropertyChanging();
					this._IdealWed = value;
					this.SendPropertyChanged("IdealWed");
				}
			}
		}
		
		/// <summary>
		/// Each Start is paired with its End by name only; no code in this class relates the two
		/// values or requires both to be set together.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsMonStart", DbType="DateTime")]
		public System.DateTime? OfficeHrsMonStart
		{
			get
			{
				return this._OfficeHrsMonStart;
			}
			set
			{
				// Lifted DateTime? comparison matches the whole value, including the date. 09:00
				// on two different dates counts as a change and fires both events, while null
				// against null fires nothing.
				if ((this._OfficeHrsMonStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsMonStart = value;
					this.SendPropertyChanged("OfficeHrsMonStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsMonEnd", DbType="DateTime")]
		public System.DateTime? OfficeHrsMonEnd
		{
			get
			{
				return this._OfficeHrsMonEnd;
			}
			set
			{
				if ((this._OfficeHrsMonEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsMonEnd = value;
					this.SendPropertyChanged("OfficeHrsMonEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsTueStart", DbType="DateTime")]
		public System.DateTime? OfficeHrsTueStart
		{
			get
			{
				return this._OfficeHrsTueStart;
			}
			set
			{
				if ((this._OfficeHrsTueStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsTueStart = value;
					this.SendPropertyChanged("OfficeHrsTueStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsTueEnd", DbType="DateTime")]
		public System.DateTime? OfficeHrsTueEnd
		{
			get
			{
				return this._OfficeHrsTueEnd;
			}
			set
			{
				if ((this._OfficeHrsTueEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsTueEnd = value;
					this.SendPropertyChanged("OfficeHrsTueEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsWedStart", DbType="DateTime")]
		public System.DateTime? OfficeHrsWedStart
		{
			get
			{
				return this._OfficeHrsWedStart;
			}
			set
			{
				if ((this._OfficeHrsWedStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsWedStart = value;
					this.SendPropertyChanged("OfficeHrsWedStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsWedEnd", DbType="DateTime")]
		public System.DateTime? OfficeHrsWedEnd
		{
			get
			{
				return this._OfficeHrsWedEnd;
			}
			set
			{
				if ((this._OfficeHrsWedEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsWedEnd = value;
					this.SendPropertyChanged("OfficeHrsWedEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsThuStart", DbType="DateTime")]
		public System.DateTime? OfficeHrsThuStart
		{
			get
			{
				return this._OfficeHrsThuStart;
			}
			set
			{
				if ((this._OfficeHrsThuStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsThuStart = value;
					this.SendPropertyChanged("OfficeHrsThuStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsThuEnd", DbType="DateTime")]
		public System.DateTime? OfficeHrsThuEnd
		{
			get
			{
				return this._OfficeHrsThuEnd;
			}
			set
			{
				if ((this._OfficeHrsThuEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsThuEnd = value;
					this.SendPropertyChanged("OfficeHrsThuEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsFriStart", DbType="DateTime")]
		public System.DateTime? OfficeHrsFriStart
		{
			get
			{
				return this._OfficeHrsFriStart;
			}
			set
			{
				if ((this._OfficeHrsFriStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsFriStart = value;
					this.SendPropertyChanged("OfficeHrsFriStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsFriEnd", DbType="DateTime")]
		public System.DateTime? OfficeHrsFriEnd
		{
			get
			{
				return this._OfficeHrsFriEnd;
			}
			set
			{
				if ((this._OfficeHrsFriEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsFriEnd = value;
					this.SendPropertyChanged("OfficeHrsFriEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsSatStart", DbType="DateTime")]
		public System.DateTime? OfficeHrsSatStart
		{
			get
			{
				return this._OfficeHrsSatStart;
			}
			set
			{
				if ((this._OfficeHrsSatStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsSatStart = value;
					this.SendPropertyChanged("OfficeHrsSatStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsSatEnd", DbType="DateTime")]
		public System.DateTime? OfficeHrsSatEnd
		{
			get
			{
				return this._OfficeHrsSatEnd;
			}
			set
			{
				if ((this._OfficeHrsSatEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsSatEnd = value;
					this.SendPropertyChanged("OfficeHrsSatEnd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsSunStart", DbType="DateTime")]
		public System.DateTime? OfficeHrsSunStart
		{
			get
			{
				return this._OfficeHrsSunStart;
			}
			set
			{
				if ((this._OfficeHrsSunStart != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsSunStart = value;
					this.SendPropertyChanged("OfficeHrsSunStart");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficeHrsSunEnd", DbType="DateTime")]
		public System.DateTime? OfficeHrsSunEnd
		{
			get
			{
				return this._OfficeHrsSunEnd;
			}
			set
			{
				if ((this._OfficeHrsSunEnd != value))
				{
					this.SendPropertyChanging();
					this._OfficeHrsSunEnd = value;
					this.SendPropertyChanged("OfficeHrsSunEnd");
				}
			}
		}


        /// <summary>
        /// RecId is the primary key and IsDbGenerated, so LINQ to SQL leaves it out of the INSERT
        /// statement and copies the identity value produced by the database back into the entity
        /// after the insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		/// Raised before any mapped property changes, always with the shared empty-name argument
		/// rather than the property's own name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after a mapped property has changed, carrying that property's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a derived type can change how the before-change notification is sent; every
		/// setter goes through this method, so an override affects all mapped properties at once.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscriber the invocation is skipped, so an entity nobody tracks pays only
			// for the equality test in each setter.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this allocates a new PropertyChangedEventArgs per change,
		/// because the argument has to carry the specific property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// The sender passed is this entity, so one handler can serve many ResCapProfile
				// instances and tell them apart.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
