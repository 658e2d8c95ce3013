// The data export's parameter choices (095's DataExportDomainService) on a recording connection: a multi-select
// parameter keeps one stored row (dbo.DataExpParmList) for each chosen record, as UpdateRecordset saves them.
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq;
using WorkBook.Server.Services.FinanceAdministrator.DataExport;
using Xunit;
using static WorkBook.Tests.Net48.ServerServices.DomainServiceCalls;

namespace WorkBook.Tests.Net48.ServerServices
{
    /// <summary>
    /// On a scripted connection, checks which records of a multi-select export parameter are shown
    /// as chosen when the record set is read.
    /// </summary>
    public class DataExportParameterChoicesTests
    {
        [Provider(typeof(Sql2008Provider))]
        private sealed class DataExportContext : DataExportDataClassesDataContext { public DataExportContext(IDbConnection connection) : base(connection) { } }

        private sealed class DataExport : DataExportDomainService
        {
            private readonly DataExportDataClassesDataContext context;
            public DataExport(IDbConnection connection) { context = new DataExportContext(connection); }
            protected override DataExportDataClassesDataContext CreateDataContext() => context;
        }

        [Fact]
        public void Every_chosen_record_of_a_multi_select_parameter_shows_as_selected()
        {
            // Two stored choices for export 7 and parameter 2, whose RefCd values are the texts
            // "11" and "13".
            var chosen = Rows<DataExpParmList>(r => { r["ExpId"] = 7; r["ParmId"] = 2; r["RefCd"] = "11"; }, r => { r["ExpId"] = 7; r["ParmId"] = 2; r["RefCd"] = "13"; });
            var records = Rows<DataExpParmRecordSet>(
                r => { r["RowId"] = 1; r["ExpId"] = 7; r["ParmId"] = 2; r["RecordId"] = 11; r["RecordText"] = "North"; },
                r => { r["RowId"] = 2; r["ExpId"] = 7; r["ParmId"] = 2; r["RecordId"] = 12; r["RecordText"] = "South"; },
                r => { r["RowId"] = 3; r["ExpId"] = 7; r["ParmId"] = 2; r["RecordId"] = 13; r["RecordText"] = "West"; });
            // Record set reads get the three records. A read that selects only RefCd gets the
            // choices cut down to that one column. Any other command gets the full choice rows.
            var connection = new RecordingConnection
            {
                Answer = c => c.CommandText.Contains("[dbo].[DataExpParmRecordSet]") ? records
                    : c.CommandText.StartsWith("SELECT [t0].[RefCd]") ? chosen.DefaultView.ToTable(false, "RefCd") : chosen
            };

            string[] shown = null;
            InRequest(() =>
            {
                using (var service = new DataExport(connection))
                {
                    shown = service.GetRecordset(7, 2, 3).Select(r => r.Text + " " + r.IsSelected).ToArray();
                }
            });

            // Records 11 and 13 match the stored RefCd texts, so North and West show as selected,
            // while South, record 12, does not.
            Assert.Equal(new[] { "North True", "South False", "West True" }, shown);
        }
    }
}
