/*
 * Exposes data export definitions to authenticated employees as a domain service. Clients read the
 * active exports, edit their headers and parameters, and toggle which options are chosen for
 * list-style parameters. GetReportData then runs the export's stored procedure and returns every
 * cell as text. GetDataExpParm fills the option lists for AutoComplete and MultiSelectList
 * parameters by calling GetRecordset. Chosen options are stored as DataExpParmList rows whose
 * RefCd holds the option value, and GetRecordset and UpdateRecordset both read that table.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;
using System.Collections.Generic;
using WorkBook.Utility;

namespace WorkBook.Server.Services.FinanceAdministrator.DataExport
{
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class DataExportDomainService : 
        WorkBookDomainService<DataExportDataClassesDataContext>
    {
        /// <summary>
        /// Control type values whose parameters get an option list attached in GetDataExpParm; any
        /// other control type gets none.
        /// </summary>
        private const string StringAutoCompleteBox = "AutoComplete";
        private const string StringMultiSelectList = "MultiSelectList";

        public IQueryable<DataExp> GetDataExportTypes()
        {
            return DataContext.DataExps.Where(item => item.IsActive)
                 .OrderBy(dataExps => dataExps.ExpName);
        }

        #region Data export Headers

        public void UpdateDataExp(DataExp dataExp)
        {
            DataExp original = this.ChangeSet.GetOriginal(dataExp);
            // The procedure name is reloaded from the database and copied onto both the incoming
            // entity and its original. A client edit to ProcedureName is therefore never saved,
            // since GetReportData executes whatever name is stored.
            string procedureName = this.DataContext.DataExps
                .Where(item => item.ExpId == dataExp.ExpId)
                .Select(item => item.ProcedureName)
                .SingleOrDefault();
            dataExp.ProcedureName = procedureName;
            if (original != null)
            {
                original.ProcedureName = procedureName;
            }
            this.DataContext.DataExps.Attach(dataExp, original);
            this.DataContext.SubmitChanges();
        }

        #endregion

        #region Data export Parameters

        public IQueryable<DataExpParm> GetDataExpParm(int dataExpId,int activeCompId)
        {
            // This stored procedure runs with the current user, company and export before the
            // parameters are queried.
            DataContext.DataExpParmGetInitializeRecordset(CurrentUser.UserID, activeCompId, dataExpId);
            var dataParams = DataContext.DataExpParms.Where(dataExpParam => dataExpParam.ExpId == dataExpId);

            // Enumerating the query here runs it against the database.
            foreach (DataExpParm dataExpParam in dataParams)
            {
                switch (dataExpParam.ControlType)
                {
                    case StringAutoCompleteBox:
                    case StringMultiSelectList:
                        var record = GetRecordset(dataExpId,dataExpParam.ParmId,activeCompId);
                        dataExpParam.Recordset = new EntitySet<Recordset>();
                        dataExpParam.Recordset.AddRange(record);
                        break;
                }
            }
            return dataParams;
        }

        /// <summary>
        /// Unlike UpdateDataExp, this method only attaches the entity and does not call
        /// SubmitChanges itself.
        /// </summary>
        public void UpdateDataExpParm(DataExpParm dataExpParm)
        {
            this.DataContext.DataExpParms.Attach(dataExpParm,
                                             this.ChangeSet.GetOriginal(dataExpParm));
        }

        #endregion

        #region Record set 

        public IQueryable<Recordset> GetRecordset(int dataExpId,int dataExpParmId,int activeCompId)
        {
            IList<Recordset> recordsets = new List<Recordset>();
            // A record is selected only when its RecordId, as a string, equals one of the stored RefCd values.
            // With no stored row, nothing is selected.
            var selectedRefCds = DataContext.DataExpParmLists.Where(item => item.ExpId == dataExpId && item.ParmId == dataExpParmId).Select(item => item.RefCd).ToList();

            // Each record set row for this export and parameter becomes one option. For example,
            // RecordId 7 with text "North" gives Value "7" and Text "North".
            foreach (DataExpParmRecordSet dataExpParmRecordSet in DataContext.DataExpParmRecordSets.Where(x => x.ExpId == dataExpId && x.ParmId == dataExpParmId))
            {
                var record = new Recordset
                             {
                                 IsSelected = selectedRefCds.Contains(dataExpParmRecordSet.RecordId.ToString()),
                                 ExpId = dataExpId, 
                                 ParmId = dataExpParmId, 
                                 Text = dataExpParmRecordSet.RecordText,
                                 Value = dataExpParmRecordSet.RecordId.ToString() 
                             };
                recordsets.Add(record);
            }
            // The list is already built in memory, so any further query operators run over it in
            // memory rather than in SQL.
            return recordsets.AsQueryable();
        }

        public void UpdateRecordset(Recordset record)
        {
            // SingleOrDefault throws if more than one stored row matches the same export,
            // parameter and value.
            DataExpParmList existingParmList = DataContext.DataExpParmLists.SingleOrDefault(dataExpParmList => dataExpParmList.ExpId == record.ExpId && dataExpParmList.ParmId == record.ParmId && dataExpParmList.RefCd == record.Value);
            // Only a change in state touches the table: a missing row is added when selected, and
            // an existing row is removed when deselected. Any other combination leaves the table
            // as it is.
            if (record.IsSelected && existingParmList == null)
            {
                DataExpParmList addDataExpParmList = new DataExpParmList
                {
                    ExpId = record.ExpId,
                    ParmId = record.ParmId,
                    RefCd = record.Value
                };
                DataContext.DataExpParmLists.InsertOnSubmit(addDataExpParmList);
            }
            else if (!record.IsSelected && existingParmList != null)
            {
                DataContext.DataExpParmLists.DeleteOnSubmit(existingParmList);
            }
            DataContext.SubmitChanges();
        }

        #endregion
        
        #region Invoke
        [Invoke]
        public List<RowData> GetReportData(int dataExpId, bool showHeader)
        {
            var dataExp = DataContext.DataExps.SingleOrDefault(item => item.ExpId == dataExpId);

            if (dataExp != null)
            {
                using (SqlConnection connection = new SqlConnection(MultiHosting.GetConnectionString(true, false)))
                {
                    connection.Open();
                    using (SqlCommand sqlCommand = connection.CreateCommand())
                    {
                        // The timeout is in seconds, so the procedure may run for up to an hour.
                        sqlCommand.CommandTimeout = 3600;
                        sqlCommand.CommandType = CommandType.StoredProcedure;
                        sqlCommand.CommandText = dataExp.ProcedureName;
                        sqlCommand.Parameters.AddWithValue("@ExpId", dataExpId);
                        var list = new List<RowData>();
                        var index = 0;
                        int fieldCount = 0;
                        using (var reader = sqlCommand.ExecuteReader())
                        {
                            fieldCount = reader.FieldCount;
                            if (showHeader)
                            {
                                // The header row takes slot 0 and index starts at 1, so index
                                // stays equal to the position of the row being filled. For
                                // example, with 3 columns, 2 data rows and showHeader set, the
                                // list holds 3 rows, and list[0] holds the column names.
                                list.Add(new RowData() { Data = new string[fieldCount] });
                                for (int i = 0; i < fieldCount; i++)
                                {
                                    list[0].Data[i] = reader.GetName(i);
                                }
                                index = 1;
                            }
                            // Only the first result set is read.
                            while (reader.Read())
                            {
                                list.Add(new RowData() { Data = new string[reader.FieldCount] });
                                for (int i = 0; i < reader.FieldCount; i++)
                                {
                                    // Every value becomes a string, and a database null becomes an
                                    // empty string through DBNull.ToString.
                                    list[index].Data[i] = reader.GetValue(i).ToString();
                                }
                                index++;
                            }

                        }
                        return list;
                    }

                }
            }
            // This is reached only when no DataExp has the given id.
            throw new ArgumentException("dataExpId");
        }

        #endregion
       
        #region Reports

        public IQueryable<ReportCell> GetReportCells()
        {
            // Returns the whole table with no filter.
            return this.DataContext.ReportCells;
        }
        
        #endregion
    }
    
    #region DatExport report

    /// <summary>
    /// Holds one output row, either the column names or one record's values in column order.
    /// </summary>
    public class RowData
    {
        public string[] Data { get; set; }
    }

    #endregion
}
