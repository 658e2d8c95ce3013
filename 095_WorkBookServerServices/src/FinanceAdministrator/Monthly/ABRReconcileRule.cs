/*
 * Maps one row of the dbo.ABRReconcileRule table to an object that LINQ to SQL can load, track and
 * write back. Each column lives in a private field behind a property. The setter acts only when
 * the value differs: it runs a partial Changing hook, raises PropertyChanging, stores the value,
 * raises PropertyChanged with the property's name, and then runs a partial Changed hook. LINQ to
 * SQL's change tracker listens to PropertyChanging so it can note the entity before the first
 * edit. The row holds three rule groups (date, check number and reference), each a Bit flag plus
 * pairs of nullable Int bounds.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ABRReconcileRule")]
	public partial class ABRReconcileRule : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Static, so every instance and every setter share this one args object and raising
		/// PropertyChanging allocates nothing; the args carry no property name, so a handler cannot
		/// tell from them which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Stays at its default of 0 on a new object until the database assigns the identity value
		/// on insert.
		/// </summary>
		private int _ABRReconcileRuleId;
		
		/// <summary>
		/// Null on a newly constructed rule; the column is NOT NULL with CanBeNull=false, so a name
		/// must be assigned before the row is submitted.
		/// </summary>
		private string _RuleName;
		
		private int _CompId;
		
		private int _TransactionTypeId;
		
		/// <summary>
		/// Like the other two flags, this defaults to false, so a new rule starts with all three
		/// rule groups switched off.
		/// </summary>
		private bool _IsDateRuleApplied;
		
		/// <summary>
		/// Null here maps to a NULL database value, and null is kept apart from 0 all the way
		/// through the setters and the mapping.
		/// </summary>
		private System.Nullable<int> _FromDateTolerance;
		
		private System.Nullable<int> _ToDateTolerance;
		
		private bool _IsCheckNumberRuleApplied;
		
		private System.Nullable<int> _FromCheckNumberBank;
		
		private System.Nullable<int> _ToCheckNumberBank;
		
		private System.Nullable<int> _FromCheckNumberGL;
		
		private System.Nullable<int> _ToCheckNumberGL;
		
		private bool _IsReferenceRuleApplied;
		
		private System.Nullable<int> _FromCharacterIndexReferenceBank;
		
		private System.Nullable<int> _ToCharacterIndexReferenceBank;

        private System.Nullable<int> _FromCharacterIndexReferenceGL;

        private System.Nullable<int> _ToCharacterIndexReferenceGL;

        #region Extensibility Method Definitions
        /// <summary>
        /// Partial methods with no implementing declaration in any part of the class are dropped
        /// together with their calls, so these hooks cost nothing unless another part of the class
        /// supplies a body.
        /// </summary>
        partial void OnCreated();
        partial void OnABRReconcileRuleIdChanging(int value);
        partial void OnABRReconcileRuleIdChanged();
        partial void OnRuleNameChanging(string value);
        partial void OnRuleNameChanged();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnTransactionTypeIdChanging(int value);
        partial void OnTransactionTypeIdChanged();
        partial void OnIsDateRuleAppliedChanging(bool value);
        partial void OnIsDateRuleAppliedChanged();
        partial void OnFromDateToleranceChanging(System.Nullable<int> value);
        partial void OnFromDateToleranceChanged();
        partial void OnToDateToleranceChanging(System.Nullable<int> value);
        partial void OnToDateToleranceChanged();
        partial void OnIsCheckNumberRuleAppliedChanging(bool value);
        partial void OnIsCheckNumberRuleAppliedChanged();
        partial void OnFromCheckNumberBankChanging(System.Nullable<int> value);
        partial void OnFromCheckNumberBankChanged();
        partial void OnToCheckNumberBankChanging(System.Nullable<int> value);
        partial void OnToCheckNumberBankChanged();
        partial void OnFromCheckNumberGLChanging(System.Nullable<int> value);
        partial void OnFromCheckNumberGLChanged();
        partial void OnToCheckNumberGLChanging(System.Nullable<int> value);
        partial void OnToCheckNumberGLChanged();
        partial void OnIsReferenceRuleAppliedChanging(bool value);
        partial void OnIsReferenceRuleAppliedChanged();
        partial void OnFromCharacterIndexReferenceBankChanging(System.Nullable<int> value);
        partial void OnFromCharacterIndexReferenceBankChanged();
        partial void OnToCharacterIndexReferenceBankChanging(System.Nullable<int> value);
        partial void OnToCharacterIndexReferenceBankChanged();
        partial void OnFromCharacterIndexReferenceGLChanging(System.Nullable<int> value);
        partial void OnFromCharacterIndexReferenceGLChanged();
        partial void OnToCharacterIndexReferenceGLChanging(System.Nullable<int> value);
        partial void OnToCharacterIndexReferenceGLChanged();
        #endregion

        /// <summary>
        /// Apart from the OnCreated hook, nothing is initialised here, so every field keeps its
        /// type default: 0, false or null.
        /// </summary>
        public ABRReconcileRule()
        {
            OnCreated();
        }
		
		/// <summary>
		/// The database generates this key, and AutoSync.OnInsert copies it back after the insert.
		/// Because Storage names the field, LINQ to SQL writes that field directly and skips the
		/// setter, so no notifications fire when rows are loaded or synced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ABRReconcileRuleId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ABRReconcileRuleId
		{
			get
			{
				return this._ABRReconcileRuleId;
			}
			set
			{
				// The equality guard makes assigning the current value a no-op, so no events fire
				// and the tracker does not treat the entity as changed.
				if ((this._ABRReconcileRuleId != value))
				{
					// The Changing hook receives the new value while the field still holds the old
					// one, so a hook can compare the two or throw before anything is stored; the
					// Changed hook runs only after both events.
					this.OnABRReconcileRuleIdChanging(value);
					this.SendPropertyChanging();
					this._ABRReconcileRuleId = value;
					this.SendPropertyChanged("ABRReconcileRuleId");
					this.OnABRReconcileRuleIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RuleName", DbType="NVarChar(MAX) NOT NULL", CanBeNull=false)]
		public string RuleName
		{
			get
			{
				return this._RuleName;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance still counts as no change.
				if ((this._RuleName != value))
				{
					this.OnRuleNameChanging(value);
					this.SendPropertyChanging();
					this._RuleName = value;
					this.SendPropertyChanged("RuleName");
					this.OnRuleNameChanged();
				}
			}
		}
		
		/// <summary>
		/// This column and TransactionTypeId are NOT NULL ints with no nullable form, so an unset
		/// value is saved as 0 rather than NULL.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransactionTypeId", DbType="Int NOT NULL")]
		public int TransactionTypeId
		{
			get
			{
				return this._TransactionTypeId;
			}
			set
			{
				if ((this._TransactionTypeId != value))
				{
					this.OnTransactionTypeIdChanging(value);
					this.SendPropertyChanging();
					this._TransactionTypeId = value;
					this.SendPropertyChanged("TransactionTypeId");
					this.OnTransactionTypeIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDateRuleApplied", DbType="Bit NOT NULL")]
		public bool IsDateRuleApplied
		{
			get
			{
				return this._IsDateRuleApplied;
			}
			set
			{
				if ((this._IsDateRuleApplied != value))
				{
					this.OnIsDateRuleAppliedChanging(value);
					this.SendPropertyChanging();
					this._IsDateRuleApplied = value;
					this.SendPropertyChanged("IsDateRuleApplied");
					this.OnIsDateRuleAppliedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromDateTolerance", DbType="Int")]
		public System.Nullable<int> FromDateTolerance
		{
			get
			{
				return this._FromDateTolerance;
			}
			set
			{
				// Nullable comparison treats two nulls as equal and null as different from any
				// number. Setting null when the field is already null does nothing, but going from
				// null to 0 raises both events and marks the row changed.
				if ((this._FromDateTolerance != value))
				{
					this.OnFromDateToleranceChanging(value);
					this.SendPropertyChanging();
					this._FromDateTolerance = value;
					this.SendPropertyChanged("FromDateTolerance");
					this.OnFromDateToleranceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToDateTolerance", DbType="Int")]
		public System.Nullable<int> ToDateTolerance
		{
			get
			{
				return this._ToDateTolerance;
			}
			set
			{
				if ((this._ToDateTolerance != value))
				{
					this.OnToDateToleranceChanging(value);
					this.SendPropertyChanging();
					this._ToDateTolerance = value;
					this.SendPropertyChanged("ToDateTolerance");
					this.OnToDateToleranceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCheckNumberRuleApplied", DbType="Bit NOT NULL")]
		public bool IsCheckNumberRuleApplied
		{
			get
			{
				return this._IsCheckNumberRuleApplied;
			}
			set
			{
				if ((this._IsCheckNumberRuleApplied != value))
				{
					this.OnIsCheckNumberRuleAppliedChanging(value);
					this.SendPropertyChanging();
					this._IsCheckNumberRuleApplied = value;
					this.SendPropertyChanged("IsCheckNumberRuleApplied");
					this.OnIsCheckNumberRuleAppliedChanged();
				}
			}
		}
		
		/// <summary>
		/// The check-number group keeps separate bank and GL bound pairs. All four are independent
		/// nullable columns, and nothing in this class ties them to IsCheckNumberRuleApplied or
		/// orders a From bound against its To bound.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromCheckNumberBank", DbType="Int")]
		public System.Nullable<int> FromCheckNumberBank
		{
			get
			{
				return this._FromCheckNumberBank;
			}
			set
			{
				if ((this._FromCheckNumberBank != value))
				{
					this.OnFromCheckNumberBankChanging(value);
					this.SendPropertyChanging();
					this._FromCheckNumberBank = value;
					this.SendPropertyChanged("FromCheckNumberBank");
					this.OnFromCheckNumberBankChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToCheckNumberBank", DbType="Int")]
		public System.Nullable<int> ToCheckNumberBank
		{
			get
			{
				return this._ToCheckNumberBank;
			}
			set
			{
				if ((this._ToCheckNumberBank != value))
				{
					this.OnToCheckNumberBankChanging(value);
					this.SendPropertyChanging();
					this._ToCheckNumberBank = value;
					this.SendPropertyChanged("ToCheckNumberBank");
					this.OnToCheckNumberBankChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromCheckNumberGL", DbType="Int")]
		public System.Nullable<int> FromCheckNumberGL
		{
			get
			{
				return this._FromCheckNumberGL;
			}
			set
			{
				if ((this._FromCheckNumberGL != value))
				{
					this.OnFromCheckNumberGLChanging(value);
					this.SendPropertyChanging();
					this._FromCheckNumberGL = value;
					this.SendPropertyChanged("FromCheckNumberGL");
					this.OnFromCheckNumberGLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToCheckNumberGL", DbType="Int")]
		public System.Nullable<int> ToCheckNumberGL
		{
			get
			{
				return this._ToCheckNumberGL;
			}
			set
			{
				if ((this._ToCheckNumberGL != value))
				{
					this.OnToCheckNumberGLChanging(value);
					this.SendPropertyChanging();
					this._ToCheckNumberGL = value;
					this.SendPropertyChanged("ToCheckNumberGL");
					this.OnToCheckNumberGLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsReferenceRuleApplied", DbType="Bit NOT NULL")]
		public bool IsReferenceRuleApplied
		{
			get
			{
				return this._IsReferenceRuleApplied;
			}
			set
			{
				if ((this._IsReferenceRuleApplied != value))
				{
					this.OnIsReferenceRuleAppliedChanging(value);
					this.SendPropertyChanging();
					this._IsReferenceRuleApplied = value;
					this.SendPropertyChanged("IsReferenceRuleApplied");
					this.OnIsReferenceRuleAppliedChanged();
				}
			}
		}
		
		/// <summary>
		/// The reference group's four bounds are plain nullable ints like the others; this class
		/// neither range-checks them nor ties them to IsReferenceRuleApplied.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromCharacterIndexReferenceBank", DbType="Int")]
		public System.Nullable<int> FromCharacterIndexReferenceBank
		{
			get
			{
				return this._FromCharacterIndexReferenceBank;
			}
			set
			{
				if ((this._FromCharacterIndexReferenceBank != value))
				{
					this.OnFromCharacterIndexReferenceBankChanging(value);
					this.SendPropertyChanging();
					this._FromCharacterIndexReferenceBank = value;
					this.SendPropertyChanged("FromCharacterIndexReferenceBank");
					this.OnFromCharacterIndexReferenceBankChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToCharacterIndexReferenceBank", DbType="Int")]
		public System.Nullable<int> ToCharacterIndexReferenceBank
		{
			get
			{
				return this._ToCharacterIndexReferenceBank;
			}
			set
			{
				if ((this._ToCharacterIndexReferenceBank != value))
				{
					this.OnToCharacterIndexReferenceBankChanging(value);
					this.SendPropertyChanging();
					this._ToCharacterIndexReferenceBank = value;
					this.SendPropertyChanged("ToCharacterIndexReferenceBank");
					this.OnToCharacterIndexReferenceBankChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FromCharacterIndexReferenceGL", DbType="Int")]
		public System.Nullable<int> FromCharacterIndexReferenceGL
		{
			get
			{
				return this._FromCharacterIndexReferenceGL;
			}
			set
			{
				if ((this._FromCharacterIndexReferenceGL != value))
				{
					this.OnFromCharacterIndexReferenceGLChanging(value);
					this.SendPropertyChanging();
					this._FromCharacterIndexReferenceGL = value;
					this.SendPropertyChanged("FromCharacterIndexReferenceGL");
					this.OnFromCharacterIndexReferenceGLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToCharacterIndexReferenceGL", DbType="Int")]
		public System.Nullable<int> ToCharacterIndexReferenceGL
		{
			get
			{
				return this._ToCharacterIndexReferenceGL;
			}
			set
			{
				if ((this._ToCharacterIndexReferenceGL != value))
				{
					this.OnToCharacterIndexReferenceGLChanging(value);
					this.SendPropertyChanging();
					this._ToCharacterIndexReferenceGL = value;
					this.SendPropertyChanged("ToCharacterIndexReferenceGL");
					this.OnToCharacterIndexReferenceGLChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// The method is virtual and protected, so a derived class can change how notification is
		/// raised for every property at once, since all setters call through here.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event is null, and this check turns the raise into a no-op
			// instead of a null dereference.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each setter passes its own property name as a literal, so renaming a property needs the
		/// matching string updated for bound listeners to keep working.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing event, a fresh args object is built on each raise so that it
				// can carry the name of the property that changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Returns an empty string when RuleName has not been set, for example on a freshly
		/// constructed rule.
		/// </summary>
		public override string ToString()
        {
            // The ?? operator keeps the result non-null for callers that display or concatenate
            // it, without changing the stored field.
            return this.RuleName ?? String.Empty;
        }
    }
}
