/*
 * Holds one row of four boolean flags read through LINQ to SQL and reports changes to them through
 * the PropertyChanging and PropertyChanged events. Every setter follows the same sequence: compare
 * with the stored field, call the partial Changing hook, raise PropertyChanging, store the value,
 * raise PropertyChanged with the property's name, then call the partial Changed hook. All four
 * flags are marked as primary key members, so together they form the row's key.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public partial class BasicSettingColumnResult : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance and every property, so PropertyChanging carries an empty
		/// property name and cannot tell a listener which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private bool _GPColumn;
		
		private bool _CMPerColumn;
		
		private bool _CMColumn;
		
		private bool _ResIdColumn;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// A hook does nothing unless another part of this partial class gives it a body; OnCreated
    /// runs from the constructor.
    /// </summary>
    partial void OnCreated();
    partial void OnGPColumnChanging(bool value);
    partial void OnGPColumnChanged();
    partial void OnCMPerColumnChanging(bool value);
    partial void OnCMPerColumnChanged();
    partial void OnCMColumnChanging(bool value);
    partial void OnCMColumnChanged();
    partial void OnResIdColumnChanging(bool value);
    partial void OnResIdColumnChanged();
    #endregion
		
		public BasicSettingColumnResult()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Storage names the backing field, so LINQ to SQL can fill _GPColumn directly when it
		/// builds a row, without running this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GPColumn", IsPrimaryKey=true)]
		public bool GPColumn
		{
			get
			{
				return this._GPColumn;
			}
			set
			{
				// Assigning the value already held, for example true over true, skips the hooks
				// and both events.
				if ((this._GPColumn != value))
				{
					this.OnGPColumnChanging(value);
					this.SendPropertyChanging();
					this._GPColumn = value;
					this.SendPropertyChanged("GPColumn");
					this.OnGPColumnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CMPerColumn", IsPrimaryKey=true)]
		public bool CMPerColumn
		{
			get
			{
				return this._CMPerColumn;
			}
			set
			{
				if ((this._CMPerColumn != value))
				{
					this.OnCMPerColumnChanging(value);
					this.SendPropertyChanging();
					this._CMPerColumn = value;
					this.SendPropertyChanged("CMPerColumn");
					this.OnCMPerColumnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CMColumn", IsPrimaryKey=true)]
		public bool CMColumn
		{
			get
			{
				return this._CMColumn;
			}
			set
			{
				if ((this._CMColumn != value))
				{
					this.OnCMColumnChanging(value);
					this.SendPropertyChanging();
					this._CMColumn = value;
					this.SendPropertyChanged("CMColumn");
					this.OnCMColumnChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResIdColumn", IsPrimaryKey=true)]
		public bool ResIdColumn
		{
			get
			{
				return this._ResIdColumn;
			}
			set
			{
				if ((this._ResIdColumn != value))
				{
					this.OnResIdColumnChanging(value);
					this.SendPropertyChanging();
					this._ResIdColumn = value;
					this.SendPropertyChanged("ResIdColumn");
					this.OnResIdColumnChanged();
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
