#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobPrice
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JobPriceApprove")]
	public partial class JobPriceApprove : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance is shared by every object and every property. The base SendPropertyChanging
		/// raises PropertyChanging with these args, whose property name is empty, so a listener
		/// learns that the entity is about to change but not which member.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		/// <summary>
		/// Backing field for RecId. The column mapping names it as Storage, so LINQ to SQL reads
		/// and writes this field directly when it loads or syncs a row. That skips the setter, its
		/// hooks and both events.
		/// </summary>
		private int _RecId;

		private int _PriceId;

		private int _ResourceId;

		/// <summary>
		/// A nullable field holds null for a database NULL. The setters compare with the lifted !=
		/// operator, so null to null is no change, while null to 3 is a change.
		/// </summary>
		private System.Nullable<int> _RoleType;

		/// <summary>
		/// Bool fields map to Bit NOT NULL columns and start as false in a new object until they
		/// are set.
		/// </summary>
		private bool _IsOptional;

		private int _InsertMethod;

		private System.Nullable<System.DateTime> _ApproveDate;

		private System.Nullable<int> _ApproveState;

		private System.Nullable<int> _PriceApproveStatusAfter;

		private bool _IsCancelled;

		/// <summary>
		/// Money columns are held as decimal?, and the setters store the value exactly as given,
		/// without rounding it to the column's scale.
		/// </summary>
		private System.Nullable<decimal> _AmtNet;

		private System.Nullable<decimal> _AmtGpPrc;

		private System.Nullable<decimal> _AmtCmPrc;

		private System.Nullable<decimal> _AmtCrPrc;

		private System.Nullable<decimal> _AmtRegu;

		private System.Nullable<decimal> _MaxReguUp;

		private System.Nullable<decimal> _MaxReguDown;

		private System.Nullable<decimal> _MaxCr;

		private System.Nullable<decimal> _MinCr;

		private System.Nullable<int> _ReguWarning;

		private System.Nullable<int> _CrWarning;

		/// <summary>
		/// The setter does no null or length check, although the mapped column is NVarChar(200).
		/// </summary>
		private string _MsgTxt;

		private System.Nullable<int> _UpdateResId;

		private System.Nullable<System.DateTime> _UpdateDate;

		private System.Nullable<int> _UpdateType;

		#region Extensibility Method Definitions
		/// <summary>
		/// Each of these partial hooks is optional. Where no other part of the class implements
		/// one, C# removes the call and does not evaluate its argument, so the setter only raises
		/// the events.
		/// </summary>
		partial void OnCreated();
		partial void OnRecIdChanging(int value);
		partial void OnRecIdChanged();
		partial void OnPriceIdChanging(int value);
		partial void OnPriceIdChanged();
		partial void OnResourceIdChanging(int value);
		partial void OnResourceIdChanged();
		partial void OnRoleTypeChanging(System.Nullable<int> value);
		partial void OnRoleTypeChanged();
		partial void OnIsOptionalChanging(bool value);
		partial void OnIsOptionalChanged();
		partial void OnInsertMethodChanging(int value);
		partial void OnInsertMethodChanged();
		partial void OnApproveDateChanging(System.Nullable<System.DateTime> value);
		partial void OnApproveDateChanged();
		partial void OnApproveStateChanging(System.Nullable<int> value);
		partial void OnApproveStateChanged();
		partial void OnPriceApproveStatusAfterChanging(System.Nullable<int> value);
		partial void OnPriceApproveStatusAfterChanged();
		partial void OnIsCancelledChanging(bool value);
		partial void OnIsCancelledChanged();
		partial void OnAmtNetChanging(System.Nullable<decimal> value);
		partial void OnAmtNetChanged();
		partial void OnAmtGpPrcChanging(System.Nullable<decimal> value);
		partial void OnAmtGpPrcChanged();
		partial void OnAmtCmPrcChanging(System.Nullable<decimal> value);
		partial void OnAmtCmPrcChanged();
		partial void OnAmtCrPrcChanging(System.Nullable<decimal> value);
		partial void OnAmtCrPrcChanged();
		partial void OnAmtReguChanging(System.Nullable<decimal> value);
		partial void OnAmtReguChanged();
		partial void OnMaxReguUpChanging(System.Nullable<decimal> value);
		partial void OnMaxReguUpChanged();
		partial void OnMaxReguDownChanging(System.Nullable<decimal> value);
		partial void OnMaxReguDownChanged();
		partial void OnMaxCrChanging(System.Nullable<decimal> value);
		partial void OnMaxCrChanged();
		partial void OnMinCrChanging(System.Nullable<decimal> value);
		partial void OnMinCrChanged();
		partial void OnReguWarningChanging(System.Nullable<int> value);
		partial void OnReguWarningChanged();
		partial void OnCrWarningChanging(System.Nullable<int> value);
		partial void OnCrWarningChanged();
		partial void OnMsgTxtChanging(string value);
		partial void OnMsgTxtChanged();
		partial void OnUpdateResIdChanging(System.Nullable<int> value);
		partial void OnUpdateResIdChanged();
		partial void OnUpdateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnUpdateDateChanged();
		partial void OnUpdateTypeChanging(System.Nullable<int> value);
		partial void OnUpdateTypeChanged();
		#endregion

		/// <summary>
		/// Only the OnCreated hook runs here. Fields keep their C# defaults (0, false or null)
		/// until they are assigned or loaded.
		/// </summary>
		public JobPriceApprove()
		{
			OnCreated();
		}

		/// <summary>
		/// RecId is the key and an IDENTITY column, so the database assigns it. AutoSync.OnInsert
		/// makes LINQ to SQL copy the new value back into _RecId after an insert, which means a new
		/// object reads 0 until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				// Equality guard: assigning the current value, for example 5 over 5, returns at
				// once with no hook calls and no events, so the entity is not marked as changed.
				if ((this._RecId != value))
				{
					// Runs before anything changes. If an implementation throws, the field keeps
					// its old value and neither event fires.
					this.OnRecIdChanging(value);
					// Raised before the write so that a tracking DataContext can record the
					// original values before the first edit.
					this.SendPropertyChanging();
					this._RecId = value;
					// Unlike the changing event, this one carries the property name, so a binding
					// can refresh just this member.
					this.SendPropertyChanged("RecId");
					// Runs after the field is stored and listeners are notified, so an
					// implementation sees the new value.
					this.OnRecIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceId", DbType="Int NOT NULL")]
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
					this.OnPriceIdChanging(value);
					this.SendPropertyChanging();
					this._PriceId = value;
					this.SendPropertyChanged("PriceId");
					this.OnPriceIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResourceId", DbType="Int NOT NULL")]
		public int ResourceId
		{
			get
			{
				return this._ResourceId;
			}
			set
			{
				if ((this._ResourceId != value))
				{
					this.OnResourceIdChanging(value);
					this.SendPropertyChanging();
					this._ResourceId = value;
					this.SendPropertyChanged("ResourceId");
					this.OnResourceIdChanged();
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
				// Lifted comparison: null != null is false, so clearing a RoleType that is already
				// null does nothing. Null versus 2 is true, so that assignment goes through the
				// full change sequence.
				if ((this._RoleType != value))
				{
					this.OnRoleTypeChanging(value);
					this.SendPropertyChanging();
					this._RoleType = value;
					this.SendPropertyChanged("RoleType");
					this.OnRoleTypeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsOptional", DbType="Bit NOT NULL")]
		public bool IsOptional
		{
			get
			{
				return this._IsOptional;
			}
			set
			{
				if ((this._IsOptional != value))
				{
					this.OnIsOptionalChanging(value);
					this.SendPropertyChanging();
					this._IsOptional = value;
					this.SendPropertyChanged("IsOptional");
					this.OnIsOptionalChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InsertMethod", DbType="Int NOT NULL")]
		public int InsertMethod
		{
			get
			{
				return this._InsertMethod;
			}
			set
			{
				if ((this._InsertMethod != value))
				{
					this.OnInsertMethodChanging(value);
					this.SendPropertyChanging();
					this._InsertMethod = value;
					this.SendPropertyChanged("InsertMethod");
					this.OnInsertMethodChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproveDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApproveDate
		{
			get
			{
				return this._ApproveDate;
			}
			set
			{
				// DateTime equality compares ticks only, so assigning the same instant with a
				// different Kind counts as no change and raises nothing.
				if ((this._ApproveDate != value))
				{
					this.OnApproveDateChanging(value);
					this.SendPropertyChanging();
					this._ApproveDate = value;
					this.SendPropertyChanged("ApproveDate");
					this.OnApproveDateChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApproveState", DbType="Int")]
		public System.Nullable<int> ApproveState
		{
			get
			{
				return this._ApproveState;
			}
			set
			{
				if ((this._ApproveState != value))
				{
					this.OnApproveStateChanging(value);
					this.SendPropertyChanging();
					this._ApproveState = value;
					this.SendPropertyChanged("ApproveState");
					this.OnApproveStateChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PriceApproveStatusAfter", DbType="Int")]
		public System.Nullable<int> PriceApproveStatusAfter
		{
			get
			{
				return this._PriceApproveStatusAfter;
			}
			set
			{
				if ((this._PriceApproveStatusAfter != value))
				{
					this.OnPriceApproveStatusAfterChanging(value);
					this.SendPropertyChanging();
					this._PriceApproveStatusAfter = value;
					this.SendPropertyChanged("PriceApproveStatusAfter");
					this.OnPriceApproveStatusAfterChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCancelled", DbType="Bit NOT NULL")]
		public bool IsCancelled
		{
			get
			{
				return this._IsCancelled;
			}
			set
			{
				// Flipping IsCancelled from false to true runs the full sequence once, and setting
				// true again is skipped by the guard.
				if ((this._IsCancelled != value))
				{
					this.OnIsCancelledChanging(value);
					this.SendPropertyChanging();
					this._IsCancelled = value;
					this.SendPropertyChanged("IsCancelled");
					this.OnIsCancelledChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtNet", DbType="Money")]
		public System.Nullable<decimal> AmtNet
		{
			get
			{
				return this._AmtNet;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so assigning 10.50 over 10.5 is no
				// change and raises no events.
				if ((this._AmtNet != value))
				{
					this.OnAmtNetChanging(value);
					this.SendPropertyChanging();
					this._AmtNet = value;
					this.SendPropertyChanged("AmtNet");
					this.OnAmtNetChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtGpPrc", DbType="Money")]
		public System.Nullable<decimal> AmtGpPrc
		{
			get
			{
				return this._AmtGpPrc;
			}
			set
			{
				if ((this._AmtGpPrc != value))
				{
					this.OnAmtGpPrcChanging(value);
					this.SendPropertyChanging();
					this._AmtGpPrc = value;
					this.SendPropertyChanged("AmtGpPrc");
					this.OnAmtGpPrcChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtCmPrc", DbType="Money")]
		public System.Nullable<decimal> AmtCmPrc
		{
			get
			{
				return this._AmtCmPrc;
			}
			set
			{
				if ((this._AmtCmPrc != value))
				{
					this.OnAmtCmPrcChanging(value);
					this.SendPropertyChanging();
					this._AmtCmPrc = value;
					this.SendPropertyChanged("AmtCmPrc");
					this.OnAmtCmPrcChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtCrPrc", DbType="Money")]
		public System.Nullable<decimal> AmtCrPrc
		{
			get
			{
				return this._AmtCrPrc;
			}
			set
			{
				if ((this._AmtCrPrc != value))
				{
					this.OnAmtCrPrcChanging(value);
					this.SendPropertyChanging();
					this._AmtCrPrc = value;
					this.SendPropertyChanged("AmtCrPrc");
					this.OnAmtCrPrcChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmtRegu", DbType="Money")]
		public System.Nullable<decimal> AmtRegu
		{
			get
			{
				return this._AmtRegu;
			}
			set
			{
				if ((this._AmtRegu != value))
				{
					this.OnAmtReguChanging(value);
					this.SendPropertyChanging();
					this._AmtRegu = value;
					this.SendPropertyChanged("AmtRegu");
					this.OnAmtReguChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxReguUp", DbType="Money")]
		public System.Nullable<decimal> MaxReguUp
		{
			get
			{
				return this._MaxReguUp;
			}
			set
			{
				if ((this._MaxReguUp != value))
				{
					this.OnMaxReguUpChanging(value);
					this.SendPropertyChanging();
					this._MaxReguUp = value;
					this.SendPropertyChanged("MaxReguUp");
					this.OnMaxReguUpChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxReguDown", DbType="Money")]
		public System.Nullable<decimal> MaxReguDown
		{
			get
			{
				return this._MaxReguDown;
			}
			set
			{
				if ((this._MaxReguDown != value))
				{
					this.OnMaxReguDownChanging(value);
					this.SendPropertyChanging();
					this._MaxReguDown = value;
					this.SendPropertyChanged("MaxReguDown");
					this.OnMaxReguDownChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxCr", DbType="Money")]
		public System.Nullable<decimal> MaxCr
		{
			get
			{
				return this._MaxCr;
			}
			set
			{
				if ((this._MaxCr != value))
				{
					this.OnMaxCrChanging(value);
					this.SendPropertyChanging();
					this._MaxCr = value;
					this.SendPropertyChanged("MaxCr");
					this.OnMaxCrChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinCr", DbType="Money")]
		public System.Nullable<decimal> MinCr
		{
			get
			{
				return this._MinCr;
			}
			set
			{
				if ((this._MinCr != value))
				{
					this.OnMinCrChanging(value);
					this.SendPropertyChanging();
					this._MinCr = value;
					this.SendPropertyChanged("MinCr");
					this.OnMinCrChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReguWarning", DbType="Int")]
		public System.Nullable<int> ReguWarning
		{
			get
			{
				return this._ReguWarning;
			}
			set
			{
				if ((this._ReguWarning != value))
				{
					this.OnReguWarningChanging(value);
					this.SendPropertyChanging();
					this._ReguWarning = value;
					this.SendPropertyChanged("ReguWarning");
					this.OnReguWarningChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CrWarning", DbType="Int")]
		public System.Nullable<int> CrWarning
		{
			get
			{
				return this._CrWarning;
			}
			set
			{
				if ((this._CrWarning != value))
				{
					this.OnCrWarningChanging(value);
					this.SendPropertyChanging();
					this._CrWarning = value;
					this.SendPropertyChanged("CrWarning");
					this.OnCrWarningChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MsgTxt", DbType="NVarChar(200)")]
		public string MsgTxt
		{
			get
			{
				return this._MsgTxt;
			}
			set
			{
				// For strings, != compares content, so an equal text built elsewhere is skipped.
				// Null and the empty string differ, so switching between them does raise both
				// events.
				if ((this._MsgTxt != value))
				{
					this.OnMsgTxtChanging(value);
					this.SendPropertyChanging();
					this._MsgTxt = value;
					this.SendPropertyChanged("MsgTxt");
					this.OnMsgTxtChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.OnUpdateResIdChanging(value);
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
					this.OnUpdateResIdChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				// Same guard and order as the other nullable columns. Going from a date back to
				// null counts as a change.
				if ((this._UpdateDate != value))
				{
					this.OnUpdateDateChanging(value);
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
					this.OnUpdateDateChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.OnUpdateTypeChanging(value);
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
					this.OnUpdateTypeChanged();
				}
			}
		}

		/// <summary>
		/// Subscribed to by whatever tracks the entity, such as a LINQ to SQL DataContext. It is
		/// null while no handler is attached.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Protected and virtual, so a subclass can replace how the notice is raised. Every
		/// property setter in the class calls it before storing a new value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// Checking for null first avoids a NullReferenceException when nothing listens. In
			// that case the setters just store values.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Called by each setter after the field is stored, with the property's own name as a
		/// literal.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object is built on each call, holding the name passed in by the
				// setter, for example "AmtNet".
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
