using System.Configuration;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ServiceModel.DomainServices.Server;
// using WorkBook.Server.DomainService; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator.Maintenance;
using WorkBook.Utility;
using System.ComponentModel.DataAnnotations;
// using WorkBook.Server.Services.Common; (namespace held by no part)
using System.ServiceModel.DomainServices.EntityFramework;
using System.ServiceModel.DomainServices.Hosting;
// using WorkBook.Server.Data.wbMaster; (namespace held by no part)
// using WorkBook.Server.Data.FNA; (namespace held by no part)
// using WorkBook.Server.Services.GeneralJob; (namespace held by no part)
// using Microsoft.Data.OData; (namespace held by no part)
// using WorkBook.Server.Utility; (namespace held by no part)
// using ceTe.DynamicPDF; (the DynamicPDF stand-in is not referenced by this part; nothing of it is used here)
// using WorkBook.Server.Services.ProjectManager.ResourcePlanner; (namespace held by no part)
using System.Transactions;
using WorkBook.Server.Services.StorageProvider;

namespace WorkBook.Server.Services.FinanceAdministrator.Maintenance.JobDimensions
{
    [Database(Name = "wbMaster")]
    public class JobDimensionDataClassesDataContext : DataContext
    {
        private static MappingSource mappingSource = new AttributeMappingSource();

        public JobDimensionDataClassesDataContext()
            : base(ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString, mappingSource)
        {
        }

        public JobDimensionDataClassesDataContext(string connection) :
            base(connection, mappingSource)
        {
        }

        public JobDimensionDataClassesDataContext(IDbConnection connection) :
            base(connection, mappingSource)
        {
        }

        public JobDimensionDataClassesDataContext(string connection, MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }

        public JobDimensionDataClassesDataContext(IDbConnection connection, MappingSource mappingSource) :
            base(connection, mappingSource)
        {
        }

        public Table<Comp> Comps
        {
            get
            {
                return this.GetTable<Comp>();
            }
        }

        public Table<Job> Jobs
        {
            get
            {
                return this.GetTable<Job>();
            }
        }


        public Table<RessProjekter> RessProjekters
        {
            get
            {
                return this.GetTable<RessProjekter>();
            }
        }

        public Table<Cust> Custs
        {
            get
            {
                return this.GetTable<Cust>();
            }
        }

        public Table<Dimension> Dimensions
        {
            get
            {
                return this.GetTable<Dimension>();
            }
        }

        public Table<DimensionStructure> DimensionStructures
        {
            get
            {
                return this.GetTable<DimensionStructure>();
            }
        }

        public Table<DimensionDetailNameList> DimensionDetailNameLists
        {
            get
            {
                return this.GetTable<DimensionDetailNameList>();
            }
        }

    }
}
