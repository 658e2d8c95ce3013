/*
 * Manages journal file import specifications, the script steps attached to them, the catalogue of
 * import routines, employee credit card mappings and the list of employees allowed to use expense
 * entries. Patch handlers load a patch object through PatchObject, check the changes by comparing
 * Original with Current, and then call Execute. Put handlers insert a row with selectIdentity and
 * read the stored row back by the new id. Deleting a specification first clears per-user import
 * data and Bank references. Card patching can run the remap handler after Execute, and card
 * inserts and updates notify the current user through SendToUser.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using WorkBook.RestEngine.Patching;
using WorkBook.Settings.DataAccess;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
// using WorkBook.Shared.ServiceModel.DTO.Bookkeeper; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Finance; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Bookkeeper; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Shared.ServiceModel.Enums;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Requests.Settings.Resource;
// using WorkBook.Shared.ServiceModel.ViewModel; (namespace held by no part)

namespace WorkBook.PersonalModule.Services.CostEntries
{
    /// <summary>
    /// show expense entries
    /// </summary>
    public partial class ExpenseEntryService : WorkBook.RestEngine.WorkBookService
    {
        #region FileSpecification
        /// <summary>
        /// Update one import specification
        /// </summary>
        /// <param name="request">smething :)</param>
        /// <returns>FinanceJournalFileImportSpecification</returns>
        [RequiredRole(new [] { "2" })]
        public async Task<FinanceJournalFileImportSpecification> Patch(ExpenseEntryImportSpecificationPatchRequest request)
        {
            // The null check must come first because the next line reads request.Patch.
            if (request == null) throw new ArgumentNullException("request");
            IPatchDataObject<FinanceJournalFileImportSpecification> po = await this.PatchObject(_userSessionProvider, request.Patch);

            // The quantity is validated only when this patch changes it. Null is accepted as "not
            // set", 0 passes, and -1 is rejected.
            if (po.Changed(x => x.DropFirstLinesQuantity))
            {
                var dropFirstLinesQuantity = po.Current.DropFirstLinesQuantity;
                if (dropFirstLinesQuantity < 0 && dropFirstLinesQuantity.HasValue)
                {
                    throw new WorkBookServerException("DropFirstLinesQuantity cannot be negative");
                }
            }

            // The check runs only when the value changes to something non-empty, so clearing the
            // spec to null or empty is allowed for any file type.
            if (po.Changed(x => x.SpaceWidthSpec) && !string.IsNullOrEmpty(po.Current.SpaceWidthSpec))
            {
                // FileTypeId is read from Current, so a patch that changes the file type and the
                // spec together is judged against the new type. According to the message, type 3
                // is formatted space-delimited text.
                if (po.Current.FileTypeId != 3)
                {
                    throw new WorkBookServerException("You can only set space width specification for Formatted text (space delimitted)");
                }
                else
                {
                    // Accepts one or more digit groups separated by single semicolons, with no
                    // spaces. For example, "10;5;20" passes, while "10;", "10;;5" and "10, 5"
                    // fail.
                    var regex = new Regex("^\\d+(;\\d+)*$");
                    if (!regex.IsMatch(po.Current.SpaceWidthSpec))
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.ME66706),MessageEnum.ME66706);
                    }
                }
            }

            // These fields may not be changed through this handler. The check runs after the
            // validations above and before Execute, so a rejected patch writes nothing.
            po.CheckForDisallowedChanges(x => new { x.QuotationMarksAsQualification, x.ReconciliationAccId, x.TrimText, x.ScriptOnFileLoad, x.ScriptBeforeIntoJournal });

            // Execute writes the patched values, and Current, returned below, holds the values
            // after the patch.
            await po.Execute();
            return po.Current;
        }

        /// <summary>
        /// Insert (only) one import specification
        /// </summary>
        /// <param name="request">Request</param>
        /// <returns>FinanceJournalFileImportSpecification</returns>
        [RequiredRole(new[] { "2" })]
        public async Task<FinanceJournalFileImportSpecification> Put(ExpenseEntryImportSpecificationPutRequest request)
        {            
            var id = 0;
            // Only the name, import type and file type are set; every other column takes its
            // database default. InsertAsync with selectIdentity returns the new identity, which is
            // cast to int.
            id = (int)await this.Db.InsertAsync(new FinanceJournalFileImportSpecification() { ImportName = request.ImportName, ImportTypeId = request.ImportTypeId, FileTypeId = request.FileTypeId },selectIdentity:true);

            // The row is read back so the caller receives the stored defaults as well as the
            // fields that were given.
            return await this.Db.SingleByIdAsync<FinanceJournalFileImportSpecification>(id);
        }

        /// <summary>
        /// Remove one import specification
        /// </summary>
        /// <param name="request">A ton of ids :)</param>
        /// <returns>Success if removed</returns>
        [RequiredRole(new[] { "2" })]
        public async Task<bool> Delete(FinanceJournalFileImportSpecification request)
        {
            // Cleanup ABR optimizations
            var findUserId = this.Db.From<FinanceJournalFileImportData>();
            // Grouping by UserId and selecting only that column gives each user with import data
            // for this specification once.
            findUserId.Where(x => x.ImportId == request.Id);
            findUserId.GroupBy(x => x.UserId);
            findUserId.Select(x => x.UserId);

            var DBUserIdsUsingTheImport = await this.Db.ColumnAsync<int>(findUserId);

            // Each user's import data is removed by dispatching a DELETE request, so that
            // handler's own logic runs per user instead of raw SQL.
            foreach (int userId in DBUserIdsUsingTheImport)
            {
                await this.ResolveAsync<GenericBoolResponse>(new JournalFileImportDataDeleteRequest {Id = request.Id, UserId = userId }, "DELETE", null);
            }

            // Clean references on Bank Account
            await this.Db.WBUpdateOnlyAsync(new Bank { ABRImportFormat = null },
                                                onlyFields: x => new { x.ABRImportFormat },
                                                fromExpression: this.Db.From<Bank>().Where(x => x.ABRImportFormat == request.Id));

            // The specification row is deleted only after its import data and bank references are
            // cleared. The method returns true once every step finishes, and a failure surfaces as
            // an exception instead.
            await this.Db.DeleteByIdAsync<FinanceJournalFileImportSpecification>(request.Id);
            return true;
        }
        #endregion

        #region Script
        /// <summary>
        /// list of scripts
        /// </summary>
        /// <param name="request">spec id</param>
        /// <returns>list of scripts</returns>
        public async Task<List<FinanceJournalFileImportScript>> Get(ExpenseEntryImportSpecificationScriptsRequest request)
        {
            SqlExpression<FinanceJournalFileImportScript> sq = this.Db.From<FinanceJournalFileImportScript>();
            // Without an ImportId, scripts of every specification are returned.
            if (request.ImportId.HasValue)
            {
                sq.Where(x => x.ImportId == request.ImportId.Value);
            }

            return await this.Db.SelectAsync<FinanceJournalFileImportScript>(sq);
        }

        /// <summary>
        /// Get information about an import script
        /// </summary>
        /// <param name="request">request</param>
        /// <returns>FinanceJournalFileImportScript</returns>
        public async Task<FinanceJournalFileImportScript> Get(ExpenseEntryImportSpecificationScriptRequest request)
        {
            // OrmLite's SingleByIdAsync yields null when no row has this id.
            return await this.Db.SingleByIdAsync<FinanceJournalFileImportScript>(request.Id);
        }

        /// <summary>
        /// Import script patch
        /// </summary>
        /// <param name="request">the data</param>
        /// <returns>FinanceJournalFileImportScript</returns>
        [RequiredRole(new[] { "2" })]
        public async Task<FinanceJournalFileImportScript> Patch(ExpenseEntryImportSpecificationScriptPatchRequest request)
        {
            if (request == null) throw new ArgumentNullException("request");
            // Unlike the specification patch, no field is validated here; whatever the patch
            // changes is written by Execute.
            IPatchDataObject<FinanceJournalFileImportScript> po = await this.PatchObject(_userSessionProvider, request.Patch);

            await po.Execute();
            return po.Current;
        }

        /// <summary>
        /// Delete script
        /// </summary>
        /// <param name="request">objectID</param>
        /// <returns>result if script has been removed</returns>
        [RequiredRole(new[] { "2" })]
        public async Task<bool> Delete(ExpenseEntryImportSpecificationScriptDeleteRequest request)
        {
            // True is returned even when no row had this id.
            await this.Db.DeleteByIdAsync<FinanceJournalFileImportScript>(request.Id);
            return true;
        }

        /// <summary>
        /// Create import script based on another object
        /// </summary>
        /// <param name="request">stuff to disassemble</param>
        /// <returns>all the parts of the new toy :)</returns>
        [RequiredRole(new[] { "2" })]
        public async Task<FinanceJournalFileImportScript> Put(ExpenseEntryImportSpecificationScriptPutRequest request)
        {
            var id = 0;

            // Both numbers are copied into the new script row, so a missing value stops the insert
            // before any database work.
            if (!request.FieldNumber.HasValue)
            {
                throw new WorkBookServerException("FieldNumber is required");
            }

            if (!request.SequenceNumber.HasValue)
            {
                throw new WorkBookServerException("SequenceNumber is required");
            }

            // The routine from the catalogue supplies the script name. Its ScriptProcedureName is
            // copied into ScriptName, so the new script stores the name and not the routine id.
            var fromScript = await this.Db.SingleByIdAsync<ImportDataRoutines>(request.ScriptId);

            if (fromScript==null)
            {
                throw new WorkBookServerException("Script does not exist");
            }

            // The script is attached to request.ImportId with the caller's parameter, type, field
            // and sequence numbers.
            id = (int)await this.Db.InsertAsync(new FinanceJournalFileImportScript() { ScriptName = fromScript.ScriptProcedureName, Parameter = request.Parameter, ScriptType = request.ScriptType, FieldNumber=request.FieldNumber, SequenceNumber=request.SequenceNumber,ImportId = request.ImportId }, selectIdentity: true);

            return await this.Db.SingleByIdAsync<FinanceJournalFileImportScript>(id);
        }
        #endregion

        #region ReadExpressionDataBuilderRoutine
        /// <summary>
        /// list of scripts
        /// </summary>
        /// <param name="request">request</param>
        /// <returns>list of scripts</returns>
        public async Task<List<ImportDataRoutines>> Get(ExpenseEntryImportSpecificationScriptRoutinesRequest request)
        {
            // No filter is applied, so the whole routine catalogue is returned.
            SqlExpression<ImportDataRoutines> sq = this.Db.From<ImportDataRoutines>();

            return await this.Db.SelectAsync<ImportDataRoutines>(sq);
        }

        /// <summary>
        /// Get information about a script
        /// </summary>
        /// <param name="request">request</param>
        /// <returns>ImportDataRoutines</returns>
        public async Task<ImportDataRoutines> Get(ExpenseEntryImportSpecificationScriptRoutineRequest request)
        {
            // Returns null when the id is unknown.
            return await this.Db.SingleByIdAsync<ImportDataRoutines>(request.Id);
        }
        #endregion

        #region CreditCardMapping
        /// <summary>
        /// Get information about a mapped card
        /// </summary>
        /// <param name="request">request</param>
        /// <returns>EmployeeCreditCard</returns>
        public async Task<EmployeeCreditCard> Get(ExpenseEntryImportMappedCardRequest request)
        {
            // An unknown id returns null without any access check.
            var cc = await this.Db.SingleByIdAsync<EmployeeCreditCard>(request.Id);
            if (cc!=null)
            {
                // Cards without a company are listed for every company, so finance access to any
                // company is checked for them.
                await this.CheckForFinanceAccessInAnyCompanyAsync(cc.CompanyId, true);

                // The card is read again after the access check passes, and that fresh row is
                // returned.
                return await this.Db.SingleByIdAsync<EmployeeCreditCard>(request.Id);
            }

            return null;
        }

        /// <summary>
        /// Patch a card
        /// </summary>
        /// <param name="request">the card</param>
        /// <returns>updated card</returns>
        [RequiredRole(new[] { "2" })]
        public async Task<EmployeeCreditCard> Patch(ExpenseEntryImportMappedCardPatchRequest request)
        {
            if (request == null) throw new ArgumentNullException("request");
            // The remap flag is set only when a card that had no employee gets one. Reassigning a
            // card from one employee to another does not set it.
            var remap = false;
            IPatchDataObject<EmployeeCreditCard> po = await this.PatchObject(_userSessionProvider, request.Patch);

            // Access is checked against the original company and, further down, against the new
            // one. Moving a card from company A to company B therefore needs finance access to
            // both.
            if (po.Original.CompanyId.HasValue)
            {
                await this.CheckAccessToFinance(po.Original.CompanyId.Value, true);
            }

            if (po.Changed(x => x.CompanyId) && po.Current.CompanyId.HasValue)
            {
                await this.CheckAccessToFinance(po.Current.CompanyId.Value, true);
            }

            // The patch object would otherwise let the key change, so an Id change is rejected
            // outright.
            if (po.Changed(x => x.Id))
            {
                throw new WorkBookServerException("You cannot change: Id");
            }

            if (po.Changed(x => x.EmployeeId))
            {
                if (po.Current.EmployeeId.HasValue)
                {
                    if (!po.Original.EmployeeId.HasValue)
                    {
                        remap = true;
                    }

                    // The new employee's creditor mappings are fetched. If the card's
                    // FinanceAccountId is not among their account ids, it is cleared. For example,
                    // mappings to accounts 10 and 12 with a card on account 15 set it to null.
                    // Clearing EmployeeId leaves the account untouched.
                    var resMap = await this.ResolveAsync<List<EmployeeCreditorMappingVisualization>>(new EmployeeCreditorMappingVisualizationRequest { EmployeeId = po.Current.EmployeeId.Value }, "GET", null);
                    if (resMap == null || resMap.Count == 0 || !resMap.Any(x => x.AccountId == po.Current.FinanceAccountId))
                    {
                        po.Current.FinanceAccountId = null;
                    }
                }
            }
            
            // Execute writes the patch before any remap, so the remap stored procedure reads the
            // card with its new employee.
            await po.Execute();

            if (remap)
            {
                // The remap handler repeats its own existence and company access checks on the
                // saved card.
                await this.Post(new ExpenseEntryImportMappedCardReMapRequest() { Id = po.Current.Id });
            }

            // The notification carries only the id and the action, so clients re-read the card
            // themselves.
            this.SendToUser(this.UserSession.UserId, "ExpenseEntryImportMappedCardUpdated", new { Id = po.Current.Id, Action = "Update" });
            return po.Current;
        }

        /// <summary>
        /// Remap a maped card already used for import
        /// </summary>
        /// <param name="request">card</param>
        /// <returns>result of operation</returns>
        [RequiredRole(new[] { "2" })]
        public async Task<bool> Post(ExpenseEntryImportMappedCardReMapRequest request)
        {
            if (request == null) throw new ArgumentNullException("request");
            // Access is checked only for cards tied to a company. Cards without a company go
            // straight to the procedure.
            var cc = await this.Db.SingleByIdAsync<EmployeeCreditCard>(request.Id);
            if (cc != null)
            {
                if (cc.CompanyId.HasValue)
                {
                    await this.CheckAccessToFinance(cc.CompanyId.Value, true);
                }

                // The procedure receives the calling user and the card id. The using block
                // disposes the command after it runs.
                using (var proc = this.Db.SqlProc("ExpenseEntryImportReMapEmployees", new { UserId = this.UserSession.UserId, CreditCardId = request.Id }))
                {
                    await proc.ExecuteNonQueryAsync();
                }

                return true;
            }
            else
            {
                // Unlike the card Get, a missing card here raises an error instead of returning a
                // value.
                throw new WorkBookServerException("Item does not exist");
            }
        }

        /// <summary>
        /// Insert a mapped card
        /// </summary>
        /// <param name="request">Request</param>
        /// <returns>EmployeeCreditCard</returns>
        [RequiredRole(new[] { "2" })]
        public async Task<EmployeeCreditCard> Put(ExpenseEntryImportMappedCardPutRequest request)
        {
            var id = 0;

            // An empty or null card number is stored as "0", so the column never receives an empty
            // value from this handler.
            if (request.CardNumber == "" || request.CardNumber== null) {
                request.CardNumber = "0";
            }

            // Finance access to the requested company is checked before the insert, so a denied
            // caller creates no row.
            await this.CheckAccessToFinance(request.CompanyId, true);

            // InsertAsync with selectIdentity returns the new card's identity, which is cast to
            // int.
            id = (int)await this.Db.InsertAsync(new EmployeeCreditCard() { CardNumber = request.CardNumber, CompanyId = request.CompanyId, CardHolderName = request.CardHolderName, Comment = request.Comment, EmployeeId = request.EmployeeId, FinanceAccountId = request.FinanceAccountId, CardName = request.CardName }, selectIdentity: true);

            // The insert notification is sent before the row is read back, using the identity
            // returned by the insert.
            this.SendToUser(this.UserSession.UserId, "ExpenseEntryImportMappedCardUpdated", new { Id = id, Action = "Insert" });

            return await this.Db.SingleByIdAsync<EmployeeCreditCard>(id);
        }

        /// <summary>
        /// Delete a card
        /// </summary>
        /// <param name="request">card</param>
        /// <returns>result of operation</returns>
        [RequiredRole(new[] { "2" })]
        public async Task<bool> Delete(ExpenseEntryImportMappedCardDeleteRequest request)
        {
            // The existence check makes an unknown id raise "Item does not exist" instead of
            // reaching the deletion.
            var card = await this.Db.SingleByIdAsync<EmployeeCreditCard>(request.Id);
            if (card!=null)
            {
                // The request is wrapped in a one-element array and handed to the array overload
                // of Delete, whose result is returned.
                return await this.Delete(new[] { request });
            }
            else
            {
                throw new WorkBookServerException("Item does not exist");
            }
        }
        #endregion

        #region AllowedEmployeesList
        /// <summary>
        /// Get the list of employees allowed to use Expense Entry functionality
        /// </summary>
        /// <param name="request">request</param>
        /// <returns>list of allowed employee id's</returns>
        public async Task<List<int>> Get(ExpenseEntryAllowedEmployeesListRequest request)
        {
            // The first argument is null, and only the request's Active value narrows the list.
            var sq = this.getExpenseEntryAllowedEmployeesListSqlExpression(null, request.Active);

            // ColumnAsync reads the first column of each row as an int, giving the allowed
            // employee ids.
            return await this.Db.ColumnAsync<int>(sq);
        } 
        #endregion
    }
}
