/*
 * LINQ to SQL data context and a mapped entity for report setup records. The context exposes four
 * tables, one composable table-valued function and five stored-procedure wrappers. Each wrapper
 * passes its own MethodInfo to ExecuteMethodCall, so the mapping attributes on the method and its
 * parameters supply the procedure name and SQL types. Output parameters are then copied back by
 * position. RepSetup maps one table row and raises change notifications around each field write,
 * which the context's change tracking can use when deciding what SubmitChanges must update. Its
 * nested metadata class mirrors the property names so data annotations can be attached to them.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Reflection;


namespace WorkBook.Server.Services.Setup.FinanceReports
{
    /// <summary>
    /// The database name comes from this attribute because every constructor pairs the connection
    /// with an attribute-based mapping source.
    /// </summary>
    [System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class FinanceReportsDataClassesDataContext : System.Data.Linq.DataContext
	{
        /// <summary>
        /// Shared by every instance built through the first three constructors, so the attribute
        /// mapping model is built once per process rather than once per context.
        /// </summary>
        private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the "ConnectionString" entry from application configuration; if that entry is
        /// absent, the indexer yields null and dereferencing it throws before the base constructor
        /// runs.
        /// </summary>
        public FinanceReportsDataClassesDataContext() : 
				base(System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}
		
		public FinanceReportsDataClassesDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public FinanceReportsDataClassesDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		/// <summary>
		/// These two overloads use the caller's mapping source instead of the shared
		/// attribute-based one.
		/// </summary>
		public FinanceReportsDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public FinanceReportsDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

        /// <summary>
        /// GetTable is called on every access; the returned table is a query root, and nothing
        /// reaches the database until a query over it is enumerated or submitted.
        /// </summary>
        public System.Data.Linq.Table<RepSetup> RepSetups
		{
			get
			{
				return this.GetTable<RepSetup>();
			}
		}

		public System.Data.Linq.Table<Rep> Reps
		{
			get
			{
				return this.GetTable<Rep>();
			}
		}

		public System.Data.Linq.Table<Emp> Emps
		{
			get
			{
				return this.GetTable<Emp>();
			}
		}
		
		public System.Data.Linq.Table<Comp> Comps
		{
			get
			{
				return this.GetTable<Comp>();
			}
		}

        /// <summary>
        /// IsComposable lets this call appear inside a larger LINQ query and be translated into SQL
        /// there, instead of running on its own when invoked.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.EnumTable", IsComposable=true)]
		public System.Linq.IQueryable<EnumTableResult> EnumTable([global::System.Data.Linq.Mapping.ParameterAttribute(Name="EnumHdrId", DbType="Int")] System.Nullable<int> enumHdrId)
		{
			return this.CreateMethodCallQuery<EnumTableResult>(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), enumHdrId);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.RepSetupAdd")]
		public int RepSetupAdd([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="CompId", DbType="Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RepId", DbType="Int")] System.Nullable<int> repId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="Title", DbType="NVarChar(255)")] string title, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RepSetupId", DbType="Int")] ref System.Nullable<int> repSetupId)
		{
            // Arguments must be in the same order as the method's parameters, because the
            // attributes are matched by position; repSetupId's current value is also sent as
            // input.
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, compId, repId, title, repSetupId);
			// Index 4 is the zero-based position of repSetupId in the signature (uID 0, compId 1,
			// repId 2, title 3), so reordering parameters means changing this index.
			repSetupId = ((System.Nullable<int>)(result.GetParameterValue(4)));
			// The procedure's integer return code, not the new id; the cast throws if the
			// procedure returns no value.
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.RepSetupDel")]
		public int RepSetupDel([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RepSetupId", DbType="Int")] System.Nullable<int> repSetupId)
		{
			// Has no output parameters, so only the return code comes back.
			IExecuteResult result = this.ExecuteMethodCall(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), uID, repSetupId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.RepSetupDataDelLine")]
		public int RepSetupDataDelLine([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RepSetupId", DbType="Int")] System.Nullable<int> repSetupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecordId", DbType="Int")] System.Nullable<int> recordId)
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, repSetupId, recordId);
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.RepSetupDataAddLine")]
		public int RepSetupDataAddLine([global::System.Data.Linq.Mapping.ParameterAttribute(Name="UID", DbType="Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RepSetupId", DbType="Int")] System.Nullable<int> repSetupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="SpecNum", DbType="Int")] System.Nullable<int> specNum, [global::System.Data.Linq.Mapping.ParameterAttribute(Name="RecordId", DbType="Int")] ref System.Nullable<int> recordId)
		{
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, repSetupId, specNum, recordId);
			// Index 3 is recordId, after uID, repSetupId and specNum; the caller reads the created
			// record's id from it.
			recordId = ((System.Nullable<int>)(result.GetParameterValue(3)));
			return ((int)(result.ReturnValue));
		}
		
		/// <summary>
		/// dupRepSetupId names the setup to copy; the id produced by the procedure is returned
		/// through repSetupId.
		/// </summary>
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.RepSetupDup")]
        public int RepSetupDup([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")]
        System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "DupRepSetupId", DbType = "Int")]
        System.Nullable<int> dupRepSetupId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "RepSetupId", DbType = "Int")]
        ref System.Nullable<int> repSetupId)
        {
            IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), uID, dupRepSetupId, repSetupId);
            // Index 2 follows uID and dupRepSetupId.
            repSetupId = ((System.Nullable<int>)(result.GetParameterValue(2)));
            return ((int)(result.ReturnValue));
        }
    }

    /// <summary>
    /// The MetadataType attribute points annotation lookups for this entity at the nested
    /// RepSetupMetadata class.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RepSetup")]
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(RepSetup.RepSetupMetadata))]
    public class RepSetup : INotifyPropertyChanging, INotifyPropertyChanged
	{
				
		/// <summary>
		/// One instance with an empty property name is reused for every changing notification, so
		/// handlers are not told which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
		private int _RepSetupId;
		
		private int _RepId;
		
		private int _CompId;
		
		private string _Title;
		
		private System.Nullable<int> _UpdateResId;
		
		private System.Nullable<System.DateTime> _UpdateDate;
		
		private System.Nullable<int> _UpdateType;
		
        public RepSetup()
		{
		}
		
		/// <summary>
		/// The identity key is generated by the database; AutoSync.OnInsert reads the generated
		/// value back into _RepSetupId after an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepSetupId", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int RepSetupId
		{
			get
			{
				return this._RepSetupId;
			}
			set
			{
				// Assigning the current value raises no events, so the entity is not reported as
				// changed.
				if ((this._RepSetupId != value))
				{
					this.SendPropertyChanging();
					this._RepSetupId = value;
					this.SendPropertyChanged("RepSetupId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepId", DbType="Int NOT NULL")]
		public int RepId
		{
			get
			{
				return this._RepId;
			}
			set
			{
				if ((this._RepId != value))
				{
					this.SendPropertyChanging();
					this._RepId = value;
					this.SendPropertyChanged("RepId");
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
					this.SendPropertyChanging();
					this._CompId = value;
					this.SendPropertyChanged("CompId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(200)")]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				// String inequality compares by value, so assigning an equal but different string
				// instance raises nothing; null is accepted.
				if ((this._Title != value))
				{
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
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
				// Nullable comparison treats two nulls as equal and null versus any date as
				// different, so clearing a set date does raise both events.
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
		/// Raised before the field is overwritten, so a listener can still read the old value.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new argument object is created on each call so that it can carry the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

        /// <summary>
        /// The private constructor means the class cannot be instantiated from outside. Its
        /// properties exist so that annotations placed on them apply, by matching name, to
        /// RepSetup's properties.
        /// </summary>
        internal sealed class RepSetupMetadata
        {
            private RepSetupMetadata()
            {
            }

            public int CompId { get; set; }

            public int RepId { get; set; }

            public int RepSetupId { get; set; }

            public string Title { get; set; }

            public Nullable<DateTime> UpdateDate { get; set; }

            public Nullable<int> UpdateResId { get; set; }

            public Nullable<int> UpdateType { get; set; }
		}
	}
}
