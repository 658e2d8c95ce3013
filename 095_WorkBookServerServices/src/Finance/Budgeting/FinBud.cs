/*
 * Maps a row of dbo.FinBud to an object with a database-generated integer key, a company, a title,
 * a financial year, three further integer columns, an active flag, and optional approval and
 * creation details. Its setters follow the same sequence: compare, Changing hook,
 * PropertyChanging, store, PropertyChanged, Changed hook. A DataContext or bound UI therefore sees
 * each effective edit once, and a hook can stop an edit by throwing before the events fire. LINQ
 * to SQL loads rows straight into the fields named by Storage, bypassing that sequence. No
 * property validates or derives another.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Finance.Budgeting
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinBud")]
	public partial class FinBud : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared empty-named arguments, so PropertyChanging handlers learn only that this budget
		/// row is about to change, not which column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _FbId;
		
		private int _CompId;
		
		private string _Title;
		
		private int _FinYearId;
		
		private int _CalcFactor;
		
		private int _DetailType;
		
		private int _RespResId;
		
		private bool _IsActive;
		
		private System.Nullable<int> _ApprResId;
		
		private System.Nullable<System.DateTime> _ApprDate;
		
		private System.Nullable<System.DateTime> _CreateDate;
		
		private System.Nullable<int> _CreateResId;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnFbIdChanging(int value);
		partial void OnFbIdChanged();
		partial void OnCompIdChanging(int value);
		partial void OnCompIdChanged();
		partial void OnTitleChanging(string value);
		partial void OnTitleChanged();
		partial void OnFinYearIdChanging(int value);
		partial void OnFinYearIdChanged();
		partial void OnCalcFactorChanging(int value);
		partial void OnCalcFactorChanged();
		partial void OnDetailTypeChanging(int value);
		partial void OnDetailTypeChanged();
		partial void OnRespResIdChanging(int value);
		partial void OnRespResIdChanged();
		partial void OnIsActiveChanging(bool value);
		partial void OnIsActiveChanged();
		partial void OnApprResIdChanging(System.Nullable<int> value);
		partial void OnApprResIdChanged();
		partial void OnApprDateChanging(System.Nullable<System.DateTime> value);
		partial void OnApprDateChanged();
		partial void OnCreateDateChanging(System.Nullable<System.DateTime> value);
		partial void OnCreateDateChanged();
		partial void OnCreateResIdChanging(System.Nullable<int> value);
		partial void OnCreateResIdChanged();
        #endregion
		
		public FinBud()
		{
			OnCreated();
		}
		
		/// <summary>
		/// FbId is an IDENTITY column marked IsDbGenerated, so LINQ to SQL leaves it out of the
		/// INSERT and the database picks the number. AutoSync.OnInsert then copies that number back
		/// into _FbId after SubmitChanges inserts the row. Before insertion a new FinBud reads 0,
		/// so two unsaved budgets share that key value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FbId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int FbId
		{
			get
			{
				return this._FbId;
			}
			set
			{
				if ((this._FbId != value))
				{
					this.OnFbIdChanging(value);
					this.SendPropertyChanging();
					this._FbId = value;
					this.SendPropertyChanged("FbId");
					this.OnFbIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int NOT NULL")]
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
					this.OnCompIdChanging(value);
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
					this.OnCompIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Title is mapped NOT NULL with CanBeNull=false and at most 255 characters, but the setter
		/// accepts any string, including null. A new FinBud starts with a null Title, so it must be
		/// assigned before the row can satisfy the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				// String != compares contents ordinally. Assigning an equal but separate string
				// raises nothing, while a change only in letter case, such as budget to Budget,
				// counts as an edit.
				if ((this._Title != value))
				{
					this.OnTitleChanging(value);
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
					this.OnTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FinYearId", DbType="Int NOT NULL")]
		public int FinYearId
		{
			get
			{
				return this._FinYearId;
			}
			set
			{
				if ((this._FinYearId != value))
				{
					this.OnFinYearIdChanging(value);
					this.SendPropertyChanging();
					this._FinYearId = value;
					this.SendPropertyChanged("FinYearId");
					this.OnFinYearIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalcFactor", DbType="Int NOT NULL")]
		public int CalcFactor
		{
			get
			{
				return this._CalcFactor;
			}
			set
			{
				if ((this._CalcFactor != value))
				{
					this.OnCalcFactorChanging(value);
					this.SendPropertyChanging();
					this._CalcFactor = value;
					this.SendPropertyChanged("CalcFactor");
					this.OnCalcFactorChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DetailType", DbType="Int NOT NULL")]
		public int DetailType
		{
			get
			{
				return this._DetailType;
			}
			set
			{
				if ((this._DetailType != value))
				{
					this.OnDetailTypeChanging(value);
					this.SendPropertyChanging();
					this._DetailType = value;
					this.SendPropertyChanged("DetailType");
					this.OnDetailTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RespResId", DbType="Int NOT NULL")]
		public int RespResId
		{
			get
			{
				return this._RespResId;
			}
			set
			{
				if ((this._RespResId != value))
				{
					this.OnRespResIdChanging(value);
					this.SendPropertyChanging();
					this._RespResId = value;
					this.SendPropertyChanged("RespResId");
					this.OnRespResIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit NOT NULL")]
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
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}
		
		/// <summary>
		/// ApprResId and ApprDate are separate nullable columns, and nothing here sets one when the
		/// other changes, so a row can carry an approver without a date or the reverse.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprResId", DbType="Int")]
		public System.Nullable<int> ApprResId
		{
			get
			{
				return this._ApprResId;
			}
			set
			{
				if ((this._ApprResId != value))
				{
					this.OnApprResIdChanging(value);
					this.SendPropertyChanging();
					this._ApprResId = value;
					this.SendPropertyChanged("ApprResId");
					this.OnApprResIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime uses the same lifted comparison as nullable numbers: null over null is
		/// no change, and any date over null is. SQL datetime keeps coarser time than DateTime, so
		/// a value read back after saving can differ in its smallest fraction from the one
		/// assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ApprDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ApprDate
		{
			get
			{
				return this._ApprDate;
			}
			set
			{
				if ((this._ApprDate != value))
				{
					this.OnApprDateChanging(value);
					this.SendPropertyChanging();
					this._ApprDate = value;
					this.SendPropertyChanged("ApprDate");
					this.OnApprDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> CreateDate
		{
			get
			{
				return this._CreateDate;
			}
			set
			{
				if ((this._CreateDate != value))
				{
					this.OnCreateDateChanging(value);
					this.SendPropertyChanging();
					this._CreateDate = value;
					this.SendPropertyChanged("CreateDate");
					this.OnCreateDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateResId", DbType="Int")]
		public System.Nullable<int> CreateResId
		{
			get
			{
				return this._CreateResId;
			}
			set
			{
				if ((this._CreateResId != value))
				{
					this.OnCreateResIdChanging(value);
					this.SendPropertyChanging();
					this._CreateResId = value;
					this.SendPropertyChanged("CreateResId");
					this.OnCreateResIdChanged();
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
		
		/// <summary>
		/// Raised after the field holds the new value, so a handler that reads the property sees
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
#pragma warning restore 1591
