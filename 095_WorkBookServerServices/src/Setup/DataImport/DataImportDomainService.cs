/*
 * Exposes the import tables, import setups and staging tables to the caller through query, insert,
 * update and delete methods on one shared data context, and runs the import procedures as invoke
 * operations. Each procedure wrapper passes the signed-in user's id and turns a non-zero result
 * into an exception through Check. Apart from the mapped tables, CreateGeneralImportTable builds a
 * table with dynamic SQL from names and types the caller gives, bracketing names with Identifier
 * and checking types with DataType. SaveBasicImportData uses it to make a four-column table and
 * then inserts one row for each text line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Hosting;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.Setup.DataImport
{
    /// <summary>
    /// The data import setup (the client's DataImportDomainContext: the DataImport view and the import child window): the
    /// import tables (Imp*), the import setups and their column mappings, the staging tables (Tmp*), their edits, the import
    /// procedures of the DataImport data context, and a text file's lines stored in a staging table of the user's naming.
    /// </summary>
    [RequiresAuthentication]
    [RequiresRole("Employee")]
    [EnableClientAccess()]
    public class DataImportDomainService : WorkBookDomainService<DataImportDataClassesDataContext>
    {
        /// <summary>
        /// Each of these queries returns its whole table, unfiltered and unsorted.
        /// </summary>
        public IQueryable<ImpAct> GetImpActs()
        {
            return this.DataContext.ImpActs;
        }

        public IQueryable<ImpContact> GetImpContacts()
        {
            return this.DataContext.ImpContacts;
        }

        public IQueryable<ImpCreditor> GetImpCreditors()
        {
            return this.DataContext.ImpCreditors;
        }

        public IQueryable<ImpCust> GetImpCusts()
        {
            return this.DataContext.ImpCusts;
        }

        public IQueryable<ImpEmp> GetImpEmps()
        {
            return this.DataContext.ImpEmps;
        }

        public IQueryable<ImpFinAccount> GetImpFinAccounts()
        {
            return this.DataContext.ImpFinAccounts;
        }

        public IQueryable<ImpInv> GetImpInvs()
        {
            return this.DataContext.ImpInvs;
        }

        public IQueryable<ImpJob> GetImpJobs()
        {
            return this.DataContext.ImpJobs;
        }

        public IQueryable<ImpMat> GetImpMats()
        {
            return this.DataContext.ImpMats;
        }

        public IQueryable<ImpNewBizz> GetImpNewBizzs()
        {
            return this.DataContext.ImpNewBizzs;
        }

        public IQueryable<ImpResGenerel> GetImpResGenerels()
        {
            return this.DataContext.ImpResGenerels;
        }

        public IQueryable<ImpResMedia> GetImpResMedias()
        {
            return this.DataContext.ImpResMedias;
        }

        public IQueryable<ImpTimereg> GetImpTimeregs()
        {
            return this.DataContext.ImpTimeregs;
        }

        public IQueryable<ImpVouch> GetImpVouches()
        {
            return this.DataContext.ImpVouches;
        }

        public IQueryable<ImportSetup> GetImportSetups()
        {
            return this.DataContext.ImportSetups;
        }

        public IQueryable<ImportSetupMapping> GetImportSetupMappings()
        {
            return this.DataContext.ImportSetupMappings;
        }

        public IQueryable<TmpCell> GetTmpCells()
        {
            return this.DataContext.TmpCells;
        }

        public IQueryable<TmpColumn> GetTmpColumns()
        {
            return this.DataContext.TmpColumns;
        }

        public IQueryable<TmpRow> GetTmpRows()
        {
            return this.DataContext.TmpRows;
        }

        public IQueryable<TmpTable> GetTmpTables()
        {
            return this.DataContext.TmpTables;
        }

        /// <summary>
        /// A null import number is passed on to the function unchanged.
        /// </summary>
        public IQueryable<GetImportSetupMappingTargetColumnsResult> GetImportSetupMappingTargetColumns(int? importNum)
        {
            return this.DataContext.GetImportSetupMappingTargetColumns(importNum);
        }

        public void InsertImpAct(ImpAct impAct)
        {
            // Only queued for insert here.
            this.DataContext.ImpActs.InsertOnSubmit(impAct);
        }

        public void UpdateImpAct(ImpAct currentImpAct)
        {
            // Attaches the edited entity together with its original from the change set, so LINQ
            // to SQL can compare the two, update only the changed columns and use the original
            // values for its concurrency check.
            this.DataContext.ImpActs.Attach(currentImpAct, this.ChangeSet.GetOriginal(currentImpAct));
        }

        public void DeleteImpAct(ImpAct impAct)
        {
            // The entity is attached first because DeleteOnSubmit needs an entity that the data
            // context tracks; the row is not read from the database again.
            this.DataContext.ImpActs.Attach(impAct);
            this.DataContext.ImpActs.DeleteOnSubmit(impAct);
        }

        public void InsertImpContact(ImpContact impContact)
        {
            this.DataContext.ImpContacts.InsertOnSubmit(impContact);
        }

        public void UpdateImpContact(ImpContact currentImpContact)
        {
            this.DataContext.ImpContacts.Attach(currentImpContact, this.ChangeSet.GetOriginal(currentImpContact));
        }

        public void DeleteImpContact(ImpContact impContact)
        {
            this.DataContext.ImpContacts.Attach(impContact);
            this.DataContext.ImpContacts.DeleteOnSubmit(impContact);
        }

        public void InsertImpCreditor(ImpCreditor impCreditor)
        {
            this.DataContext.ImpCreditors.InsertOnSubmit(impCreditor);
        }

        public void UpdateImpCreditor(ImpCreditor currentImpCreditor)
        {
            this.DataContext.ImpCreditors.Attach(currentImpCreditor, this.ChangeSet.GetOriginal(currentImpCreditor));
        }

        public void DeleteImpCreditor(ImpCreditor impCreditor)
        {
            this.DataContext.ImpCreditors.Attach(impCreditor);
            this.DataContext.ImpCreditors.DeleteOnSubmit(impCreditor);
        }

        public void InsertImpCust(ImpCust impCust)
        {
            this.DataContext.ImpCusts.InsertOnSubmit(impCust);
        }

        public void UpdateImpCust(ImpCust currentImpCust)
        {
            // The same attach-with-original pattern is used for every import table.
            this.DataContext.ImpCusts.Attach(currentImpCust, this.ChangeSet.GetOriginal(currentImpCust));
        }

        public void DeleteImpCust(ImpCust impCust)
        {
            this.DataContext.ImpCusts.Attach(impCust);
            this.DataContext.ImpCusts.DeleteOnSubmit(impCust);
        }

        public void InsertImpEmp(ImpEmp impEmp)
        {
            this.DataContext.ImpEmps.InsertOnSubmit(impEmp);
        }

        public void UpdateImpEmp(ImpEmp currentImpEmp)
        {
            this.DataContext.ImpEmps.Attach(currentImpEmp, this.ChangeSet.GetOriginal(currentImpEmp));
        }

        public void DeleteImpEmp(ImpEmp impEmp)
        {
            this.DataContext.ImpEmps.Attach(impEmp);
            this.DataContext.ImpEmps.DeleteOnSubmit(impEmp);
        }

        public void InsertImpFinAccount(ImpFinAccount impFinAccount)
        {
            this.DataContext.ImpFinAccounts.InsertOnSubmit(impFinAccount);
        }

        public void UpdateImpFinAccount(ImpFinAccount currentImpFinAccount)
        {
            this.DataContext.ImpFinAccounts.Attach(currentImpFinAccount, this.ChangeSet.GetOriginal(currentImpFinAccount));
        }

        public void DeleteImpFinAccount(ImpFinAccount impFinAccount)
        {
            this.DataContext.ImpFinAccounts.Attach(impFinAccount);
            this.DataContext.ImpFinAccounts.DeleteOnSubmit(impFinAccount);
        }

        public void InsertImpInv(ImpInv impInv)
        {
            this.DataContext.ImpInvs.InsertOnSubmit(impInv);
        }

        public void UpdateImpInv(ImpInv currentImpInv)
        {
            this.DataContext.ImpInvs.Attach(currentImpInv, this.ChangeSet.GetOriginal(currentImpInv));
        }

        public void DeleteImpInv(ImpInv impInv)
        {
            this.DataContext.ImpInvs.Attach(impInv);
            this.DataContext.ImpInvs.DeleteOnSubmit(impInv);
        }

        public void InsertImpJob(ImpJob impJob)
        {
            this.DataContext.ImpJobs.InsertOnSubmit(impJob);
        }

        public void UpdateImpJob(ImpJob currentImpJob)
        {
            this.DataContext.ImpJobs.Attach(currentImpJob, this.ChangeSet.GetOriginal(currentImpJob));
        }

        public void DeleteImpJob(ImpJob impJob)
        {
            this.DataContext.ImpJobs.Attach(impJob);
            this.DataContext.ImpJobs.DeleteOnSubmit(impJob);
        }

        public void InsertImpMat(ImpMat impMat)
        {
            this.DataContext.ImpMats.InsertOnSubmit(impMat);
        }

        public void UpdateImpMat(ImpMat currentImpMat)
        {
            this.DataContext.ImpMats.Attach(currentImpMat, this.ChangeSet.GetOriginal(currentImpMat));
        }

        public void DeleteImpMat(ImpMat impMat)
        {
            this.DataContext.ImpMats.Attach(impMat);
            this.DataContext.ImpMats.DeleteOnSubmit(impMat);
        }

        public void InsertImpNewBizz(ImpNewBizz impNewBizz)
        {
            this.DataContext.ImpNewBizzs.InsertOnSubmit(impNewBizz);
        }

        public void UpdateImpNewBizz(ImpNewBizz currentImpNewBizz)
        {
            this.DataContext.ImpNewBizzs.Attach(currentImpNewBizz, this.ChangeSet.GetOriginal(currentImpNewBizz));
        }

        public void DeleteImpNewBizz(ImpNewBizz impNewBizz)
        {
            this.DataContext.ImpNewBizzs.Attach(impNewBizz);
            this.DataContext.ImpNewBizzs.DeleteOnSubmit(impNewBizz);
        }

        public void InsertImpResGenerel(ImpResGenerel impResGenerel)
        {
            this.DataContext.ImpResGenerels.InsertOnSubmit(impResGenerel);
        }

        public void UpdateImpResGenerel(ImpResGenerel currentImpResGenerel)
        {
            this.DataContext.ImpResGenerels.Attach(currentImpResGenerel, this.ChangeSet.GetOriginal(currentImpResGenerel));
        }

        public void DeleteImpResGenerel(ImpResGenerel impResGenerel)
        {
            this.DataContext.ImpResGenerels.Attach(impResGenerel);
            this.DataContext.ImpResGenerels.DeleteOnSubmit(impResGenerel);
        }

        public void InsertImpResMedia(ImpResMedia impResMedia)
        {
            this.DataContext.ImpResMedias.InsertOnSubmit(impResMedia);
        }

        public void UpdateImpResMedia(ImpResMedia currentImpResMedia)
        {
            this.DataContext.ImpResMedias.Attach(currentImpResMedia, this.ChangeSet.GetOriginal(currentImpResMedia));
        }

        public void DeleteImpResMedia(ImpResMedia impResMedia)
        {
            this.DataContext.ImpResMedias.Attach(impResMedia);
            this.DataContext.ImpResMedias.DeleteOnSubmit(impResMedia);
        }

        public void InsertImpTimereg(ImpTimereg impTimereg)
        {
            this.DataContext.ImpTimeregs.InsertOnSubmit(impTimereg);
        }

        public void UpdateImpTimereg(ImpTimereg currentImpTimereg)
        {
            this.DataContext.ImpTimeregs.Attach(currentImpTimereg, this.ChangeSet.GetOriginal(currentImpTimereg));
        }

        public void DeleteImpTimereg(ImpTimereg impTimereg)
        {
            this.DataContext.ImpTimeregs.Attach(impTimereg);
            this.DataContext.ImpTimeregs.DeleteOnSubmit(impTimereg);
        }

        public void InsertImpVouch(ImpVouch impVouch)
        {
            this.DataContext.ImpVouches.InsertOnSubmit(impVouch);
        }

        public void UpdateImpVouch(ImpVouch currentImpVouch)
        {
            this.DataContext.ImpVouches.Attach(currentImpVouch, this.ChangeSet.GetOriginal(currentImpVouch));
        }

        public void DeleteImpVouch(ImpVouch impVouch)
        {
            this.DataContext.ImpVouches.Attach(impVouch);
            this.DataContext.ImpVouches.DeleteOnSubmit(impVouch);
        }

        /// <summary>
        /// Import setups can only be updated here; no insert or delete is offered.
        /// </summary>
        public void UpdateImportSetup(ImportSetup currentImportSetup)
        {
            this.DataContext.ImportSetups.Attach(currentImportSetup, this.ChangeSet.GetOriginal(currentImportSetup));
        }

        /// <summary>
        /// Mappings can be added and changed here but not deleted.
        /// </summary>
        public void InsertImportSetupMapping(ImportSetupMapping importSetupMapping)
        {
            this.DataContext.ImportSetupMappings.InsertOnSubmit(importSetupMapping);
        }

        public void UpdateImportSetupMapping(ImportSetupMapping currentImportSetupMapping)
        {
            this.DataContext.ImportSetupMappings.Attach(currentImportSetupMapping, this.ChangeSet.GetOriginal(currentImportSetupMapping));
        }

        /// <summary>
        /// Staging rows can only be inserted through the change set; TmpCell, TmpColumn, TmpRow and
        /// TmpTable have no update or delete method.
        /// </summary>
        public void InsertTmpCell(TmpCell tmpCell)
        {
            this.DataContext.TmpCells.InsertOnSubmit(tmpCell);
        }

        public void InsertTmpColumn(TmpColumn tmpColumn)
        {
            this.DataContext.TmpColumns.InsertOnSubmit(tmpColumn);
        }

        public void InsertTmpRow(TmpRow tmpRow)
        {
            this.DataContext.TmpRows.InsertOnSubmit(tmpRow);
        }

        public void InsertTmpTable(TmpTable tmpTable)
        {
            this.DataContext.TmpTables.InsertOnSubmit(tmpTable);
        }

        [Invoke]
        public void ImportSetupInitialize(int userId)
        {
            // The procedure runs for the signed-in user (CurrentUser.UserID), and its error id is
            // checked.
            this.Check(this.DataContext.ImportSetupInitialize(CurrentUser.UserID));
        }

        [Invoke]
        public void ImportSetupMappingInitialise(int userId, int importNumber)
        {
            // Runs for the signed-in user with importNumber passed through unchanged, and its
            // result goes through Check.
            this.Check(this.DataContext.ImportSetupMappingInitialise(CurrentUser.UserID, importNumber));
        }

        [Invoke]
        public void ImpCopySourceData2ImportTable(int userId, int importNumber)
        {
            // Same pattern as above: the signed-in user, the import number, then Check.
            this.Check(this.DataContext.ImpCopySourceData2ImportTable(CurrentUser.UserID, importNumber));
        }

        [Invoke]
        public void ImpMainTableExecute(int userId, int importNumber)
        {
            // Same pattern: the signed-in user, the import number, then Check.
            this.Check(this.DataContext.ImpMainTableExecute(CurrentUser.UserID, importNumber));
        }

        [Invoke]
        public void ImpDataGet(int? importtype)
        {
            // importtype may be null and is then sent as a null parameter.
            this.Check(this.DataContext.ImpDataGet(CurrentUser.UserID, importtype));
        }

        // Makes a staging table of the given name (in dbo) with the given columns and SQL data types, dropping one of
        // that name first where asked. Names are written as bracketed identifiers.
        [Invoke]
        public bool CreateGeneralImportTable(string tableName, IEnumerable<string> columns, IEnumerable<string> columnDataTypes, bool dropTableIfExist)
        {
            // For example, tableName Customers becomes [dbo].[Customers].
            var table = "[dbo]." + Identifier(tableName);
            if (dropTableIfExist)
            {
                // ExecuteCommand sends {0} as a parameter, so OBJECT_ID receives the text dbo.
                // followed by the name, and the DROP runs only when a user table of that name
                // exists. Without the drop, CREATE TABLE fails when the table is already there.
                this.DataContext.ExecuteCommand("IF OBJECT_ID({0}, 'U') IS NOT NULL DROP TABLE " + table, "dbo." + tableName);
            }
            // Zip pairs columns and types by position and stops at the shorter list, so extra
            // entries on either side are dropped. For example, columns A and B with types int and
            // nvarchar(50) give "[A] int, [B] nvarchar(50)". Zip is lazy, so DataType runs inside
            // string.Join below: a bad type throws after the DROP but before the CREATE.
            var definitions = columns.Zip(columnDataTypes, (column, dataType) => Identifier(column) + " " + DataType(dataType));
            // An empty column list gives "CREATE TABLE [dbo].[name] ()", which SQL Server rejects,
            // so ExecuteCommand throws.
            this.DataContext.ExecuteCommand("CREATE TABLE " + table + " (" + string.Join(", ", definitions) + ")");
            // true is the only value returned; a failure surfaces as an exception instead.
            return true;
        }

        // Stores a text file's lines in a staging table of the given name, one row a line (RecordId, CreateDate,
        // UserId, Data: the rows the screen previews), the table made anew.
        [Invoke]
        public void SaveBasicImportData(string tableName, int userId, IEnumerable<string> data)
        {
            // Drops any table of that name and makes it again, so a second save replaces the lines
            // of the first.
            this.CreateGeneralImportTable(tableName, new[] { "RecordId", "CreateDate", "UserId", "Data" }, new[] { "int", "datetime", "int", "nvarchar(max)" }, true);
            var insert = "INSERT INTO [dbo]." + Identifier(tableName) + " ([RecordId], [CreateDate], [UserId], [Data]) VALUES ({0}, {1}, {2}, {3})";
            // Read once, so every line of one save gets the same CreateDate.
            var now = DateTime.Now;
            // Record ids count up from 1 in line order; an empty sequence leaves the new table
            // empty.
            var recordId = 0;
            foreach (var line in data)
            {
                recordId++;
                // Runs one parameterised INSERT per line; the line text is sent as a parameter,
                // and the user id is the signed-in user's.
                this.DataContext.ExecuteCommand(insert, recordId, now, CurrentUser.UserID, line);
            }
        }

        // A column's SQL data type as the screen names it (a type name with an optional length or precision, e.g.
        // nvarchar(max), decimal(18, 2)); a type cannot be a parameter, so anything else is refused.
        private static string DataType(string dataType)
        {
            // A null type is tested as an empty string and so is refused. Accepted examples are
            // int, nvarchar(max), decimal(18, 2) and decimal(18,2). Refused examples are int not
            // null, and anything with leading spaces or extra text after the closing parenthesis.
            if (!System.Text.RegularExpressions.Regex.IsMatch(dataType ?? string.Empty, @"^[A-Za-z]+( ?\((max|\d+)( ?, ?\d+)?\))?$"))
            {
                throw new ArgumentException("Not a SQL data type: " + dataType);
            }
            return dataType;
        }

        private static string Identifier(string name)
        {
            // Doubles each ] so the name stays one bracketed identifier; for example, a]b becomes
            // [a]]b]. A null name throws NullReferenceException.
            return "[" + name.Replace("]", "]]") + "]";
        }

        private void Check(int errorId)
        {
            // 0 means success; any other id goes to ThrowExceptionFromErrorID.
            if (errorId != 0)
            {
                ThrowExceptionFromErrorID(errorId);
            }
        }
    }
}
