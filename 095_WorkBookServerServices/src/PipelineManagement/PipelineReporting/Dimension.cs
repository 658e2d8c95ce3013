namespace WorkBook.Server.Services.PipelineManagement.PipelineReporting
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;

	/// <summary>
	/// Maps dbo.Dimension a second time, apart from the Dimension in PipelineManagement. This one
	/// adds JobEnable but has no DimensionValues link and no RIA metadata, so a column change to
	/// the table has to be reflected in both classes.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Dimension")]
	public class Dimension : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared args object serves every change, so PropertyChanging never names the
		/// property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DimNum;
		
		private string _DimName;
		
		private bool _IsActive;
		
		private bool _JobEnable;
		
		private bool _PipelineEnable;
		
		/// <summary>
		/// Returns the dimension name.
		/// </summary>
		public override string ToString()
		{
			return DimName;
		}
		
		/// <summary>
		/// Creates a new Dimension instance.
		/// </summary>
		public Dimension()
		{
		}
		
		/// <summary>
		/// Fired when the value of a property is changing.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Fired when the value of a property has changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Gets or sets the DimNum property value.
		/// Represents the underlying database table's DimNum column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimNum", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int DimNum
		{
			get
			{
				return this._DimNum;
			}
			// Primary key: LINQ to SQL refuses to change it on an entity it already tracks.
			set
			{
				// Equal values raise no events, so the row is not marked modified.
				if ((this._DimNum != value))
				{
					// Changing is raised before the write so LINQ to SQL can keep the original
					// value for the update; Changed comes after it.
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the DimName property value.
		/// Represents the underlying database table's DimName column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimName", DbType="NVarChar(255) NOT NULL", CanBeNull=false)]
		public string DimName
		{
			get
			{
				return this._DimName;
			}
			set
			{
				if ((this._DimName != value))
				{
					this.SendPropertyChanging();
					this._DimName = value;
					this.SendPropertyChanged("DimName");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the IsActive property value.
		/// Represents the underlying database table's IsActive column.
		/// </summary>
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
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the JobEnable property value.
		/// Represents the underlying database table's JobEnable column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobEnable", DbType="Bit NOT NULL")]
		public bool JobEnable
		{
			get
			{
				return this._JobEnable;
			}
			set
			{
				if ((this._JobEnable != value))
				{
					this.SendPropertyChanging();
					this._JobEnable = value;
					this.SendPropertyChanged("JobEnable");
				}
			}
		}
		
		/// <summary>
		/// Gets or sets the PipelineEnable property value.
		/// Represents the underlying database table's PipelineEnable column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PipelineEnable", DbType="Bit NOT NULL")]
		public bool PipelineEnable
		{
			get
			{
				return this._PipelineEnable;
			}
			set
			{
				if ((this._PipelineEnable != value))
				{
					this.SendPropertyChanging();
					this._PipelineEnable = value;
					this.SendPropertyChanged("PipelineEnable");
				}
			}
		}
		
		/// <summary>
		/// Sends a table-wide PropertyChanging.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Nothing is raised when no listener is attached.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Sends a table-wide PropertyChanged.
		/// </summary>
		/// <param name="propertyName">
		/// The property name that changed.
		/// </param>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
