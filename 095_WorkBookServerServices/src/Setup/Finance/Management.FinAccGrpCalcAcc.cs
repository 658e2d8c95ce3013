/*
 * Maps rows of dbo.FinAccGrpCalcAcc to change-tracked objects, each linking a CompId and an
 * AccGrpId to two optional account ids, Child1AccId and Child2AccId, and a ReverseSign flag. The
 * class holds these values without using them itself. Every setter compares against the stored
 * field, and only for a different value raises PropertyChanging, writes the field, then raises
 * PropertyChanged with the property name. Fields not set keep their defaults: 0 for the int
 * columns, null for the nullable ids and false for the flag, and those are what an insert stores.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Setup.Finance
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinAccGrpCalcAcc")]
	public class FinanceAccountGroupCalculationAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every PropertyChanging event; its empty name tells listeners nothing about
		/// which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RowId;
		
		private int _CompId;
		
		private int _AccGrpId;
		
		private System.Nullable<int> _Child1AccId;
		
		private System.Nullable<int> _Child2AccId;
		
		private bool _ReverseSign;
		
		public FinanceAccountGroupCalculationAccount()
		{
		}
		
		/// <summary>
		/// Identity primary key filled by the database; after an insert AutoSync.OnInsert refreshes
		/// this property with the assigned number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RowId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RowId
		{
			get
			{
				return this._RowId;
			}
			set
			{
				if ((this._RowId != value))
				{
					this.SendPropertyChanging();
					this._RowId = value;
					this.SendPropertyChanged("RowId");
				}
			}
		}
		
		/// <summary>
		/// CompId and AccGrpId are NOT NULL ints, so they are never null in the object and default
		/// to 0 if left unset.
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
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccGrpId", DbType="Int NOT NULL")]
		public int AccGrpId
		{
			get
			{
				return this._AccGrpId;
			}
			set
			{
				if ((this._AccGrpId != value))
				{
					this.SendPropertyChanging();
					this._AccGrpId = value;
					this.SendPropertyChanged("AccGrpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Child1AccId", DbType="Int")]
		public System.Nullable<int> Child1AccId
		{
			get
			{
				return this._Child1AccId;
			}
			set
			{
				// For example, changing 5 to null raises both events, while setting null again on
				// a field already null raises none, because lifted != treats two nulls as equal.
				if ((this._Child1AccId != value))
				{
					this.SendPropertyChanging();
					this._Child1AccId = value;
					this.SendPropertyChanged("Child1AccId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Child2AccId", DbType="Int")]
		public System.Nullable<int> Child2AccId
		{
			get
			{
				return this._Child2AccId;
			}
			set
			{
				if ((this._Child2AccId != value))
				{
					this.SendPropertyChanging();
					this._Child2AccId = value;
					this.SendPropertyChanged("Child2AccId");
				}
			}
		}
		
		/// <summary>
		/// Maps to a NOT NULL bit column; a new object carries false until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReverseSign", DbType="Bit NOT NULL")]
		public bool ReverseSign
		{
			get
			{
				return this._ReverseSign;
			}
			set
			{
				if ((this._ReverseSign != value))
				{
					this.SendPropertyChanging();
					this._ReverseSign = value;
					this.SendPropertyChanged("ReverseSign");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached; virtual so a derived class can extend it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is built on each call because it carries the name of the
		/// property that just changed.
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
