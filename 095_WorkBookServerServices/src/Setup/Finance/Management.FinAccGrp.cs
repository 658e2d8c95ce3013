/*
 * Maps each row of the dbo.FinAccGrp table to an object that LINQ to SQL can load, track for
 * changes and write back, with warning 1591 about missing XML comments turned off for the whole
 * file. Every setter follows one sequence: an unchanged value returns at once, otherwise
 * PropertyChanging fires, the field is stored, and PropertyChanged fires with the property's name.
 * A listener on PropertyChanging, such as a DataContext, can note the entity as modified before
 * the field changes, so that order matters.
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FinAccGrp")]
	public class FinanceAccountGroup : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name serves every PropertyChanging call, because this
		/// class never reports which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AccGrpId;
		private string _AccGrpTitle;
		
		private int _AccGrpType;
		
		private int _GrpIndex;
		
		public FinanceAccountGroup()
		{
		}
		
		/// <summary>
		/// The database assigns this identity key; AutoSync.OnInsert makes LINQ to SQL copy the new
		/// number back into the property after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccGrpId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		/// <summary>
		/// The field starts null, but the column is NOT NULL and holds up to 200 characters, so a
		/// title must be set before the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccGrpTitle", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		public string AccGrpTitle
		{
			get
			{
				return this._AccGrpTitle;
			}
			set
			{
				if ((this._AccGrpTitle != value))
				{
					this.SendPropertyChanging();
					this._AccGrpTitle = value;
					this.SendPropertyChanged("AccGrpTitle");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccGrpType", DbType="Int NOT NULL")]
		public int AccGrpType
		{
			get
			{
				return this._AccGrpType;
			}
			set
			{
				if ((this._AccGrpType != value))
				{
					this.SendPropertyChanging();
					this._AccGrpType = value;
					this.SendPropertyChanged("AccGrpType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrpIndex", DbType="Int NOT NULL")]
		public int GrpIndex
		{
			get
			{
				return this._GrpIndex;
			}
			set
			{
				if ((this._GrpIndex != value))
				{
					this.SendPropertyChanging();
					this._GrpIndex = value;
					this.SendPropertyChanged("GrpIndex");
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
