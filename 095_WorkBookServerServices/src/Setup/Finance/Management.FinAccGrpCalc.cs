/*
 * Maps rows of dbo.FinAccGrpCalc to change-tracked objects, each tying an AccGrpId to two optional
 * group ids, Child1AccGrpId and Child2AccGrpId, plus a one-character CalcType. Nothing in the
 * class reads or combines these values; it only carries them between the table and its callers.
 * Each setter skips equal values, raises PropertyChanging before writing the field and
 * PropertyChanged after it, naming the property, so listeners see the old value first and the new
 * one second.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinAccGrpCalc")]
	public class FinanceAccountGroupCalculation : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RowId;
		
		private int _AccGrpId;
		
		private System.Nullable<int> _Child1AccGrpId;
		
		private System.Nullable<int> _Child2AccGrpId;
		private string _CalcType;
		
		public FinanceAccountGroupCalculation()
		{
		}
		
		/// <summary>
		/// RowId, not AccGrpId, is the primary key here; the database generates it and LINQ to SQL
		/// reads it back into the object after an insert.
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
		/// An int cannot hold null, so a row whose AccGrpId is never set is written with 0.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Child1AccGrpId", DbType="Int")]
		public System.Nullable<int> Child1AccGrpId
		{
			get
			{
				return this._Child1AccGrpId;
			}
			set
			{
				// The != here is the lifted Nullable<int> comparison: null to null counts as equal
				// and raises nothing, while null to 0 counts as a change and raises both events.
				if ((this._Child1AccGrpId != value))
				{
					this.SendPropertyChanging();
					this._Child1AccGrpId = value;
					this.SendPropertyChanged("Child1AccGrpId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Child2AccGrpId", DbType="Int")]
		public System.Nullable<int> Child2AccGrpId
		{
			get
			{
				return this._Child2AccGrpId;
			}
			set
			{
				if ((this._Child2AccGrpId != value))
				{
					this.SendPropertyChanging();
					this._Child2AccGrpId = value;
					this.SendPropertyChanged("Child2AccGrpId");
				}
			}
		}
		
		/// <summary>
		/// The column is nvarchar(1) and NOT NULL, so it takes one character; the field starts null
		/// and a longer string does not fit the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CalcType", DbType="nvarchar(1) NOT NULL", CanBeNull=false)]
		public string CalcType
		{
			get
			{
				return this._CalcType;
			}
			set
			{
				if ((this._CalcType != value))
				{
					this.SendPropertyChanging();
					this._CalcType = value;
					this.SendPropertyChanged("CalcType");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// With no handlers attached nothing happens; the method is virtual, so a derived class can
		/// add work around the notification.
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
	}
}
#pragma warning restore 1591
