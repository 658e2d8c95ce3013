/*
 * Manages a company's pay modes, the other records that point at them, and one language row per
 * pay mode and language. Get requests read one row by id or filter the list by company, pay mode
 * or active flag. Creation checks the company, settings access, name and pay method. It then takes
 * the next free number and inserts the pay mode plus its language rows in one transaction. Patches
 * are checked first and then run in a transaction. A change request moves creditor, transaction
 * and invoice references from one pay mode to another within the same company.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.OrmLite.SqlServer;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentTerm;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.PayModes;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.PayModeLanguages;
using WorkBook.Shared.ServiceModel.Requests.Settings.PayModes;

namespace WorkBook.Settings.Module.Services.PayModes
{
    [Authenticate]
    public class PayModeService : WorkBookService
    {
        #region PayMode

        /// <summary>
        /// Returns the pay mode with the given id, with no access check; SingleByIdAsync yields
        /// null when no row matches.
        /// </summary>
        public async Task<PayMode> Get(PayModeRequest request)
        {
            return await Db.SingleByIdAsync<PayMode>(request.Id);
        }

        /// <summary>
        /// Always filters by company; the active flag narrows the list only when the request
        /// supplies one, so a null Active returns active and inactive rows alike.
        /// </summary>
        public async Task<List<PayMode>> Get(PayModesRequest request)
        {
            // Get Entity
            var q = Db.From<PayMode>();

            // Request Filter
            q.Where<PayMode>(x => x.CompanyId == request.CompanyId);

            if (request.Active.HasValue)
            {
                q.Where<PayMode>(x => x.Active == request.Active);
            }

            // Return Results
            return await Db.SelectAsync(q);
        }

        /// <summary>
        /// Creating a pay mode is limited to callers holding role "2"; the other write actions in
        /// this service carry the same attribute.
        /// </summary>
        [RequiredRole("2")]
        public Task<PayMode> Put(PayModeCreateRequest request)
        {
            // The work sits in a local async function whose task is returned as is, so all
            // validation and insertion happen when the caller awaits the result.
            async Task<PayMode> Logic()
            {
                // Check that the company exists and is active.
                var comp1 = await Db.ExistsAsync(Db.From<Company>().Where(x => x.Id == request.CompanyId &&
                                                                              x.Active == true));

                // A missing company and an inactive one give the same message, because the query
                // above requires both the id and Active to match.
                if (!comp1)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ElementDoesNotExistPleaseCheckAndTryAgain), MessageEnum.ElementDoesNotExistPleaseCheckAndTryAgain);
                }

                // Access is checked only after the company is known to exist, so an unknown id
                // fails with the not-exists message rather than an access error.
                await CheckAccessToSettings(request.CompanyId, true);

                // Validate values.
                if (string.IsNullOrWhiteSpace(request.Name))
                {
                    // Null, empty and whitespace-only names are all rejected here.
                    throw new WorkBookMessageException(GetMessage(MessageEnum.PleaseSupplyAValue), MessageEnum.PleaseSupplyAValue);
                }

                // Only the existence of the PayMethod row is checked; the value is then stored as
                // given in the Method field.
                var payMethod = await Db.ExistsAsync(Db.From<PayMethod>().Where(x => x.Id == request.PayMethod));

                if (!payMethod)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.PayMethodDoesNotExist), MessageEnum.PayMethodDoesNotExist);
                }

                // Create new record.
                var payMode = new PayMode
                              {
                                  CompanyId = request.CompanyId,
                                  Name      = request.Name,
                                  Method    = request.PayMethod
                              };

                // Only pay method 2 gets a preset annotation layout: a label placeholder, a blank
                // line, then number, invoice and date lines, each placeholder in angle brackets
                // and each line ended by Environment.NewLine. Other methods leave the layout
                // unset.
                if (request.PayMethod == 2)
                {
                    payMode.AnnotationLayout  = "<DebtorLabel>";
                    payMode.AnnotationLayout += Environment.NewLine;
                    payMode.AnnotationLayout += Environment.NewLine;
                    payMode.AnnotationLayout += "Debtor number: <DebtorNumber>" + Environment.NewLine;
                    payMode.AnnotationLayout += "Invoice number: <InvoiceNumber>" + Environment.NewLine;
                    payMode.AnnotationLayout += "Payment date: <DueDate>" + Environment.NewLine;
                }

                // Create Payment Mode languages
                var languages = await Db.SelectAsync<ActivatedLanguage>();
                // One language row is projected for each activated language, keyed by its LCID.
                // The projection is deferred, so no objects exist yet and PayModeId is filled in
                // later.
                var payModeLanguages = languages.Select(x => new PayModeLanguage()
                                                             {
                                                                 LCID = x.Id
                                                             });

                // Numbering, the default flag, the pay mode insert and the language inserts run in
                // one transaction, so a failure in any of them leaves no partial pay mode behind.
                await CreateTransactionAsync(async () =>
                                             {
                                                 // Determine the next number for the company.
                                                 var numberQuery  = Db.WBFrom<PayMode>(SqlServerTableHint.Serializable);
                                                 // Number is stored as text, so it is cast to INT in
                                                 // the select; a text max would rank "9" above "10".
                                                 var customSelect = "CAST(" + numberQuery.Column<PayMode>(x => x.Number, true) + " AS INT)";

                                                 numberQuery.Where(x => x.CompanyId == request.CompanyId);
                                                 // The WBIds helper applies its integer condition on
                                                 // Number before the cast column is selected.
                                                 WBIds.WhereStringIsInt(numberQuery, x => x.Number);
                                                 numberQuery.Select<PayMode>(x => new
                                                                                  {
                                                                                      Number = Sql.Custom(customSelect)
                                                                                  });

                                                 // Example: existing numbers "1", "2" and "7" give a
                                                 // maximum of 7 and a new Number of "8". With no
                                                 // rows, or only null values, maxNumber stays null
                                                 // and the first number is "1".
                                                 int? maxNumber = null;
                                                 var numbers = await Db.ColumnAsync<int?>(numberQuery);

                                                 if (numbers.Count > 0)
                                                 {
                                                     maxNumber = numbers.Where(x => x.HasValue).Max();
                                                 }

                                                 // Stops before maxNumber + 1 would overflow int.
                                                 if (maxNumber.HasValue && maxNumber.Value == int.MaxValue)
                                                 {
                                                     throw MessageException(MessageEnum.NumberCannotBeIncreasedFurther);
                                                 }

                                                 payMode.Number = (maxNumber.GetValueOrDefault(0) + 1).ToString();

                                                 // The first payment mode of a company becomes its default.
                                                 payMode.Default = !await Db.ExistsAsync(Db.From<PayMode>().Where(x => x.CompanyId == request.CompanyId && x.Default));

                                                 // InsertAsync with selectIdentity returns the
                                                 // identity as a long, which is cast to the int key
                                                 // used for the language rows.
                                                 payMode.Id = (int) await Db.InsertAsync(payMode, selectIdentity: true);

                                                 // Any() enumerates the deferred projection once;
                                                 // with no activated languages, no language rows are
                                                 // inserted.
                                                 if (payModeLanguages.Any())
                                                 {
                                                     // Re-projecting the deferred sequence sets PayModeId
                                                     // when InsertAllAsync enumerates it, which is after
                                                     // the identity above is known.
                                                     payModeLanguages = payModeLanguages.Select(x =>
                                                                                                {
                                                                                                    x.PayModeId = payMode.Id;

                                                                                                    return x;
                                                                                                });

                                                     await Db.InsertAllAsync(payModeLanguages);
                                                 }
                                             });

                // Return new record.
                return await Db.SingleByIdAsync<PayMode>(payMode.Id);
            }

            // The record is re-read after the transaction so the caller gets the stored values,
            // including the computed Number and Default.
            return Logic();
        }

        /// <summary>
        /// Deletion is idempotent for unknown ids: a missing pay mode returns true without any
        /// access check.
        /// </summary>
        [RequiredRole("2")]
        public async Task<bool> Delete(PayModeDeleteRequest request)
        {
            // Check whether payMode exists. If not, the payMode is considered already deleted.
            var payMode = await Db.SingleByIdAsync<PayMode>(request.Id);

            if (payMode == null)
            {
                return true;
            }

            // Check authorization
            await CheckAccessToSettings(payMode.CompanyId, true);

            // Check whether payMode is referenced elsewhere. If so, throw exception.
            var list = await Db.ExistsAsync<FinancialPartner>(x => x.DebtorPaymentMethodId == payMode.Id);
            // A pay mode used as a financial partner's debtor payment method cannot be deleted.
            if (list)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.PaymentMethodIsRelatedToAFinancialPartnerDeletingIsNotAllowed), MessageEnum.PaymentMethodIsRelatedToAFinancialPartnerDeletingIsNotAllowed);
            }

            // The same flag variable is reused for the invoice reference check.
            list = await Db.ExistsAsync<Invoice>(x => x.PayModeId == payMode.Id);

            if (list)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.PaymentModeIsUsedInInvoices), MessageEnum.PaymentModeIsUsedInInvoices);
            }

            // Check that the payMode is not default
            if (payMode.Default)
            {
                // The default pay mode is never deleted, even when other pay modes exist.
                throw new WorkBookMessageException(GetMessage(MessageEnum.PaymentModesMayNotBeTheDefaultPaymentMode), MessageEnum.PaymentModesMayNotBeTheDefaultPaymentMode);
            }

            // Check that a company has at least two payMode records
            var count = await Db.CountAsync<PayMode>(x => x.CompanyId == payMode.CompanyId);

            // The count includes the pay mode being deleted, so a count of 1 means it is the
            // company's last pay mode.
            if (count < 2)
            {
                throw new WorkBookMessageException(GetMessage(MessageEnum.AtLeastOnePaymentModeRequiredForACompanyCannotDeletePaymentMode), MessageEnum.AtLeastOnePaymentModeRequiredForACompanyCannotDeletePaymentMode);
            }

            // Delete
            await Db.DeleteAsync(payMode);

            // Reaching this point means every check passed and the row was deleted.
            return true;
        }

        /// <summary>
        /// The patch is applied to a loaded copy first. Original holds the stored values and
        /// Current holds the patched ones, and the rules below compare the two.
        /// </summary>
        [RequiredRole("2")]
        public async Task<PayMode> Patch(PayModeUpdateRequest request)
        {
            // Validation.
            var patchObject = await this.PatchObject<PayMode>(_userSessionProvider, request.Patch);

            // Access is checked against the stored company, not a company id supplied in the
            // patch.
            await CheckAccessToSettings(patchObject.Original.CompanyId, true);

            // Rules: Company may not be changed.
            if (patchObject.Changed(x => x.CompanyId))
            {
                // Because CompanyId cannot change, Current.CompanyId equals Original.CompanyId in
                // the checks below.
                throw new WorkBookServerException("You cannot change the company");
            }

            // The bank account number, if supplied, must be a number consisting of 8 digits with potentially leading zeros.
            if (patchObject.Changed(x => x.AccountNumber) && !string.IsNullOrEmpty(patchObject.Current.AccountNumber) && patchObject.Current.AccountNumber.Length != 8)
            {
                // Only the length is checked: a null or empty value passes, and any other value
                // must have exactly 8 characters.
                throw MessageException(MessageEnum.TheAccountNumberShouldBeAnEightDigitNumber);
            }

            // The bank, if supplied, must exist.
            if (patchObject.Changed(x => x.BankId))
            {
                // Clearing the bank to null is allowed without any lookup.
                if (patchObject.Current.BankId.HasValue)
                {
                    // Fetch bank.
                    var bank = await ResolveAsync<Bank>(new BankRequest
                                                        {
                                                            Id = patchObject.Current.BankId.Value
                                                        },
                                                        "GET");

                    // Throw exception if bank does not exist.
                    if (bank == null)
                    {
                        // The bank is read through the bank GET request and not by a direct query.
                        throw MessageException(MessageEnum.TheBankDoesNotExist,
                                               patchObject.Current.BankId.Value.ToString());
                    }

                    // Throw exception if bank does not belong to the same company as the pay mode.
                    if (bank.CompanyId != patchObject.Original.CompanyId)
                    {
                        // The bank must belong to the pay mode's own company, checked against the
                        // stored company id.
                        throw MessageException(MessageEnum.BankDoesNotBelongToTheSameCompanyAsTheAccountingTemplate,
                                               patchObject.Original.CompanyId.ToString());
                    }

                    // An inactive bank cannot be newly assigned; a bank already set and left
                    // unchanged is not checked again.
                    if (!bank.Active)
                    {
                        throw MessageException(MessageEnum.SelectedBankIsNotActiveAndCanNotBeAssigned);
                    }
                }
            }

            // The uniqueness check and the update share one transaction. The serializable read
            // keeps another transaction from inserting the same number between the check and the
            // write.
            return await CreateTransactionAsync(async () =>
                                                {
                                                    // Validation.
                                                    // Rule: Number must be unique per company.
                                                    if (patchObject.Changed(x => x.Number))
                                                    {
                                                        // The query runs only when Number changed, so the
                                                        // pay mode's own stored number never counts as a
                                                        // clash.
                                                        var exists = await Db.ExistsAsync<PayMode>(Db.WBFrom<PayMode>(SqlServerTableHint.Serializable).Where(x => x.Number == patchObject.Current.Number && x.CompanyId == patchObject.Current.CompanyId));

                                                        if (exists)
                                                        {
                                                            // A new number that matches any other pay mode of
                                                            // the same company is rejected.
                                                            throw new WorkBookMessageException(GetMessage(MessageEnum.NumberValueMustBeUniqueForTheCompany), MessageEnum.NumberValueMustBeUniqueForTheCompany);
                                                        }
                                                    }

                                                    // This can throw additional exceptions, such as an attempt
                                                    // to update a non-existent account.
                                                    return await patchObject.Execute(true);
                                                });
        }

        #endregion

        #region Change PayModes

        /// <summary>
        /// Moves references from one pay mode to another. The request carries ids of
        /// PaymentModeCreditorCompany records, and the updates use the PaymentModeId each record
        /// points to.
        /// </summary>
        [RequiredRole("2")]
        public Task<bool> Post(ChangePayModeRequest request)
        {
            // Logic
            async Task<bool> Logic()
            {
                // Does Payment Mode from and to exists?
                var q = Db.From<PaymentModeCreditorCompany>();
                // Two separate queries are built so that each can first be used for an existence
                // check and then reused to read the company id.
                q.Where(x => x.Id == request.FromPaymentModeRecordId);

                var q2 = Db.From<PaymentModeCreditorCompany>();
                q2.Where(x => x.Id == request.ToPaymentModeRecordId);

                // Clones are passed to the existence checks, which leaves q and q2 without a
                // select so the CompanyId select can be added below.
                if (!await Db.ExistsAsync(q.Clone()) || !await Db.ExistsAsync(q2.Clone()))
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.PaymentModesInChangePaymentModeDoNotExistInTablePaymentMode), MessageEnum.PaymentModesInChangePaymentModeDoNotExistInTablePaymentMode);
                }

                q.Select(x => x.CompanyId);
                q2.Select(x => x.CompanyId);

                // Both records exist at this point, so each scalar read returns a real company id.
                var comp1 = await Db.ScalarAsync<int>(q);
                var comp2 = await Db.ScalarAsync<int>(q2);

                // Both Companies same?
                if (comp1 != comp2)
                {
                    // Moving references across companies is refused; comp1 is used as the company
                    // for every update below.
                    throw new WorkBookMessageException(GetMessage(MessageEnum.SourceAndTargetCompaniesAreNotTheSame), MessageEnum.SourceAndTargetCompaniesAreNotTheSame);
                }

                // Check Authentication - Can user access the company?
                await CheckAccess(comp1, CompanyEmployeeAccess.Create | CompanyEmployeeAccess.CreateSettings);

                // Can payment mode have with same ID have no payment method
                // to prevent comparing no payment method with another
                if (request.FromPaymentModeRecordId == 0 || request.ToPaymentModeRecordId == 0)
                {
                    // A zero id on either side is rejected with its own message.
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ChangePaymentModeMayNotBeNoPaymentMethod), MessageEnum.ChangePaymentModeMayNotBeNoPaymentMethod);
                }

                // Prevent FROM and TO to be the same
                if (request.FromPaymentModeRecordId == request.ToPaymentModeRecordId)
                {
                    // Moving from a pay mode to itself is refused.
                    throw new WorkBookMessageException(GetMessage(MessageEnum.ToAndFromCannotBeTheSame), MessageEnum.ToAndFromCannotBeTheSame);
                }

                // Read relevant payment modes
                var fromPaymentMode = await Db.SingleAsync<PaymentModeCreditorCompany>(x => x.Id == request.FromPaymentModeRecordId);
                // The records are read again to get their PaymentModeId; the null check below
                // covers a record deleted since the existence check.
                var toPaymentMode   = await Db.SingleAsync<PaymentModeCreditorCompany>(x => x.Id == request.ToPaymentModeRecordId);

                if (fromPaymentMode == null || toPaymentMode == null)
                {
                    // Unlike the other checks, this failure is raised as a server exception.
                    throw new WorkBookServerException(GetMessage(MessageEnum.CouldNotLocatePaymentModesInGlobalJournalContaczentaTec));
                }

                // Get Id from payment mode (table PaymentModes, not PaymentMethodCreditor)
                var fromPaymentModeId = fromPaymentMode.PaymentModeId;
                // Every update below matches and writes these pay mode ids, not the record ids
                // from the request.
                var toPaymentModeId   = toPaymentMode.PaymentModeId;

                // All moves share one transaction, so either all chosen tables are updated or none
                // are.
                await CreateTransactionAsync(async () =>
                                             {
                                                 // Creditors are moved only when MoveCreditor is set.
                                                 // Within the company, every financial partner whose
                                                 // creditor payment definition is the source pay mode
                                                 // is switched to the target.
                                                 if (request.MoveCreditor)
                                                 {
                                                     await Db.UpdateOnlyFieldsAsync(new FinancialPartner
                                                                                    {
                                                                                        CreditorPaymentDefinitionId = toPaymentModeId
                                                                                    },
                                                                                    fp => new
                                                                                          {
                                                                                              fp.CreditorPaymentDefinitionId
                                                                                          },
                                                                                    fp =>
                                                                                    (fp.CompanyId == comp1) &&
                                                                                    (fp.CreditorPaymentDefinitionId == fromPaymentModeId));
                                                 }

                                                 // MoveVendorInvoice covers three updates: receivable
                                                 // transactions, creditor invoices and open
                                                 // transaction balances.
                                                 if (request.MoveVendorInvoice)
                                                 {
                                                     // Receivable transactions are moved only where
                                                     // JournalNumber is 0.
                                                     await Db.UpdateOnlyFieldsAsync(new AccountReceivableTransactions
                                                                                    {
                                                                                        PayModeId = toPaymentModeId
                                                                                    },
                                                                                    art => new
                                                                                           {
                                                                                               art.PayModeId
                                                                                           },
                                                                                    art =>
                                                                                    (art.CompanyId == comp1) && (art.PayModeId == fromPaymentModeId) && (art.JournalNumber == 0));

                                                     // The same JournalNumber 0 rule applies to creditor
                                                     // invoices.
                                                     await Db.UpdateOnlyFieldsAsync(new CreditorInvoice
                                                                                    {
                                                                                        PaymentModeId = toPaymentModeId
                                                                                    },
                                                                                    vi => new
                                                                                          {
                                                                                              vi.PaymentModeId
                                                                                          },
                                                                                    vi =>
                                                                                    (vi.CompanyId == comp1) && (vi.PaymentModeId == fromPaymentModeId) && (vi.JournalNumber == 0));

                                                     // Raw SQL with parameters is used here because the
                                                     // filter calls the database function
                                                     // dbo.ArpTransGetRemAmt, which the typed update
                                                     // above cannot express.
                                                     await Db.Exec(async dbCmd =>
                                                                   {
                                                                       // The dialect provider supplies quoted table and
                                                                       // column names for the placeholders in the
                                                                       // statement.
                                                                       var base1 = OrmLiteConfig.GetDialectProvider(Db);

                                                                       // All three values are passed as Int parameters and
                                                                       // not concatenated into the SQL text.
                                                                       dbCmd.Parameters.Add(CreateSqlParameter("@ToBank", SqlDbType.Int, toPaymentModeId, ParameterDirection.Input));
                                                                       dbCmd.Parameters.Add(CreateSqlParameter("@FromBank", SqlDbType.Int, fromPaymentModeId, ParameterDirection.Input));
                                                                       dbCmd.Parameters.Add(CreateSqlParameter("@CompId", SqlDbType.Int, comp1, ParameterDirection.Input));

                                                                       // Update AR transactions where payment mode is set to the one being removed
                                                                       const string statement2 = 
                                                                       @"UPDATE {ArpTrans} set PayModeId=@ToBank
WHERE 	CompId = @CompId AND
dbo.ArpTransGetRemAmt({ArpTransId},NULL,NULL) <> 0 and PayModeId=@FromBank";

                                                                       // {ArpTransId} and {ArpTrans} are replaced with the
                                                                       // mapped column and table names of
                                                                       // AccountReceivableTransactions. Only rows whose
                                                                       // remaining amount from the function is non-zero are
                                                                       // moved, whatever their journal number.
                                                                       dbCmd.CommandText = statement2.Replace("{ArpTransId}", base1.Column<AccountReceivableTransactions>(x => x.Id, true))
                                                                                                     .Replace("{ArpTrans}", base1.Table<AccountReceivableTransactions>());

                                                                       await dbCmd.ExecuteNonQueryAsync();
                                                                   });
                                                 }
                                             });

                // Returns true once the transaction finishes; a failed check or update throws
                // instead.
                return true;
            }

            // As in the create action, the local task is returned and its work runs when the
            // caller awaits it.
            return Logic(); // Return
        }

        #endregion

        #region PayModeLanguage

        /// <summary>
        /// Returns the language row with the given id, with no access check.
        /// </summary>
        public async Task<PayModeLanguage> Get(PayModeLanguageRequest request)
        {
            return await Db.SingleByIdAsync<PayModeLanguage>(request.Id);
        }

        /// <summary>
        /// Lists the language rows of one pay mode.
        /// </summary>
        public async Task<List<PayModeLanguage>> Get(PayModeLanguagesRequest request)
        {
            // Get Entity
            var q = Db.From<PayModeLanguage>();

            // Request Filter
            q.Where(x => x.PayModeId == request.PayModeId);

            if (request.ActiveOnly)
            {
                // An inner join to ActivatedLanguage on LCID drops rows whose language is not
                // activated. Without ActiveOnly, rows of every language are returned.
                q.Join<PayModeLanguage, ActivatedLanguage>((x, y) => x.LCID == y.Id);
            }

            // Return Results
            return await Db.SelectAsync(q);
        }

        /// <summary>
        /// Language rows can be changed, but their language cannot.
        /// </summary>
        [RequiredRole("2")]
        public async Task<PayModeLanguage> Patch(PayModeLanguageUpdateRequest request)
        {
            // Validation.
            var patchObject = await this.PatchObject<PayModeLanguage>(_userSessionProvider, request.Patch);

            // The access check passes no company id, so it does not tie the row to the pay mode's
            // company.
            await CheckAccessToSettings((int?)null, true);

            // Rules: Language may not be changed.
            if (patchObject.Changed(x => x.LCID))
            {
                // LCID is fixed once a row exists, so each row keeps the language it was created
                // for.
                throw new WorkBookServerException("You cannot change the language");
            }

            // This can throw additional exceptions, such as an attempt
            // to update a non-existent account.
            return await patchObject.Execute(true);
        }

        #endregion
    }
}
