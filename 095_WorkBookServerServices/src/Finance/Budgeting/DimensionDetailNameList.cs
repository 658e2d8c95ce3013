/*
 * Maps the dbo.DimensionDetailNameList table to a LINQ to SQL entity whose rows are identified by
 * the pair DimNum and DimDtlId. Each setter skips unchanged values, calls its partial Changing
 * hook, raises PropertyChanging with a shared empty-name args object, stores the value, raises
 * PropertyChanged with the property name, and then calls its Changed hook. This lets a DataContext
 * track edits before they are submitted.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace WorkBook.Server.Services.Finance.Budgeting {
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DimensionDetailNameList")]
	public partial class DimensionDetailNameList : INotifyPropertyChanging, INotifyPropertyChanged {
		
		/// <summary>
		/// One args instance is reused for every PropertyChanging event in this class, so listeners
		/// cannot tell from it which property is changing.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DimNum;
		
		private int _DimDtlId;
		
		private string _DimDtlName;
		
		private System.Nullable<int> _CompId;
		
		private int _IsActive;
		
		private System.Nullable<int> _ResponsibleResourceId;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Hooks for another part of this partial class. Any hook left unimplemented is skipped along
    /// with its argument.
    /// </summary>
    partial void OnCreated();
    partial void OnDimNumChanging(int value);
    partial void OnDimNumChanged();
    partial void OnDimDtlIdChanging(int value);
    partial void OnDimDtlIdChanged();
    partial void OnDimDtlNameChanging(string value);
    partial void OnDimDtlNameChanged();
    partial void OnCompIdChanging(System.Nullable<int> value);
    partial void OnCompIdChanged();
    partial void OnIsActiveChanging(int value);
    partial void OnIsActiveChanged();
    partial void OnResponsibleResourceIdChanging(System.Nullable<int> value);
    partial void OnResponsibleResourceIdChanged();
    #endregion

		/// <summary>
		/// OnCreated is the only construction step. Without it, DimNum, DimDtlId and IsActive start
		/// at zero, and the other fields start at null.
		/// </summary>
		public DimensionDetailNameList()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Both DimNum and DimDtlId are marked IsPrimaryKey, so a row's identity is the pair. Two
		/// rows may share DimNum 3 if their DimDtlId values differ. Neither key is database
		/// generated, so callers set both before an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int DimNum
		{
			get
			{
				return this._DimNum;
			}
			set
			{
				if ((this._DimNum != value))
				{
					this.OnDimNumChanging(value);
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
					this.OnDimNumChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int DimDtlId
		{
			get
			{
				return this._DimDtlId;
			}
			set
			{
				if ((this._DimDtlId != value))
				{
					this.OnDimDtlIdChanging(value);
					this.SendPropertyChanging();
					this._DimDtlId = value;
					this.SendPropertyChanged("DimDtlId");
					this.OnDimDtlIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlName", DbType="NVarChar(255)")]
		public string DimDtlName
		{
			get
			{
				return this._DimDtlName;
			}
			set
			{
				if ((this._DimDtlName != value))
				{
					this.OnDimDtlNameChanging(value);
					this.SendPropertyChanging();
					this._DimDtlName = value;
					this.SendPropertyChanged("DimDtlName");
					this.OnDimDtlNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompId", DbType="Int")]
		public System.Nullable<int> CompId
		{
			get
			{
				return this._CompId;
			}
			set
			{
				// Lifted comparison: null against null is equal and skips the setter, while null
				// against 0 counts as a change and raises both events.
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
		/// An int rather than a bool, so the setter stores any integer, not only 0 and 1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Int NOT NULL")]
		public int IsActive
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResponsibleResourceId", DbType="Int")]
		public System.Nullable<int> ResponsibleResourceId
		{
			get
			{
				return this._ResponsibleResourceId;
			}
			set
			{
				if ((this._ResponsibleResourceId != value))
				{
					this.OnResponsibleResourceIdChanging(value);
					// Raised before the field write, so change tracking can keep the old value.
					this.SendPropertyChanging();
					this._ResponsibleResourceId = value;
					this.SendPropertyChanged("ResponsibleResourceId");
					this.OnResponsibleResourceIdChanged();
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
			// With no subscribers the event is null, so nothing is raised and no args object is
			// allocated.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
