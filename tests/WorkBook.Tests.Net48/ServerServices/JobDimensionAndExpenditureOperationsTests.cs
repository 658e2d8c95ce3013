// The job dimensions view's dimension values and move of a job to another customer, and the job expenditure totals'
// company of a job, run on a recording connection: the SQL and parameters each sends (the dimension values numbered as
// the DimResult rows' key, the move's customer and project, the job's SelID read by the job's id) and what each makes
// of the rows the connection answers.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Server;
using WorkBook.Server.Services.JobBook;
using WorkBook.Server.Services.JobBook.Status;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// Each test puts a domain service's data context on a RecordingConnection. It then checks the
    /// SQL text and parameters the connection recorded, and the objects the service built from the
    /// table that the connection's Answer hands back.
    /// </summary>
    public class JobDimensionAndExpenditureOperationsTests
    {
        /// <summary>
        /// The Provider attribute names LINQ to SQL's SQL Server 2008 provider, which translates
        /// this context's queries into that provider's SQL.
        /// </summary>
        [Provider(typeof(Sql2008Provider))]
        private sealed class StatusContext : StatusDataClassesDataContext
        {
            public StatusContext(IDbConnection connection) : base(connection) { }
        }

        /// <summary>
        /// Only the data-context factory is overridden, so the service's own operations run
        /// unchanged against the test's connection.
        /// </summary>
        private sealed class DimensionsService : DimensionsDomainService
        {
            /// <summary>
            /// The context is created once in the constructor and returned on every
            /// CreateDataContext call. Every operation on one service instance therefore shares
            /// this context and its connection.
            /// </summary>
            private readonly StatusDataClassesDataContext context;
            public DimensionsService(IDbConnection connection) { context = new StatusContext(connection); }
            protected override StatusDataClassesDataContext CreateDataContext() => context;
        }

        [Provider(typeof(Sql2008Provider))]
        private sealed class ExpenditureContext : JobExpenditureDataClassDataContext
        {
            public ExpenditureContext(IDbConnection connection) : base(connection) { }
        }

        /// <summary>
        /// This plays the same role for the expenditure service: its context is built once on the
        /// given connection and handed back by CreateDataContext.
        /// </summary>
        private sealed class ExpenditureService : JobExpenditureDomainService
        {
            private readonly JobExpenditureDataClassDataContext context;
            public ExpenditureService(IDbConnection connection) { context = new ExpenditureContext(connection); }
            protected override JobExpenditureDataClassDataContext CreateDataContext() => context;
        }

        /// <summary>
        /// Builds the result set the recording connection returns. Column i gets type i, so types
        /// must be at least as long as columns. Each row fills the columns by position. With no
        /// rows, the table has columns and is empty, as the unknown-job case below uses.
        /// </summary>
        private static DataTable Table(string[] columns, Type[] types, params object[][] rows)
        {
            var table = new DataTable();
            for (int i = 0; i < columns.Length; i++)
            {
                table.Columns.Add(columns[i], types[i]);
            }
            foreach (var row in rows)
            {
                // Rows.Add with an object array places the values in column order. A value that
                // cannot convert to its column's type throws here.
                table.Rows.Add(row);
            }
            return table;
        }

        [Fact]
        public void The_dimension_values_are_every_dimensions_detail_values_numbered_by_dimension_and_detail()
        {
            // Answer ignores the command and always returns these two rows. Their IDs 1 and 2 are
            // what ROW_NUMBER gives when ordering by DimNum 1 and 2.
            var connection = new RecordingConnection
            {
                Answer = c => Table(new[] { "ID", "DimNum", "DimName", "RefId", "RefName" }, new[] { typeof(int), typeof(int), typeof(string), typeof(int), typeof(string) },
                    new object[] { 1, 1, "Department", 10, "Sales" },
                    new object[] { 2, 2, "Region", 20, "North" })
            };
            // The array is declared outside the lambda so the results are still there after
            // InRequest returns.
            WorkBook.Server.Services.Topbar.JobProperty.DimResult[] values = null;
            InRequest(() =>
            {
                using (var service = new DimensionsService(connection))
                {
                    // ToArray forces the rows to be read inside the using block, before the
                    // service is disposed.
                    values = service.GetDimResultList().ToArray();
                }
            });

            // Assert.Single fails on zero or several commands, so the whole list must come from
            // one statement.
            var query = Assert.Single(connection.Commands);
            // Every dimension-detail pair gets a 1-based number, ordered by DimNum and then
            // DimDtlId. The number is cast to int to fit the int ID.
            Assert.Contains("CAST(ROW_NUMBER() OVER (ORDER BY d.DimNum, dd.DimDtlId) AS int) AS ID", query.CommandText);
            Assert.Contains("d.DimNum, d.DimName, dd.DimDtlId AS RefId, dd.DimDtlName AS RefName", query.CommandText);
            Assert.Contains("FROM dbo.Dimension d INNER JOIN dbo.DimensionDetail dd ON dd.DimNum = d.DimNum", query.CommandText);
            // There are no parameters, so the join is not filtered and every dimension with its
            // details is read.
            Assert.Empty(query.Parameters);
            // Joining each row's five fields into one string checks both the row order and every
            // value in one comparison. For example, the first row must read "1 1 Department 10
            // Sales".
            Assert.Equal(new[] { "1 1 Department 10 Sales", "2 2 Region 20 North" },
                values.Select(v => v.ID + " " + v.DimNum + " " + v.DimName + " " + v.RefId + " " + v.RefName).ToArray());
        }

        [Fact]
        public void The_jobs_company_is_the_SelID_of_the_job_read_by_its_id_and_none_for_an_unknown_job()
        {
            // The known job's connection answers one SelID of 3. The unknown job's connection
            // answers the same column with no rows.
            var known = new RecordingConnection { Answer = c => Table(new[] { "SelID" }, new[] { typeof(int) }, new object[] { 3 }) };
            var unknown = new RecordingConnection { Answer = c => Table(new[] { "SelID" }, new[] { typeof(int) }) };
            // Both variables start at 0, not null. The assertions then prove the calls really
            // wrote 3 and null into them.
            int? company = 0, none = 0;
            InRequest(() =>
            {
                using (var service = new ExpenditureService(known))
                {
                    company = service.GetCompanyIDByJobID(417);
                }
                using (var service = new ExpenditureService(unknown))
                {
                    none = service.GetCompanyIDByJobID(418);
                }
            });

            // The text is compared exactly, so any change to the statement, even in spacing, fails
            // the test.
            var query = Assert.Single(known.Commands);
            Assert.Equal("SELECT SelID FROM dbo.Job WHERE JobID = @p0", query.CommandText);
            Assert.Equal(417, Parameter(query, "@p0"));
            Assert.Equal(3, company);
            // An unknown job still sends one command carrying its id, 418. The empty result
            // becomes null rather than an exception or 0.
            Assert.Equal(418, Parameter(Assert.Single(unknown.Commands), "@p0"));
            Assert.Null(none);
        }

        [Fact]
        public void The_purchases_profit_margin_of_money_sums_is_shown_as_a_percent_without_zero_decimals()
        {
            // The sums row gives the margin as a fraction, 0.2500, with four decimals like the
            // money columns.
            var connection = new RecordingConnection
            {
                Answer = c => Table(new[] { "CostPriceSum", "AmtSaleSum", "GrossProfitSum", "ProfitMargin" }, new[] { typeof(decimal), typeof(decimal), typeof(decimal), typeof(decimal) },
                    new object[] { 100.0000m, 125.0000m, 25.0000m, 0.2500m })
            };
            PriceSumValue[] sums = null;
            InRequest(() =>
            {
                using (var service = new ExpenditureService(connection))
                {
                    sums = service.GetPriceSumValue(417).ToArray();
                }
            });

            // The string is "25%": 0.2500 is shown as 25 percent with the zero decimals of 25.0000
            // left off.
            Assert.Equal("25%", Assert.Single(sums).ProfitMargin);
        }

        [Fact]
        public void Moving_a_job_to_another_customer_answers_the_move_dialog_with_the_moves_result_code()
        {
            // The service description must expose JobManMoveCust as an invoke operation that
            // returns JobManMoveCustResult.
            Assert.Equal(typeof(JobManMoveCustResult), DomainServiceDescription.GetDescription(typeof(DimensionsDomainService)).GetInvokeOperation("JobManMoveCust").ReturnType);
            InRequest(() =>
            {
                // No Answer is set. The test checks only the result's ErrorNumber and what the
                // call sends.
                var connection = new RecordingConnection();
                JobManMoveCustResult result;
                using (var service = new DimensionsService(connection))
                {
                    // The operation is invoked by name with named arguments through the domain
                    // service, as a client call arrives, rather than by calling the method
                    // directly.
                    result = (JobManMoveCustResult)Invoke(service, "JobManMoveCust", new Dictionary<string, object>
                    {
                        { "jobID", 31 }, { "toCustID", 6 }, { "toProjectID", 9 },
                    });
                }

                Assert.Equal(0, result.ErrorNumber);
                // The predicate picks out the procedure call among whatever else the request
                // records. Exactly one command may name it.
                var move = Assert.Single(connection.Commands, c => c.CommandText.Contains("[dbo].[JobManMoveCust]"));
                // The five procedure parameters are bound in order as p0 to p4. UID comes first,
                // so the job, customer and project land in p1 to p3; p0 and p4 are not checked.
                Assert.Contains("@UID = @p0, @JobId = @p1, @ToCustId = @p2, @ToProjectId = @p3, @PreCheckOnly = @p4", move.CommandText);
                Assert.Equal(31, Parameter(move, "@p1"));
                Assert.Equal(6, Parameter(move, "@p2"));
                Assert.Equal(9, Parameter(move, "@p3"));
            });
        }
    }
}
