/*
 * Maps rows of the dbo.PipelineDimensionTypes table to objects for LINQ to SQL, keyed by DimNum
 * and carrying a required DimName. Each property setter does nothing when the new value equals the
 * stored one. Otherwise it runs a fixed order: the partial Changing hook, then PropertyChanging,
 * then the field write, then PropertyChanged with the property name, then the Changed hook. This
 * order lets a change tracker see the entity before the old value is overwritten.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.PipelineManagement
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;
	using System.ComponentModel;

	[Table(Name="dbo.PipelineDimensionTypes")]
	public partial class PipelineDimensionType : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise, so
		/// listeners cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DimNum;
		
		private string _DimName;

		#region Extensibility Method Definitions
		/// <summary>
		/// When a partial class supplies OnLoaded or OnValidate, LINQ to SQL calls them after
		/// loading a row and before submitting a change; hooks left unimplemented are removed along
		/// with their calls.
		/// </summary>
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		partial void OnDimNumChanging(int value);
		partial void OnDimNumChanged();
		partial void OnDimNameChanging(string value);
		partial void OnDimNameChanged();
		#endregion
		
		public PipelineDimensionType()
		{
			OnCreated();
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimName", DbType="NVarChar(1000) NOT NULL", CanBeNull=false)]
		public string DimName
		{
			get
			{
				return this._DimName;
			}
			set
			{
				// String inequality compares text, not references, so assigning an equal string
				// raises no events.
				if ((this._DimName != value))
				{
					this.OnDimNameChanging(value);
					this.SendPropertyChanging();
					this._DimName = value;
					this.SendPropertyChanged("DimName");
					this.OnDimNameChanged();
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
		/// A new args object is created on each call because, unlike the changing event, this event
		/// names the property.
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
