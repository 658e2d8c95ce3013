/*
 * Holds one row of a price estimate listing for LINQ to SQL, mapped through column attributes. A
 * row has customer and job ids and names, a nullable role code and its text, and a price id, title
 * and date. It also has responsible initials and a nullable gross amount. PriceId rather than
 * JobID or CustId carries IsPrimaryKey, so identity follows the price. Setters raise
 * PropertyChanging before and PropertyChanged after writing their field, and only when the value
 * differs.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
namespace WorkBook.Server.Services.DashBoard
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class TodoSummaryPriceEstimateApprovalListResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _CustId;
		
		private string _CustName;
		
		private int _JobID;
		
		private string _JobName;
		
		/// <summary>
		/// Nullable because the Int column allows null; a row without a role yields
		/// RoleType.HasValue false.
		/// </summary>
		private System.Nullable<int> _RoleType;
		
		private string _RoleText;
		
		private int _PriceId;
		
		private string _PriceTitle;
		
		private string _ResponsibleInitial;
		
		private System.DateTime _PriceDate;
		
		/// <summary>
		/// Money maps to decimal, and null stands for a missing amount, which is distinct from
		/// zero.
		/// </summary>
		private System.Nullable<decimal> _AmtGrs;
		
		private PropertyChangingEventHandler propertyChanging;
		
		private PropertyChangedEventHandler propertyChanged;

		
		public TodoSummaryPriceEstimateApprovalListResult()
		{
		}

		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustId", DbType="Int NOT NULL")]
		public int CustId
		{
			get
			{
				return this._CustId;
			}
			set
			{
				// Value-type comparison: setting CustId to 12 when it already holds 12 raises
				// neither event.
				if ((this._CustId != value))
				{
					this.SendPropertyChanging();
					this._CustId = value;
					this.SendPropertyChanged("CustId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CustName", DbType="NVarChar(250) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobID", DbType="Int NOT NULL")]
		public int JobID
		{
			get
			{
				return this._JobID;
			}
			set
			{
				if ((this._JobID != value))
				{
					this.SendPropertyChanging();
					this._JobID = value;
					this.SendPropertyChanged("JobID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleType", DbType="Int")]
		public System.Nullable<int> RoleType
		{
			get
			{
				return this._RoleType;
			}
			set
			{
				// Lifted inequality treats null and a value as different and two nulls as equal,
				// so null to 3 raises both events while null to null raises none.
				if ((this._RoleType != value))
				{
					this.SendPropertyChanging();
					this._RoleType = value;
					this.SendPropertyChanged("RoleType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RoleText", DbType="NVarChar(500)")]
		public string RoleText
		{
			get
			{
				return this._RoleText;
			}
			set
			{
				if ((this._RoleText != value))
				{
					this.SendPropertyChanging();
					this._RoleText = value;
					this.SendPropertyChanged("RoleText");
				}
			}
		}
		
		/// <summary>
		/// IsPrimaryKey puts PriceId, not JobID or CustId, forward as the identity column LINQ to
		/// SQL uses for this type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int PriceId
		{
			get
			{
				return this._PriceId;
			}
			set
			{
				if ((this._PriceId != value))
				{
					this.SendPropertyChanging();
					this._PriceId = value;
					this.SendPropertyChanged("PriceId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceTitle", DbType="NVarChar(255)")]
		public string PriceTitle
		{
			get
			{
				return this._PriceTitle;
			}
			set
			{
				if ((this._PriceTitle != value))
				{
					this.SendPropertyChanging();
					this._PriceTitle = value;
					this.SendPropertyChanged("PriceTitle");
				}
			}
		}
		
		/// <summary>
		/// The nvarchar(5) limit describes the column only; the setter stores a string of any
		/// length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleInitial", DbType="nvarchar(5)")]
		public string ResponsibleInitial
		{
			get
			{
				return this._ResponsibleInitial;
			}
			set
			{
				if ((this._ResponsibleInitial != value))
				{
					this.SendPropertyChanging();
					this._ResponsibleInitial = value;
					this.SendPropertyChanged("ResponsibleInitial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceDate", DbType="DateTime NOT NULL")]
		public System.DateTime PriceDate
		{
			get
			{
				return this._PriceDate;
			}
			set
			{
				if ((this._PriceDate != value))
				{
					this.SendPropertyChanging();
					this._PriceDate = value;
					this.SendPropertyChanged("PriceDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtGrs", DbType="Money")]
		public System.Nullable<decimal> AmtGrs
		{
			get
			{
				return this._AmtGrs;
			}
			set
			{
				// Decimal equality ignores scale, so replacing 1.0 with 1.00 raises nothing, while
				// null to 0 raises both events.
				if ((this._AmtGrs != value))
				{
					this.SendPropertyChanging();
					this._AmtGrs = value;
					this.SendPropertyChanged("AmtGrs");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging
		{
			add
			{
				PropertyChangingEventHandler current = propertyChanging;
				// Snapshot, combine, then CompareExchange: the new list is published only if the
				// field still equals the snapshot, otherwise the loop repeats with the value
				// another thread wrote.
				PropertyChangingEventHandler previous;
				do
				{
					previous = current;
					PropertyChangingEventHandler updated = (PropertyChangingEventHandler)System.Delegate.Combine(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref propertyChanging, updated, previous);
				} while (!object.ReferenceEquals(current, previous));
			}
			remove
			{
				PropertyChangingEventHandler current = propertyChanging;
				PropertyChangingEventHandler previous;
				do
				{
					previous = current;
					// Removing an absent handler leaves the list as it was, and removing the only
					// handler sets the field to null.
					PropertyChangingEventHandler updated = (PropertyChangingEventHandler)System.Delegate.Remove(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref propertyChanging, updated, previous);
				} while (!object.ReferenceEquals(current, previous));
			}
		}
		
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler current = propertyChanged;
				PropertyChangedEventHandler previous;
				do
				{
					previous = current;
					PropertyChangedEventHandler updated = (PropertyChangedEventHandler)System.Delegate.Combine(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref propertyChanged, updated, previous);
				} while (!object.ReferenceEquals(current, previous));
			}
			remove
			{
				PropertyChangedEventHandler current = propertyChanged;
				PropertyChangedEventHandler previous;
				do
				{
					previous = current;
					PropertyChangedEventHandler updated = (PropertyChangedEventHandler)System.Delegate.Remove(previous, value);
					current = System.Threading.Interlocked.CompareExchange(ref propertyChanged, updated, previous);
				} while (!object.ReferenceEquals(current, previous));
			}
		}
		
		protected virtual void SendPropertyChanging()
		{
			// Called from each setter before the write; the shared empty-name args go to every
			// subscriber in invocation-list order.
			if ((this.propertyChanging != null))
			{
				this.propertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.propertyChanged != null))
			{
				// The name string comes from the setter, a literal such as "AmtGrs", and becomes
				// PropertyName on the event args.
				this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
