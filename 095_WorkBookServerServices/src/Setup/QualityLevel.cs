/*
 * Maps rows of the dbo.QualityLevel table to LINQ to SQL objects, with the same per-column
 * property pattern used for the other setup tables. A setter compares the incoming value with the
 * stored one and returns early when they match. Otherwise it raises PropertyChanging, writes the
 * field, and raises PropertyChanged naming the property. The column named QualityLevel is exposed
 * under a different property name.
 */
namespace WorkBook.Server.Services.Setup {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.QualityLevel")]
	public class QualityLevel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// This argument object is created once and shared by all instances. As a result,
		/// PropertyChanging never tells handlers which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _QualityLevelId;
		
		private string _QualityLevel1;
		
		private System.Nullable<int> _ExternalNum;
		
		private string _ExternalCd;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
		public QualityLevel()
		{
		}
		
		/// <summary>
		/// This is an identity primary key generated by the database and synced back after insert.
		/// Before that, it keeps the int default of 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QualityLevelId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int QualityLevelId
		{
			get
			{
				return this._QualityLevelId;
			}
			set
			{
				if ((this._QualityLevelId != value))
				{
					this.SendPropertyChanging();
					this._QualityLevelId = value;
					this.SendPropertyChanged("QualityLevelId");
				}
			}
		}
		
		/// <summary>
		/// C# forbids a member named like its enclosing type, so the property is QualityLevel1.
		/// Name="QualityLevel" keeps the mapping to the real column. Change notifications report
		/// "QualityLevel1", not the column name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="QualityLevel", Storage="_QualityLevel1", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string QualityLevel1
		{
			get
			{
				return this._QualityLevel1;
			}
			set
			{
				if ((this._QualityLevel1 != value))
				{
					this.SendPropertyChanging();
					this._QualityLevel1 = value;
					this.SendPropertyChanged("QualityLevel1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalNum", DbType="Int")]
		public System.Nullable<int> ExternalNum
		{
			get
			{
				return this._ExternalNum;
			}
			set
			{
				// Nullable comparison treats two nulls as equal, so clearing an already-null value
				// raises no events.
				if ((this._ExternalNum != value))
				{
					this.SendPropertyChanging();
					this._ExternalNum = value;
					this.SendPropertyChanged("ExternalNum");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExternalCd", DbType="NVarChar(200)")]
		public string ExternalCd
		{
			get
			{
				return this._ExternalCd;
			}
			set
			{
				if ((this._ExternalCd != value))
				{
					this.SendPropertyChanging();
					this._ExternalCd = value;
					this.SendPropertyChanged("ExternalCd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateResId", DbType="Int")]
		public System.Nullable<int> UpdateResId
		{
			get
			{
				return this._UpdateResId;
			}
			set
			{
				if ((this._UpdateResId != value))
				{
					this.SendPropertyChanging();
					this._UpdateResId = value;
					this.SendPropertyChanged("UpdateResId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> UpdateDate
		{
			get
			{
				return this._UpdateDate;
			}
			set
			{
				// Nullable<DateTime> equality compares ticks when both values are present. Two
				// nulls are equal and raise nothing.
				if ((this._UpdateDate != value))
				{
					this.SendPropertyChanging();
					this._UpdateDate = value;
					this.SendPropertyChanged("UpdateDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateType", DbType="Int")]
		public System.Nullable<int> UpdateType
		{
			get
			{
				return this._UpdateType;
			}
			set
			{
				if ((this._UpdateType != value))
				{
					this.SendPropertyChanging();
					this._UpdateType = value;
					this.SendPropertyChanged("UpdateType");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Called before each field write, so listeners still see the original value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates a new argument object per raise so it can carry the changed property's name.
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
