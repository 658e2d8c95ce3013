/*
 * Maps rows of dbo.DimensionJobDefault for LINQ to SQL. Each row is identified by the combination
 * of RefType, RefId and DimNum, and can carry an optional DimDtlId and comment. Setters follow the
 * same sequence of compare, PropertyChanging, assign, then PropertyChanged. As a result, events
 * fire only for real changes, and a tracking DataContext can capture original values before they
 * are overwritten.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System;
	using System.ComponentModel;


	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DimensionJobDefault")]
	public class DimensionJobDefault : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _RefType;
		
		private int _RefId;
		
		private int _DimNum;

		private System.Nullable<int> _DimDtlId;
		
		private string _Comment;
		
		private int _RecId;

		public DimensionJobDefault()
		{
		}
		
		/// <summary>
		/// This is the first of three primary key columns. Together with RefId and DimNum it
		/// identifies a row, so two rows may share a RefType as long as RefId or DimNum differs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefType", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RefType
		{
			get
			{
				return this._RefType;
			}
			set
			{
				if ((this._RefType != value))
				{
					this.SendPropertyChanging();
					this._RefType = value;
					this.SendPropertyChanged("RefType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int RefId
		{
			get
			{
				return this._RefId;
			}
			set
			{
				if ((this._RefId != value))
				{
					this.SendPropertyChanging();
					this._RefId = value;
					this.SendPropertyChanged("RefId");
				}
			}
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
					this.SendPropertyChanging();
					this._DimNum = value;
					this.SendPropertyChanged("DimNum");
				}
			}
		}
		
		/// <summary>
		/// Nullable column. Assigning null when it is already null raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimDtlId", DbType="Int")]
		public System.Nullable<int> DimDtlId
		{
			get
			{
				return this._DimDtlId;
			}
			set
			{
				if ((this._DimDtlId != value))
				{
					this.SendPropertyChanging();
					this._DimDtlId = value;
					this.SendPropertyChanged("DimDtlId");
				}
			}
		}
		
		/// <summary>
		/// The comment is optional. Its mapping has no NOT NULL, and CanBeNull keeps its default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Comment", DbType="NVarChar(250)")]
		public string Comment
		{
			get
			{
				return this._Comment;
			}
			set
			{
				if ((this._Comment != value))
				{
					this.SendPropertyChanging();
					this._Comment = value;
					this.SendPropertyChanged("Comment");
				}
			}
		}
		
		/// <summary>
		/// This identity column sits outside the key. IsDbGenerated makes LINQ to SQL leave it out
		/// of inserts, and AutoSync.Always reads it back after inserts and updates, so any value
		/// set here before submitting is replaced by the database value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int RecId
		{
			get
			{
				return this._RecId;
			}
			set
			{
				if ((this._RecId != value))
				{
					this.SendPropertyChanging();
					this._RecId = value;
					this.SendPropertyChanged("RecId");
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
