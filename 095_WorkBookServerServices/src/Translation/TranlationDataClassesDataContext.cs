/*
 * Gives LINQ to SQL access to the wbMaster database's language tables. Every constructor passes a
 * connection and a mapping source to the base DataContext, and the table properties hand out typed
 * tables for building queries. Lang and LanguageLayer come from the Authentication namespace
 * through the aliases below, so both services map those rows with the same types.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Translation
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using Lang = WorkBook.Server.Services.Authentication.Lang;
	using LanguageLayer = WorkBook.Server.Services.Authentication.LanguageLayer;
	
	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="wbMaster")]
	public class TranlationDataClassesDataContext : System.Data.Linq.DataContext
	{
		
		/// <summary>
		/// Static, so all instances share one attribute-based mapping model instead of each
		/// building its own.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Reads the "ConnectionString" entry from the configuration file; if that entry is
        /// missing, the indexer returns null and the constructor throws.
        /// </summary>
        public TranlationDataClassesDataContext() :
			base(global::System.Configuration.ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
		{
		}

		public TranlationDataClassesDataContext(string connection) :
			base(connection, mappingSource)
		{
		}

		public TranlationDataClassesDataContext(System.Data.IDbConnection connection) :
			base(connection, mappingSource)
		{
		}

		/// <summary>
		/// The parameter hides the static field, so the caller's mapping source is used in place of
		/// the shared one.
		/// </summary>
		public TranlationDataClassesDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
			base(connection, mappingSource)
		{
		}

        public TranlationDataClassesDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) :
			base(connection, mappingSource)
		{
		}

        public System.Data.Linq.Table<Lang> Langs
        {
            get
            {
                // GetTable returns a queryable table; SQL runs only when a query over it is
                // enumerated.
                return this.GetTable<Lang>();
            }
        }

        public System.Data.Linq.Table<LangCustom> LangCustoms
        {
            get
            {
                return this.GetTable<LangCustom>();
            }
        }

        public System.Data.Linq.Table<LanguageActivated> LanguageActivateds
        {
            get
            {
                return this.GetTable<LanguageActivated>();
            }
        }

        public System.Data.Linq.Table<LanguageLayer> LanguageLayers
        {
            get
            {
                return this.GetTable<LanguageLayer>();
            }
        }

        public System.Data.Linq.Table<LanguageLayerBasic> LanguageLayerBasics
        {
            get
            {
                return this.GetTable<LanguageLayerBasic>();
            }
        }

        public System.Data.Linq.Table<LanguageLayerControl> LanguageLayerControls
        {
            get
            {
                return this.GetTable<LanguageLayerControl>();
            }
        }
    }
	#pragma warning restore 1591
}
