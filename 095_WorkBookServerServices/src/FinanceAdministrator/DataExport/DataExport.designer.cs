using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace WorkBook.Server.Services.FinanceAdministrator.DataExport
{
	[global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ReportColumn.ReportColumnMetaData))]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="")]
	public class ReportColumn : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		private int _Id;
		
		private int _ExpId;
		
		private int _Index;
		
		private string _Name;
		
		private string _Type;
		
		private string _Alias;
		
		private string _Field;
		
		private EntitySet<ReportCell> _ReportCells;
		
		private EntityRef<DataExp> _DataExp;

		public ReportColumn()
		{
			this._ReportCells = new EntitySet<ReportCell>(new Action<ReportCell>(this.attach_ReportCells), new Action<ReportCell>(this.detach_ReportCells));
			this._DataExp = default(EntityRef<DataExp>);
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id", IsPrimaryKey=true)]
		public int Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if ((this._Id != value))
				{
					if (this._DataExp.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id = value;
					this.SendPropertyChanged("Id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpId")]
		public int ExpId
		{
			get
			{
				return this._ExpId;
			}
			set
			{
				if ((this._ExpId != value))
				{
					this.SendPropertyChanging();
					this._ExpId = value;
					this.SendPropertyChanged("ExpId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ix", Storage="_Index")]
		public int Index
		{
			get
			{
				return this._Index;
			}
			set
			{
				if ((this._Index != value))
				{
					this.SendPropertyChanging();
					this._Index = value;
					this.SendPropertyChanged("Index");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", CanBeNull=false)]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", CanBeNull=false)]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Alias", CanBeNull=false)]
		public string Alias
		{
			get
			{
				return this._Alias;
			}
			set
			{
				if ((this._Alias != value))
				{
					this.SendPropertyChanging();
					this._Alias = value;
					this.SendPropertyChanged("Alias");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field", CanBeNull=false)]
		public string Field
		{
			get
			{
				return this._Field;
			}
			set
			{
				if ((this._Field != value))
				{
					this.SendPropertyChanging();
					this._Field = value;
					this.SendPropertyChanged("Field");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ReportColumn_ReportCell", Storage="_ReportCells", ThisKey="Id", OtherKey="ColumnId")]
		public EntitySet<ReportCell> ReportCells
		{
			get
			{
				return this._ReportCells;
			}
			set
			{
				this._ReportCells.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DataExp_ReportColumn", Storage="_DataExp", ThisKey="Id", OtherKey="ExpId", IsForeignKey=true)]
		public DataExp DataExp
		{
			get
			{
				return this._DataExp.Entity;
			}
			set
			{
				DataExp previousValue = this._DataExp.Entity;
				if (((previousValue != value) 
							|| (this._DataExp.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._DataExp.Entity = null;
						previousValue.ReportColumns.Remove(this);
					}
					this._DataExp.Entity = value;
					if ((value != null))
					{
						value.ReportColumns.Add(this);
						this._Id = value.ExpId;
					}
					else
					{
						this._Id = default(int);
					}
					this.SendPropertyChanged("DataExp");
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

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private void attach_ReportCells(ReportCell entity)
		{
			this.SendPropertyChanging();
			entity.ReportColumn = this;
		}
		
		private void detach_ReportCells(ReportCell entity)
		{
			this.SendPropertyChanging();
			entity.ReportColumn = null;
		}
		internal sealed class ReportColumnMetaData
		{
			private ReportColumnMetaData()
			{
				this.ReportCells = null;
			}
			
			[global::System.ServiceModel.DomainServices.Server.IncludeAttribute()]
			public global::System.Linq.IQueryable<ReportCell> ReportCells
			{
				get;
				set;
			}
		}
	}
}
namespace WorkBook.Server.Services.FinanceAdministrator.DataExport
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DataExpParmRecordSet")]
	public class DataExpParmRecordSet : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		private int _RowId;
		
		private int _ExpId;
		
		private int _ParmId;
		
		private int _RecordId;
		
		private string _RecordText;

		public DataExpParmRecordSet()
		{
		}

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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpId", DbType="Int NOT NULL")]
		public int ExpId
		{
			get
			{
				return this._ExpId;
			}
			set
			{
				if ((this._ExpId != value))
				{
					this.SendPropertyChanging();
					this._ExpId = value;
					this.SendPropertyChanged("ExpId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ParmId", DbType="Int NOT NULL")]
		public int ParmId
		{
			get
			{
				return this._ParmId;
			}
			set
			{
				if ((this._ParmId != value))
				{
					this.SendPropertyChanging();
					this._ParmId = value;
					this.SendPropertyChanged("ParmId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordId", DbType="Int NOT NULL")]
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
					this.SendPropertyChanging();
					this._RecordId = value;
					this.SendPropertyChanged("RecordId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecordText", DbType="NVarChar(MAX)")]
		public string RecordText
		{
			get
			{
				return this._RecordText;
			}
			set
			{
				if ((this._RecordText != value))
				{
					this.SendPropertyChanging();
					this._RecordText = value;
					this.SendPropertyChanged("RecordText");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
	}
}
