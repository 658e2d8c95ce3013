/*
 * Reads dimension settings and dimension values from the wbmaster database through LINQ to SQL and
 * serves them to authenticated employees through a domain service.
 * DimensionsDataClassesDataContext maps the dbo.DimensionSettings function, the
 * dbo.DimensionGetValueList procedure and the dbo.DimensionDetailNameListWithKey table onto the
 * result and entity classes declared here. DimensionsDomainService exposes the settings and the
 * active values as composable queries. GetDimensions instead builds Dimension objects in memory,
 * pairing each settings row with the value list that the procedure returns for the current user
 * and the given company.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;

namespace WorkBook.Server.Services.Dimensions
{
    /// <summary>
    /// The key for this result type comes from the nested metadata class, because the mapped DimNum
    /// property carries no key attribute of its own; the domain service needs that key to identify
    /// returned rows.
    /// </summary>
    [global::System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(DimensionSettingsResult.DimensionSettingsResulttMetadata))]
    public class DimensionSettingsResult
    {
        /// <summary>
        /// LINQ to SQL fills these backing fields through the Storage names in the column
        /// attributes, so renaming a field without updating its attribute breaks materialization;
        /// nullable types let NULL columns load without error.
        /// </summary>
        private Nullable<Int32> _DimNum;

        private string _LabelText;

        private string _ControlSource;

        private string _DataSource;

        private Nullable<Boolean> _IsMandatory;

        private Nullable<Int32> _Parameter;
        
        public DimensionSettingsResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DimNum", DbType = "Int")]
        public Nullable<Int32> DimNum
        {
            get
            {
                return this._DimNum;
            }
            set
            {
                // The setter assigns only when the value differs, and unlike the change-tracked
                // FileType entity it raises no notification, so nothing tracks edits to these
                // result rows.
                if ((this._DimNum != value))
                {
                    this._DimNum = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LabelText", DbType="NVarChar(200)")]
        public string LabelText
        {
            get
            {
                return this._LabelText;
            }
            set
            {
                if ((this._LabelText != value))
                {
                    this._LabelText = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ControlSource", DbType="nvarchar(128)")]
        public string ControlSource
        {
            get
            {
                return this._ControlSource;
            }
            set
            {
                if ((this._ControlSource != value))
                {
                    this._ControlSource = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataSource", DbType="nvarchar(1000)")]
        public string DataSource
        {
            get
            {
                return this._DataSource;
            }
            set
            {
                if ((this._DataSource != value))
                {
                    this._DataSource = value;
                }
            }
        }
        
        /// <summary>
        /// NULL is accepted here, but GetDimensions reads this value with .Value, so a NULL in any
        /// settings row makes that call throw.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsMandatory", DbType = "Bit")]
        public Nullable<global::System.Boolean> IsMandatory
        {
            get
            {
                return this._IsMandatory;
            }
            set
            {
                if ((this._IsMandatory != value))
                {
                    this._IsMandatory = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Parameter", DbType="Int")]
        public Nullable<Int32> Parameter
        {
            get
            {
                return this._Parameter;
            }
            set
            {
                if ((this._Parameter != value))
                {
                    this._Parameter = value;
                }
            }
        }

        /// <summary>
        /// Read only through the MetadataTypeAttribute above; the private constructor keeps it from
        /// being instantiated, and its one property marks DimNum as the key.
        /// </summary>
        internal sealed class DimensionSettingsResulttMetadata
        {
            private DimensionSettingsResulttMetadata()
            {
            }

            [System.ComponentModel.DataAnnotations.Key]
            public Int32 DimNum { get; set; }
        }
    }

    [System.Data.Linq.Mapping.DatabaseAttribute(Name = "wbmaster")]
    public class DimensionsDataClassesDataContext : System.Data.Linq.DataContext
    {
        /// <summary>
        /// One static mapping source is shared by every instance, so all contexts of this type
        /// reuse the same attribute-derived mapping.
        /// </summary>
        private static global::System.Data.Linq.Mapping.MappingSource mappingSource = new global::System.Data.Linq.Mapping.AttributeMappingSource();

        /// <summary>
        /// Uses the connection string named "ConnectionString" from configuration; if that entry is
        /// missing, the indexer yields null and reading ConnectionString throws before the base
        /// constructor runs.
        /// </summary>
        public DimensionsDataClassesDataContext() :
                base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public DimensionsDataClassesDataContext(string connection) :
                base(connection, mappingSource)
        {
        }

        public DimensionsDataClassesDataContext(global::System.Data.IDbConnection connection) :
                base(connection, mappingSource)
        {
        }

        public DimensionsDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }

        public DimensionsDataClassesDataContext(global::System.Data.IDbConnection connection, global::System.Data.Linq.Mapping.MappingSource mappingSource) :
                base(connection, mappingSource)
        {
        }
      
        /// <summary>
        /// Composable, so the call returns a deferred query: further Where or OrderBy operators are
        /// translated into SQL around the function, and nothing runs until the query is enumerated.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.DimensionSettings", IsComposable = true)]
        public IQueryable<DimensionSettingsResult> DimensionSettings([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "Type", DbType = "nvarchar(100)")] string type)
        {
            // GetCurrentMethod passes this method's own metadata, so the function name and
            // parameter types are taken from the attributes above; the arguments must follow the
            // declared parameter order.
            return this.CreateMethodCallQuery<DimensionSettingsResult>(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodBase.GetCurrentMethod())), type);
        }

        public System.Data.Linq.Table<DimensionDetailNameListWithKey> DimensionDetailNameListWithKeys
        {
            get
            {
                return this.GetTable<DimensionDetailNameListWithKey>();
            }
        }

        /// <summary>
        /// Not composable: the stored procedure runs as soon as this method is called, and its rows
        /// come back as a single result that can be enumerated only once.
        /// </summary>
        [global::System.Data.Linq.Mapping.FunctionAttribute(Name = "dbo.DimensionGetValueList")]
        public global::System.Data.Linq.ISingleResult<DimensionGetValueListResult> DimensionGetValueList([global::System.Data.Linq.Mapping.ParameterAttribute(Name = "UID", DbType = "Int")] System.Nullable<int> uID, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "CompId", DbType = "Int")] System.Nullable<int> compId, [global::System.Data.Linq.Mapping.ParameterAttribute(Name = "DimNum", DbType = "Int")] System.Nullable<int> dimNum)
        {
            global::System.Data.Linq.IExecuteResult result = this.ExecuteMethodCall(this, ((global::System.Reflection.MethodInfo)(global::System.Reflection.MethodBase.GetCurrentMethod())), uID, compId, dimNum);
            return ((global::System.Data.Linq.ISingleResult<DimensionGetValueListResult>)(result.ReturnValue));
        }
    }

    /// <summary>
    /// Row shape of the dbo.DimensionGetValueList result; RefId is its only non-nullable column.
    /// </summary>
    public class DimensionGetValueListResult
    {
        private Nullable<Int32> _DimNum;
            
        private Int32 _RefId;

        private string _RefName;

        private Nullable<Int32> _CompId;
        
        public DimensionGetValueListResult()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DimNum", DbType = "Int")]
        public Nullable<Int32> DimNum
        {
            get
            {
                return this._DimNum;
            }
            set
            {
                if ((this._DimNum != value))
                {
                    this._DimNum = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RefId", DbType = "Int NOT NULL")]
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
                    this._RefId = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_RefName", DbType = "NVarChar(269)")]
        public string RefName
        {
            get
            {
                return this._RefName;
            }
            set
            {
                if ((this._RefName != value))
                {
                    this._RefName = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_CompId", DbType = "Int")]
        public Nullable<Int32> CompId
        {
            get
            {
                return this._CompId;
            }
            set
            {
                if ((this._CompId != value))
                {
                    this._CompId = value;
                }
            }
        }

        /// <summary>
        /// Lets a value display as its name where the object itself is shown; a null RefName shows
        /// as an empty string instead of throwing.
        /// </summary>
        public override string ToString()
        {
            return RefName ?? String.Empty;
        }
    }

    /// <summary>
    /// A value of a dimension (dbo.DimensionDetailNameListWithKey, as the conversation center's context maps it), with the
    /// members of the client's entity of this namespace.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.DimensionDetailNameListWithKey")]
    public class DimensionDetailNameListWithKey
    {
        /// <summary>
        /// KeyColumn is the primary key for LINQ to SQL and for the domain service alike, and
        /// Editable(false) keeps clients from changing it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Key]
        [System.ComponentModel.DataAnnotations.Editable(false)]
        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "BigInt NOT NULL", IsPrimaryKey = true)]
        public long KeyColumn { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL")]
        public int DimNum { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int NOT NULL")]
        public int DimDtlId { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(255)")]
        public string DimDtlName { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "NVarChar(255)")]
        public string CustomKey { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int")]
        public Nullable<int> CompId { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Bit")]
        public Nullable<bool> IsActive { get; set; }

        [global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "Int")]
        public Nullable<int> ResponsibleResourceId { get; set; }
    }

    /// <summary>
    /// Not mapped to any table; GetDimensions fills one per settings row and attaches that
    /// dimension's value list in DimensionValues.
    /// </summary>
    public class Dimension
    {
        #region Properties ======================================================
        [System.ComponentModel.DataAnnotations.Key]
        public Int32 DimNum { get; set; }

        public string ControlSource { get; set; }

        public string LabelText { get; set; }

        public bool IsMandatory { get; set; }

        public Nullable<Int32> Parameter { get; set; }

        public List<DimensionGetValueListResult> DimensionValues { get; set; }
        #endregion
    }

    /// <summary>
    /// Callers must be authenticated and in the Employee role; DataContext and CurrentUser, used
    /// below, are inherited from the base class.
    /// </summary>
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    [RequiresAuthentication]
    public class DimensionsDomainService : WorkBookDomainService<DimensionsDataClassesDataContext>
    {
        /// <summary>The settings of the dimensions of the type (the DimensionSettings function that GetDimensions reads).</summary>
        public IQueryable<DimensionSettingsResult> GetDimensionSettings(string type)
        {
            // Returns the function query unexecuted, so the domain service can apply the client's
            // filters and sorts before it reaches the database.
            return DataContext.DimensionSettings(type);
        }

        /// <summary>The active values of every dimension.</summary>
        public IQueryable<DimensionDetailNameListWithKey> GetDimensionValues()
        {
            // The comparison IsActive == true drops both false and NULL rows; results are ordered
            // by dimension number, then by name within each dimension.
            return DataContext.DimensionDetailNameListWithKeys.Where(x => x.IsActive == true).OrderBy(x => x.DimNum).ThenBy(x => x.DimDtlName);
        }

        /// <summary>
        /// Load all Dimensions
        /// </summary>
        /// <returns>List of Dimension</returns>
        public IQueryable<Dimension> GetDimensions(string dim, int compId)
        {
            // The result is built eagerly with one settings query plus one procedure call per
            // settings row; for example, a type with three dimensions costs four database round
            // trips.
            List<Dimension> result = new List<Dimension>();
            // ToList reads every settings row before the loop issues procedure calls on the same
            // context, so no settings reader is still open while those calls run.
            List<DimensionSettingsResult> settingsResult = DataContext.DimensionSettings(dim).ToList();

            Dimension d;
            foreach (DimensionSettingsResult ds in settingsResult)
            {
                d = new Dimension();
                d.ControlSource = ds.ControlSource;
                // .Value throws InvalidOperationException when DimNum or IsMandatory is NULL,
                // which aborts the whole call and returns no partial list.
                d.DimNum = ds.DimNum.Value;
                d.IsMandatory = ds.IsMandatory.Value;
                d.LabelText = ds.LabelText;
                d.Parameter = ds.Parameter;

                // The value list is scoped to the signed-in user and the given compId, and it is
                // fetched separately for each dimension number.
                var query = DataContext.DimensionGetValueList(this.CurrentUser.UserID, compId, d.DimNum);

                d.DimensionValues = new List<DimensionGetValueListResult>();
                // ISingleResult is not IQueryable, so this OrderBy sorts in memory after the
                // procedure returns, and values with a NULL RefName sort first.
                d.DimensionValues.AddRange(query.OrderBy(x => x.RefName));

                result.Add(d);
            }
            // AsQueryable over an in-memory list means any query operators applied afterwards run
            // in memory, not in SQL.
            return result.AsQueryable();
        }
            
    }
}
