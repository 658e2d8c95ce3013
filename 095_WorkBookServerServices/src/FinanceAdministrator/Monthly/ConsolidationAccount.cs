/*
 * Maps rows of the dbo.ConsolidationAccount table to ConsolidationAccount objects for LINQ to SQL,
 * with one property per column backed by the private field named in that column's Storage setting.
 * Every setter follows the same sequence. It returns early when the value is unchanged. Otherwise
 * it calls the partial Changing hook with the new value, raises PropertyChanging, stores the
 * field, raises PropertyChanged with the property name and then calls the partial Changed hook.
 * The two events let the DataContext change tracker and other listeners see edits, while the
 * partial hooks do nothing unless another part of the class implements them.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ConsolidationAccount")]
	public partial class ConsolidationAccount : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Every instance and every property share this one object, so PropertyChanging always
		/// carries an empty property name and handlers learn only that some column of this object
		/// is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RecordId;
		
		private int _CompId;
		
		private int _OperatingCompId;
		
		private int _OperatingAccId;
		
		private System.Nullable<int> _AccId;

		#region Extensibility Method Definitions
    /// <summary>
    /// These are hooks for other parts of this partial class. When a hook has no implementing
    /// declaration, its calls have no effect.
    /// </summary>
    partial void OnCreated();
    partial void OnRecordIdChanging(int value);
    partial void OnRecordIdChanged();
    partial void OnCompIdChanging(int value);
    partial void OnCompIdChanged();
    partial void OnOperatingCompIdChanging(int value);
    partial void OnOperatingCompIdChanged();
    partial void OnOperatingAccIdChanging(int value);
    partial void OnOperatingAccIdChanged();
    partial void OnAccIdChanging(System.Nullable<int> value);
    partial void OnAccIdChanged();
    #endregion

		/// <summary>
		/// LINQ to SQL also uses this constructor when it materializes a row, so OnCreated runs
		/// before any column field is filled.
		/// </summary>
		public ConsolidationAccount()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns RecordId as an identity value. LINQ to SQL leaves it out of
		/// inserts, and AutoSync.OnInsert copies the new key back into _RecordId after the insert,
		/// so any value set beforehand is replaced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RecordId
		{
			get
			{
				return this._RecordId;
			}
			set
			{
				if ((this._RecordId != value))
				{
					this.OnRecordIdChanging(value);
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
					this.OnRecordIdChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatingCompId", DbType="Int NOT NULL")]
		public int OperatingCompId
		{
			get
			{
				return this._OperatingCompId;
			}
			set
			{
				if ((this._OperatingCompId != value))
				{
					this.OnOperatingCompIdChanging(value);
					this.SendPropertyChanging();
					this._OperatingCompId = value;
					this.SendPropertyChanged("OperatingCompId");
					this.OnOperatingCompIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperatingAccId", DbType="Int NOT NULL")]
		public int OperatingAccId
		{
			get
			{
				return this._OperatingAccId;
			}
			set
			{
				if ((this._OperatingAccId != value))
				{
					this.OnOperatingAccIdChanging(value);
					this.SendPropertyChanging();
					this._OperatingAccId = value;
					this.SendPropertyChanged("OperatingAccId");
					this.OnOperatingAccIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccId", DbType="Int")]
		public System.Nullable<int> AccId
		{
			get
			{
				return this._AccId;
			}
			set
			{
				// This is a lifted comparison on int?. Null against null counts as equal and
				// raises nothing, while null against 7 or 7 against null counts as a change.
				if ((this._AccId != value))
				{
					this.OnAccIdChanging(value);
					this.SendPropertyChanging();
					this._AccId = value;
					this.SendPropertyChanged("AccId");
					this.OnAccIdChanged();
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
#pragma warning restore 1591
