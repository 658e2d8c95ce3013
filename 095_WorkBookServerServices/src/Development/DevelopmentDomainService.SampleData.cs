/*
 * Serves the client the sample and test tables of the development data context, with read, insert,
 * update and delete operations, and only to an authenticated user in the Employee role. Some reads
 * first set DataLoadOptions on the shared context so that linked rows load with each row. Inserts
 * overwrite fields the client sent with fixed values or the current user's, then queue the row.
 * Updates attach the client's entity together with its original from the change set. Deletes
 * attach the entity before queuing its removal.
 */
using System;
using WorkBook.StorageProvider.Base;
using WorkBook.StorageProvider;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.IO;
using System.Text;
using ServiceStack.Common;
// using ServiceStack.Common.Extensions; (namespace held by no part)
// using ServiceStack.ServiceClient; (namespace held by no part)
// using ServiceStack.ServiceClient.Web; (namespace held by no part)
using ServiceStack.ServiceInterface;
using ServiceStack.ServiceInterface.Auth;
using ServiceStack.ServiceInterface.ServiceModel;
using ServiceStack.Logging;
using ServiceStack.Text;
using WorkBook.Utility;

namespace WorkBook.Server.Services.Development
{
    [EnableClientAccess]
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    public partial class DevelopmentDomainService : WorkBookDomainService<DevelopmentDataClassesDataContext>
    {
        public IQueryable<TestDataTable> GetTestDataTables()
        {
           // LINQ to SQL does not allow LoadOptions to change once the context has run a query, so
           // this setup has to come before any query on this context.
           DataLoadOptions dlo = new DataLoadOptions();

           dlo.LoadWith<TestDataTable>(x => x.SampleDataCurrency);

           this.DataContext.LoadOptions = dlo;

           return this.DataContext.TestDataTables;
        }

        public void InsertTestDataTable(TestDataTable testDataTable)
        {
            // These overwrite whatever the client sent. Inserting at 09:30 on the 1st gives a
            // VoucherDate of 09:30 on the 11th, the current user's EmpId and a CurrencyAmount of
            // 10.
            testDataTable.Description = "WBDataGrid test";
            testDataTable.VoucherDate = DateTime.Now.AddDays(10);
            testDataTable.EmpId = this.CurrentUser.UserID;
            testDataTable.CurrencyAmount = 10;

            DataContext.TestDataTables.InsertOnSubmit(testDataTable);
        }
        public void UpdateTestDataTable(TestDataTable currentTestDataTable)
        {
          
            // Passing the original lets LINQ to SQL find the changed columns and use the original
            // values in its concurrency check.
            DataContext.TestDataTables.Attach(currentTestDataTable, this.ChangeSet.GetOriginal(currentTestDataTable));
        }
        public void DeleteTestDataTable(TestDataTable testDataTable)
        {
            
            
            // DeleteOnSubmit rejects an entity that the context does not track, so the detached
            // client entity is attached first.
            DataContext.TestDataTables.Attach(testDataTable);
            DataContext.TestDataTables.DeleteOnSubmit(testDataTable);
        }

        public IQueryable<SampleDataJob> GetSampleDataJobs()
        {
            return DataContext.SampleDataJobs;
        }


        public IQueryable<SampleDataFinPosting> GetSampleDataFinPostings(int sortIndex)
        {
            DataLoadOptions dlo = new DataLoadOptions();

            dlo.LoadWith<SampleDataFinPosting>(x => x.SampleDataJob);
            dlo.LoadWith<SampleDataFinPosting>(x => x.SampleDataCurrency);
            dlo.LoadWith<SampleDataFinPosting>(x => x.SampleDataCust);

            this.DataContext.LoadOptions = dlo;

            // The query is deferred and only rows with this SortID come back, each with its job,
            // currency and customer already loaded.
            return from x in DataContext.SampleDataFinPostings
                   where x.SortID == sortIndex
                   select x;
        }

        public void InsertSampleDataFinPosting(SampleDataFinPosting post)
        {
            // These fixed values replace the client's. PostDate, RegDate and VouchDate each read
            // DateTime.Now separately, so they can differ by a few ticks.
            post.AccId = 1;
            post.Amount = 100;
            post.AmountCurr = 200;
            post.CompId = this.CurrentUser.CompId;
            post.CurrencyID = 1;
            post.FinPeriodId = 1;
            post.IsIc = true;
            post.IsJobClosed = false;
            post.IsVatPosting = false;
            post.JournNo = 667;
            post.PostDate = DateTime.Now;
            post.PostId = 1;
            post.RefId = 1;
            post.RefType = 1;
            post.RegDate = DateTime.Now;
            post.StatusId = 1;
            post.VouchDate = DateTime.Now;
            this.DataContext.SampleDataFinPostings.InsertOnSubmit(post);     
        }

        public void UpdateSampleDataFinPosting(SampleDataFinPosting sampleDataFinPosting)
        {
            DataContext.SampleDataFinPostings.Attach(sampleDataFinPosting, this.ChangeSet.GetOriginal(sampleDataFinPosting));
        }

        public IQueryable<SampleDataCust> GetSampleDataCusts()
        {
            return DataContext.SampleDataCusts;
        }

        public void UpdateSampleDataCusts(SampleDataCust sampleDateCust)
        {
            DataContext.SampleDataCusts.Attach(sampleDateCust, this.ChangeSet.GetOriginal(sampleDateCust));
        }

        public IQueryable<SampleDataCurrency> GetSampleDataCurrencys()
        {
            return DataContext.SampleDataCurrencies;
        }

        public IQueryable<SampleDataCurrency> GetSampleDataCurrency(int cId)
        {
           

            // Yields a sequence, which is empty when no currency has this id.
            return from x in DataContext.SampleDataCurrencies
                   where x.CurrencyID == cId
                   select x;
        }

        public void UpdateSampleDataCurrency(SampleDataCurrency currnecy)
        {
            DataContext.SampleDataCurrencies.Attach(currnecy, this.ChangeSet.GetOriginal(currnecy));
        }

        public IQueryable<GetJobExpenseTimeEntry01AllResult> GetJobExpenseTimeEntry01All(int jobId)
        {
            // The procedure takes the current user, the job and three more arguments, and its rows
            // are wrapped as a queryable.
            return this.DataContext.GetJobExpenseTimeEntry01All((int)CurrentUser.UserID, jobId, 1, null, null).AsQueryable();
        }

        public IQueryable<TestMig> GetTestClass()
        {
            // The list is never filled, so this always returns an empty sequence.
            List <TestMig> tms = new List<TestMig>();

            IQueryable<TestMig> retVal = tms.AsQueryable();

            return retVal;
        }
        public IQueryable<MailImport> GetMailImports()
        {
            return this.DataContext.MailImports;
        }

    }
}
