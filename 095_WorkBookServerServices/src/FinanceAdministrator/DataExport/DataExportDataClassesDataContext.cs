/*
 * Maps one row of dbo.DataExp to an object LINQ to SQL can track. The row is an export definition
 * with a name, procedure name and code, a file path and flags, and it loads two child collections
 * through associations. Scalar setters follow the compare, hook, PropertyChanging, store,
 * PropertyChanged, hook path. The collections are EntitySets whose attach and detach callbacks
 * keep each child's DataExp reference pointing at the parent that holds it.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.DataExport
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DataExp")]
	public partial class DataExp : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared empty-name argument for every PropertyChanging event, telling the tracker
		/// that the whole row is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ExpId;
		
		private string _ExpName;
		
		private string _ProcedureName;
		
		private bool _IsStandard;
		
		private string _FilePath;
		
		private string _ProcedureCode;

		private bool _IsActive;
		
		/// <summary>
		/// Holds the child rows matched on ExpId. Under LINQ to SQL's default deferred loading,
		/// they are fetched on first use.
		/// </summary>
		private EntitySet<DataExpParm> _DataExpParms;
		
		private EntitySet<ReportColumn> _ReportColumns;
		
    #region Extensibility Method Definitions
    partial void OnCreated();
    partial void OnExpIdChanging(int value);
    partial void OnExpIdChanged();
    partial void OnExpNameChanging(string value);
    partial void OnExpNameChanged();
    partial void OnProcedureNameChanging(string value);
    partial void OnProcedureNameChanged();
    partial void OnIsStandardChanging(bool value);
    partial void OnIsStandardChanged();
    partial void OnFilePathChanging(string value);
    partial void OnFilePathChanged();
    partial void OnProcedureCodeChanging(string value);
    partial void OnProcedureCodeChanged();
    partial void OnIsActiveChanging(bool value);
    partial void OnIsActiveChanged();
    #endregion
		
		public DataExp()
		{
			// The sets must exist before OnCreated runs, so that a hook can add children. The
			// attach and detach callbacks passed here fire whenever a child is added to or removed
			// from the set.
			this._DataExpParms = new EntitySet<DataExpParm>(new Action<DataExpParm>(this.attach_DataExpParms), new Action<DataExpParm>(this.detach_DataExpParms));
			this._ReportColumns = new EntitySet<ReportColumn>(new Action<ReportColumn>(this.attach_ReportColumns), new Action<ReportColumn>(this.detach_ReportColumns));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpId", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.OnExpIdChanging(value);
					this.SendPropertyChanging();
					this._ExpId = value;
					this.SendPropertyChanged("ExpId");
					this.OnExpIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExpName", DbType="nvarchar(100) NOT NULL", CanBeNull=false)]
		public string ExpName
		{
			get
			{
				return this._ExpName;
			}
			set
			{
				if ((this._ExpName != value))
				{
					this.OnExpNameChanging(value);
					this.SendPropertyChanging();
					this._ExpName = value;
					this.SendPropertyChanged("ExpName");
					this.OnExpNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProcedureName", DbType="nvarchar(150)")]
		public string ProcedureName
		{
			get
			{
				return this._ProcedureName;
			}
			set
			{
				if ((this._ProcedureName != value))
				{
					this.OnProcedureNameChanging(value);
					this.SendPropertyChanging();
					this._ProcedureName = value;
					this.SendPropertyChanged("ProcedureName");
					this.OnProcedureNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsStandard", DbType="Bit NOT NULL")]
		public bool IsStandard
		{
			get
			{
				return this._IsStandard;
			}
			set
			{
				if ((this._IsStandard != value))
				{
					this.OnIsStandardChanging(value);
					this.SendPropertyChanging();
					this._IsStandard = value;
					this.SendPropertyChanged("IsStandard");
					this.OnIsStandardChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilePath", DbType="nvarchar(254)")]
		public string FilePath
		{
			get
			{
				return this._FilePath;
			}
			set
			{
				if ((this._FilePath != value))
				{
					this.OnFilePathChanging(value);
					this.SendPropertyChanging();
					this._FilePath = value;
					this.SendPropertyChanged("FilePath");
					this.OnFilePathChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this NText column out of the original-value comparison that
		/// LINQ to SQL adds to UPDATE and DELETE statements. Concurrent edits to ProcedureCode
		/// alone are therefore not detected as conflicts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProcedureCode", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string ProcedureCode
		{
			get
			{
				return this._ProcedureCode;
			}
			set
			{
				if ((this._ProcedureCode != value))
				{
					this.OnProcedureCodeChanging(value);
					this.SendPropertyChanging();
					this._ProcedureCode = value;
					this.SendPropertyChanged("ProcedureCode");
					this.OnProcedureCodeChanged();
				}
			}
		}
		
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
					this.OnIsActiveChanging(value);
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
					this.OnIsActiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DataExp_DataExpParm", Storage="_DataExpParms", ThisKey="ExpId", OtherKey="ExpId")]
		public EntitySet<DataExpParm> DataExpParms
		{
			get
			{
				return this._DataExpParms;
			}
			set
			{
				// Assign replaces the set's contents rather than the set itself. Removed children
				// go through detach and new ones through attach, so the callbacks stay wired.
				this._DataExpParms.Assign(value);
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey pair this row's ExpId with ReportColumn.Id, so a DataExp with ExpId
		/// 7 collects the ReportColumn rows whose Id is 7.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DataExp_ReportColumn", Storage="_ReportColumns", ThisKey="ExpId", OtherKey="Id")]
		public EntitySet<ReportColumn> ReportColumns
		{
			get
			{
				return this._ReportColumns;
			}
			set
			{
				this._ReportColumns.Assign(value);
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
		
		private void attach_DataExpParms(DataExpParm entity)
		{
			// Raising PropertyChanging on the parent first records it as changing before the
			// child's DataExp reference is pointed at it.
			this.SendPropertyChanging();
			entity.DataExp = this;
		}
		
		private void detach_DataExpParms(DataExpParm entity)
		{
			this.SendPropertyChanging();
			// Clears the child's back-reference, so a removed child no longer names this export as
			// its parent.
			entity.DataExp = null;
		}
		
		private void attach_ReportColumns(ReportColumn entity)
		{
			this.SendPropertyChanging();
			entity.DataExp = this;
		}
		
		private void detach_ReportColumns(ReportColumn entity)
		{
			this.SendPropertyChanging();
			entity.DataExp = null;
		}

        /// <summary>
        /// Shows the name and id: ExpName "Payroll" with ExpId 7 reads "Payroll (7)", and a null
        /// name leaves " (7)".
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0} ({1})", this.ExpName, this.ExpId);
        }
    }
}
