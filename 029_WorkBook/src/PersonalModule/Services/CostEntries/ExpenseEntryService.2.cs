/*
 * Applies a partial update to an expense entry, checks it against business rules, fills in the
 * fields that depend on it, and saves it. PatchObject returns a tracked pair of Original and
 * Current values. Every rule reads that pair, and several steps write derived values into Current
 * before Execute saves it. Receipt files are also handled here: they can be moved between company
 * voucher archives, unloaded into the expense-entry file archive, or linked from an uploaded
 * receipt record. When an approved entry is sent back for approval, its approver rows are reset.
 * After the save, a move that was deferred runs, and job key figures and a channel message are
 * sent.
 */
using ServiceStack;
using ServiceStack.OrmLite;
// using WorkBook.FinanceAdministration.Module.Logic.Core; (namespace held by no part)
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Validators;
// using WorkBook.MetaData; (namespace held by no part)
// using WorkBook.PersonalExpense.BusinessModel.Validators; (namespace held by no part)
using WorkBook.PersonalExpense.Logic;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
// using WorkBook.RestEngine.Validation; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.DataAccess.Logic; (namespace held by no part)
// using WorkBook.Shared.DataAccess.OrmLite; (namespace held by no part)
using WorkBook.Shared.DataAccess.Utility;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Shared.ServiceModel.DTO.Finance; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
// using WorkBook.Shared.ServiceModel.DTO.HourRegistration.WorkPackages.WorkOrders; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.Job.Modification; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
// using WorkBook.Shared.ServiceModel.DTO.Job.Tasks; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.KeyFigures.Projects; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.KeyFigures.WorkOrders; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.OutgoingMail; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
// using WorkBook.Shared.ServiceModel.DTO.TimeRegistration; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Shared.ServiceModel.GraphQL.Definitions; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Core;
// using WorkBook.Shared.ServiceModel.Requests.DataGate; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Job.Modification; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
// using WorkBook.Shared.ServiceModel.Requests.KeyFigures.Projects; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
// using WorkBook.Shared.ServiceModel.Requests.Report.Core; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Report.Meta; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Search; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.TimeRegistration; (namespace held by no part)

namespace WorkBook.PersonalModule.Services.CostEntries
{
    public partial class ExpenseEntryService : WorkBookService
    {
        /// <summary>
        /// Checks run in this order: access, then frozen and locked fields, then field-level
        /// checks. After those, derived values are written into Current, and the save comes last.
        /// Steps that rely on earlier changes, such as the company set from a creditor or the
        /// cleared job and task fields, must stay after the steps that set them. Any exception
        /// before Execute stops the save. The receipt unload move and the approver updates run
        /// their own writes before Execute, so those writes are not undone by a later failure.
        /// </summary>
        public async Task<ExpenseEntry> Patch(PatchExpenseEntryRequest request)
        {
            // Changed(x => ...) is the test used throughout for whether this patch touches a
            // field; Original holds the stored values and Current the values being written.
            var originalExpenseCostEntry = await this.PatchObject<ExpenseEntry>(_userSessionProvider, request.Patch);
            // The entry is re-read by the Original id and used only for the resource access check
            // below; a null here stops the patch before any rule runs.
            var expenseEntry = await Get(new ExpenseEntryRequest { Id = originalExpenseCostEntry.Original.Id });

            if (expenseEntry == null)
            {
                throw MessageException(MessageEnum.ExpenseEntryNotFoundAfterUpdate);
            }
            
            // The check only runs for entries that belong to another resource. Its bool result is
            // discarded, so only an exception thrown by the check can stop the patch.
            if (expenseEntry.ResourceId != null && expenseEntry.ResourceId != UserSession.UserId)
            {
                await ResolveAsync<bool>(new ExpenseEntryAllowedCheckResourceRequest { Id = expenseEntry.ResourceId.Value });
            }

            // Statuses numerically above Approved block the patch. A patch that touches
            // ReceiptFile gets past this check, whatever else it changes.
            if (originalExpenseCostEntry.Original.ApprovalStatus > (int)ApprovalStatusEnum.Approved)
            {
                if (!originalExpenseCostEntry.Changed(x => x.ReceiptFile))
                {
                    throw new WorkBookMessageException("Expense entry is fully approved, and cannot be changed!");
                }
            }

            // Once a voucher number has been stored, it is fixed. An entry with an empty or null
            // voucher number can still receive one.
            if (!string.IsNullOrEmpty(originalExpenseCostEntry.Original.VoucherNumber))
            {
                if (originalExpenseCostEntry.Original.VoucherNumber != originalExpenseCostEntry.Current.VoucherNumber)
                {
                    throw new WorkBookMessageException("VoucherNumber cannot be changed!");
                }
            }

            // An entry with an ImportId keeps its amounts, currency, voucher date, company and
            // creditor as imported. Changing any one of these six fields rejects the whole patch.
            if (originalExpenseCostEntry.Original.ImportId != null) // Frozen columns on import
            {
                if (
                    originalExpenseCostEntry.Changed(x => x.CurrencyAmount) ||
                    originalExpenseCostEntry.Changed(x => x.CurrencyId) ||
                    originalExpenseCostEntry.Changed(x => x.Amount) ||
                    originalExpenseCostEntry.Changed(x => x.VoucherDate) ||
                    originalExpenseCostEntry.Changed(x => x.CompanyId) ||
                    originalExpenseCostEntry.Changed(x => x.CreditorId))
                {
                    throw new WorkBookMessageException("This column cannot be changed on an imported expense entry!");
                }
            }

            // The type is validated against the current company only when it is set to a non-null
            // value. Clearing the type is always accepted.
            if (originalExpenseCostEntry.Changed(x => x.ExpenseEntryTypeId) &&
                originalExpenseCostEntry.Current.ExpenseEntryTypeId != null &&
                !await CheckExpenseEntryType(originalExpenseCostEntry.Current.ExpenseEntryTypeId.Value, originalExpenseCostEntry.Current.CompanyId))
            {
                throw new WorkBookMessageException("Invalid ExpenseEntryType");
            }

            if (originalExpenseCostEntry.Changed(x => x.ActivityId))
            {
                if (originalExpenseCostEntry.Current.ActivityId != null)
                {
                    // The activity is validated against the company of the entry's current job,
                    // not the entry's own CompanyId.
                    var jobCompanyId = await Db.ScalarAsync<int>(Db.From<Job>().Where(job => job.Id == originalExpenseCostEntry.Current.JobId).Select(job => job.CompanyId));
                    if(!await CheckExpenseActivity(originalExpenseCostEntry.Current.ActivityId.Value, jobCompanyId))
                        throw MessageException(MessageEnum.ExpenseEntryActivityInvalid, $"ID: + {originalExpenseCostEntry.Current.ActivityId.Value}");
                }
            }
            
            // Locked-field rows name entry properties through Binding. Any Binding that appears
            // among this patch's changed fields is collected, so the error lists every blocked
            // field at once. For example, if Amount and VoucherDate are locked and the patch
            // changes Amount and a comment, the message names only Amount.
            var expenseEntrysLockedFields = await Get(new ExpenseEntryLockedFieldsRequest
            {
                ExpenseEntryId = originalExpenseCostEntry.Current.Id,
            });

            var lockedFields = new List<string>();
            var changedFields = originalExpenseCostEntry.GetChangedFields();

            foreach (var expenseEntrysLockedField in expenseEntrysLockedFields)
            {
                if (changedFields.Contains(expenseEntrysLockedField.Binding))
                {
                    lockedFields.Add(expenseEntrysLockedField.Binding);
                }
            }

            if (lockedFields.Any())
            {
                throw new Exception($@"Following fields cannot be updated due to ExpenseEntryLockedFields: {lockedFields.Join(",")}");
            }

            // An empty or null receipt name is allowed, which is how a receipt is removed. A
            // non-empty name must pass IsPlainFileName, so it cannot point into another directory
            // of the archive.
            if (originalExpenseCostEntry.Changed(x => x.ReceiptFile) &&
                !string.IsNullOrEmpty(originalExpenseCostEntry.Current.ReceiptFile) &&
                !IsPlainFileName(originalExpenseCostEntry.Current.ReceiptFile))
            {
                throw new WorkBookMessageException("Invalid receipt file name!");
            }

            if (originalExpenseCostEntry.Changed(x => x.TaxCodeId))
            {
                // Changing TaxCodeId, including clearing it, is only accepted when this system
                // variable is true.
                var TaxCodeAllowed = GetSystemVariable<bool>(SystemVariableEnum.EnableExpenseEntryTaxCode);
                if (!TaxCodeAllowed)
                {
                    throw new WorkBookMessageException("Tax code not allowed on Expense entries (System variable 823).");
                }
            }
            // When the entry's currency equals its company's currency, no conversion applies, so
            // Amount must equal CurrencyAmount. For example, with both currencies the same, Amount
            // 100 and CurrencyAmount 120 is rejected, while 100 and 100 passes. The company is
            // taken from Original, and the check only runs when Amount is in the patch.
            if (originalExpenseCostEntry.Changed(x => x.Amount) && originalExpenseCostEntry.Original.CompanyId != null)
            {
                var targetCompany = (await ResolveAsync<Company>(new CompanyRequest { Id = originalExpenseCostEntry.Original.CompanyId.Value }));
                if (targetCompany.CurrencyID == originalExpenseCostEntry.Current.CurrencyId)
                {
                    if (originalExpenseCostEntry.Current.Amount != originalExpenseCostEntry.Current.CurrencyAmount)
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.CurrencyAmountInvalid));
                    }
                }
            }

            // Costing codes are checked when a non-null job is set or the task changes. The last
            // two arguments tell the validator which of job and task was newly set to a value in
            // this patch.
            if ((originalExpenseCostEntry.Current.JobId != null && originalExpenseCostEntry.Changed(x => x.JobId)) 
                || originalExpenseCostEntry.Changed(x => x.TaskId) )
            {

                var companyIdCostingCode = await Db.ScalarAsync<int>(Db.From<Job>().Where(job => job.Id == originalExpenseCostEntry.Current.JobId).Select(job => job.CompanyId));

                await _costingCodeCostEntryValidator.ValidateCostingCodes(companyIdCostingCode,
                    CostingCodeExpenseTypeAccess.ExpenseEntry,
                    originalExpenseCostEntry.Current.JobId,
                    originalExpenseCostEntry.Current.TaskId,
                    originalExpenseCostEntry.Changed(x => x.JobId) && originalExpenseCostEntry.Current.JobId != null,
                    originalExpenseCostEntry.Changed(x => x.TaskId) && originalExpenseCostEntry.Current.TaskId != null);
            }

            // The move is only prepared here and is run after Execute, so the receipt leaves the
            // old archive only once the entry has been saved with its new company.
            DocumentsFileModifyRequest pendingReceiptMove = null;

            // A new creditor supplies its currency when it has one. If the creditor's company
            // differs from the entry's, the entry moves to that company. Its job, task and
            // requisition are then cleared, unless this same patch sets them.
            if (originalExpenseCostEntry.Changed(x => x.CreditorId) && originalExpenseCostEntry.Current.CreditorId != null)
            {
                var creditor = (await ResolveAsync<FinancialPartner>(new CreditorRequest { Id = originalExpenseCostEntry.Current.CreditorId.Value }));
                if (creditor.CurrencyID != null)
                {
                    originalExpenseCostEntry.Current.CurrencyId = creditor.CurrencyID.Value;
                }

                if(creditor.CompanyId != originalExpenseCostEntry.Current.CompanyId)
                {
                    originalExpenseCostEntry.Current.CompanyId = creditor.CompanyId;
                    if (!originalExpenseCostEntry.Changed(x => x.JobId))
                    {
                        originalExpenseCostEntry.Current.JobId = null;
                    }
                    if (!originalExpenseCostEntry.Changed(x => x.TaskId))
                    {
                        originalExpenseCostEntry.Current.TaskId = null;
                    }
                    if (!originalExpenseCostEntry.Changed(x => x.ReqId))
                    {
                        originalExpenseCostEntry.Current.ReqId = null;
                    }

                    // The receipt lives in the old company's voucher archive. It is moved to the
                    // new company's archive after the entry is saved, and both archives must be
                    // configured or the update fails. A file that does not exist in the source
                    // archive is skipped without an error.
                    if(originalExpenseCostEntry.Current.ReceiptFile != null)
                    {
                        // The source archive belongs to the company in Original. CompanyId in
                        // Current has already been replaced by the creditor's company above, so it
                        // gives the target.
                        var originCompany = (await ResolveAsync<Company>(new CompanyRequest { Id = originalExpenseCostEntry.Original.CompanyId.Value }));
                        
                        if (originCompany.VoucherFileArchivePath == null || originCompany.VoucherFileArchivePathStorageProviderId == null)
                        {
                            throw new WorkBookMessageException(GetMessage(MessageEnum.FileArchiveNotSet));
                        }

                        var targetCompany = (await ResolveAsync<Company>(new CompanyRequest { Id = originalExpenseCostEntry.Current.CompanyId.Value }));

                        if (targetCompany.VoucherFileArchivePath == null || targetCompany.VoucherFileArchivePathStorageProviderId == null)
                        {
                            throw new WorkBookMessageException(GetMessage(MessageEnum.FileArchiveNotSet));
                        }

                        var fileExistsResult = await ResolveAsync<bool>(new FileExistsRequest
                        {
                            Id = originCompany.VoucherFileArchivePathStorageProviderId.Value,
                            DirectoryPath = originCompany.VoucherFileArchivePath,
                            FileName = originalExpenseCostEntry.Current.ReceiptFile
                        });

                        // The destination is the target archive path joined with the same file
                        // name. For example, a path "archive/b" and the file "r.pdf" give
                        // "archive/b/r.pdf" in the target provider.
                        if (fileExistsResult) 
                        {
                            pendingReceiptMove = new DocumentsFileModifyRequest
                            {
                                Id = originCompany.VoucherFileArchivePathStorageProviderId.Value,
                                DirectoryPath = originCompany.VoucherFileArchivePath,
                                FileName = originalExpenseCostEntry.Current.ReceiptFile,
                                Destination = $"{targetCompany.VoucherFileArchivePath}/{originalExpenseCostEntry.Current.ReceiptFile}",
                                DestinationProviderId = targetCompany.VoucherFileArchivePathStorageProviderId
                            };
                        }
                    }
                }
            }

            if (originalExpenseCostEntry.Current.JobId != null)
            {
                // Job access is checked again only when the job or the resource changes, and only
                // while a job is set.
                if (originalExpenseCostEntry.Changed(x => x.JobId) ||
                    originalExpenseCostEntry.Changed(x => x.ResourceId))
                {
                    Employee employee = null;

                    if (originalExpenseCostEntry.Current.ResourceId != null)
                    {
                        // The validator returns the employee record. Its department is copied onto
                        // the entry only when the resource really differs from the stored one, not
                        // on every patch that lists ResourceId.
                        employee = await _expenseEntryLogic.ValidateExpenseEntryEmployee(originalExpenseCostEntry.Current.ResourceId.Value);

                        if (originalExpenseCostEntry.Current.ResourceId != originalExpenseCostEntry.Original.ResourceId)
                        {
                            originalExpenseCostEntry.Current.EmployeeDepartmentId = employee.DepartmentId;
                        }
                    }

                    // The open-plan check runs for the entry's resource, unless there is no
                    // resource or an admin is handling an inactive employee. In those cases the
                    // session user is checked instead. For example, an admin saving an entry for
                    // an inactive employee is checked against the admin's own id.
                    var resourceId = employee != null && (employee.Active || UserSession.UserAccountType != (int)AccountTypeEnum.Admin)
                        ? originalExpenseCostEntry.Current.ResourceId.Value
                        : UserSession.UserId;

                    await ResolveAsync<bool>(new JobAccessCheckRequest
                    {
                        Id = originalExpenseCostEntry.Current.JobId.Value,
                        ResourceId = resourceId,
                        AccessType = CompanyEmployeeAccess.OpenExpenseEntryPlanActual
                    });

                    // Entering costs for someone other than the session user needs an additional
                    // job-level access right, checked without a resource id.
                    if (originalExpenseCostEntry.Current.ResourceId != null && originalExpenseCostEntry.Current.ResourceId != UserSession.UserId)
                    {
                        await ResolveAsync<bool>(new JobAccessCheckRequest
                        {
                            Id = originalExpenseCostEntry.Current.JobId.Value,
                            AccessType = CompanyEmployeeAccess.CostEntryAllResources
                        });
                    }
                }
            }

            // A new job clears the requisition and the task, unless the patch sets them too. Both
            // of these are tied to a job.
            if (originalExpenseCostEntry.Changed(x => x.JobId))
            {
                if(!originalExpenseCostEntry.Changed(x => x.ReqId))
                {
                    if(originalExpenseCostEntry.Current.ReqId != null)
                    {
                        originalExpenseCostEntry.Current.ReqId = null;
                    }
                }

                if (!originalExpenseCostEntry.Changed(x => x.TaskId))
                {
                    originalExpenseCostEntry.Current.TaskId = null;
                }
            }

            if (originalExpenseCostEntry.Changed(x => x.ReqId) && originalExpenseCostEntry.Current.ReqId != null)
            {
                // The requisition must be a purchase order on the entry's current job, with status
                // PartiallyInvoiced or Invoiced. Any other order rejects the patch.
                var purchaseOrderUsedForExpense = await Db.ExistsAsync<PurchaseOrder>(x => x.Id == originalExpenseCostEntry.Current.ReqId && x.JobId == originalExpenseCostEntry.Current.JobId && (x.Status == (int)PurchaseOrderStatusEnum.PartiallyInvoiced || x.Status == (int)PurchaseOrderStatusEnum.Invoiced));

                if (!purchaseOrderUsedForExpense)
                {
                    throw new WorkBookMessageException(GetMessage(MessageEnum.CurrencyAmountInvalid), MessageEnum.CurrencyAmountInvalid);
                }
            }

            if (originalExpenseCostEntry.Changed(x => x.ExpenseEntryTypeId))
            {
                if (originalExpenseCostEntry.Current.ExpenseEntryTypeId != null)
                {
                    // Every type other than Type1 detaches the entry from job, activity and task,
                    // unless the patch sets them itself. Type2 also clears the tax code.
                    if (originalExpenseCostEntry.Current.ExpenseEntryTypeId != (int)ExpenseEntryTypeEnum.Type1)
                    {
                        if (!originalExpenseCostEntry.Changed(x => x.JobId))
                        {
                            originalExpenseCostEntry.Current.JobId = null;
                        }

                        if (!originalExpenseCostEntry.Changed(x => x.ActivityId))
                        {
                            originalExpenseCostEntry.Current.ActivityId = null;
                        }

                        if(!originalExpenseCostEntry.Changed(x => x.TaskId))
                        {
                            originalExpenseCostEntry.Current.TaskId = null;
                        }

                        if(originalExpenseCostEntry.Current.ExpenseEntryTypeId == (int)ExpenseEntryTypeEnum.Type2)
                        {
                            originalExpenseCostEntry.Current.TaxCodeId = null;
                        }
                    }

                    if(originalExpenseCostEntry.Current.CompanyId != null)
                    {
                        if(originalExpenseCostEntry.Current.ExpenseEntryTypeId != (int)ExpenseEntryTypeEnum.Type2)
                        {
                            // For types other than Type2, the company's settings for the type
                            // decide which VAT locations are available. Each VAT account that is
                            // set adds one location.
                            var result = await Get(new ExpenseEntryTypeCompanySingleRequest
                            {
                                CompanyId = originalExpenseCostEntry.Current.CompanyId.Value,
                                ExpenseEntryTypeId = originalExpenseCostEntry.Current.ExpenseEntryTypeId.Value
                            });

                            List<int> vatTypes = new List<int>();

                            if (result.VatDomestic != null)
                            {
                                vatTypes.Add((int)ExpenseEntryVatEnum.Traditional);
                            }

                            if (result.VatEu != null)
                            {
                                vatTypes.Add((int)ExpenseEntryVatEnum.MoTD);
                            }

                            if (result.VatInternational != null)
                            {
                                vatTypes.Add((int)ExpenseEntryVatEnum.International);
                            }

                            if (result.NoVatDomestic != null)
                            {
                                vatTypes.Add((int)ExpenseEntryVatEnum.NoVat);
                            }

                            // A single available location is chosen automatically, and a location
                            // outside the list is cleared. For example, if only VatDomestic and
                            // NoVatDomestic are set, the list is Traditional and NoVat, so a
                            // stored MoTD becomes null. If only VatEu is set, LocationId becomes
                            // MoTD.
                            if(vatTypes.Count == 1)
                            {
                                originalExpenseCostEntry.Current.LocationId = vatTypes[0];
                            }

                            if(originalExpenseCostEntry.Current.LocationId != null)
                            {
                                if (!vatTypes.Contains(originalExpenseCostEntry.Current.LocationId.Value))
                                    originalExpenseCostEntry.Current.LocationId = null;
                            }
                        }
                    }
                }
            }

            if(originalExpenseCostEntry.Changed(x => x.ReceiptFile) && !string.IsNullOrEmpty(originalExpenseCostEntry.Current.ReceiptFile))
            {
                // The setting is a comma-separated list with empty items dropped. When the setting
                // is null or empty, any extension is accepted.
                var allowedExtensions = (GetSystemVariable<string>(SystemVariableEnum.ExpenseEntryAllowedFileExtensions) ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                if (allowedExtensions.Length > 0)
                {
                   // Each allowed item is trimmed, and the leading dot is stripped from the file's
                   // extension; the comparison ignores case. For example, the setting "pdf, JPG"
                   // accepts "scan.jpg" and rejects "scan.png". A name without an extension is
                   // compared as an empty string.
                   if(!allowedExtensions.Any(allowedExtension => allowedExtension.Trim().EqualsIgnoreCase((originalExpenseCostEntry.Current.ReceiptFile.GetExtension()??"").TrimStart('.'))))
                   {
                        throw new WorkBookMessageException(string.Format(GetMessage(MessageEnum.ExpenseEntryFileExtensionIsNotAuthorized), originalExpenseCostEntry.Current.ReceiptFile.GetExtension()), MessageEnum.ExpenseEntryFileExtensionIsNotAuthorized);    
                   }
                }
            }

            // This condition holds when the receipt is changed and is present or is being removed.
            // In that case, once the entry is past WaitingForApprove, approvals by other approvers
            // are reset with a comment naming the current user. Admin users skip this reset.
            if(originalExpenseCostEntry.AnyChanged(x => new { x.ReceiptFile, x.ReciptFileId }) && (!string.IsNullOrEmpty(originalExpenseCostEntry.Current.ReceiptFile) || (string.IsNullOrEmpty(originalExpenseCostEntry.Current.ReceiptFile) && originalExpenseCostEntry.Original.ReceiptFile != null)))
            {
                if (originalExpenseCostEntry.Original.ApprovalStatus > (int)ApprovalStatusEnum.WaitingForApprove)
                {
                    if (UserSession.UserAccountType != (int)AccountTypeEnum.Admin)
                    {
                        var approverTypeQuery = Db.From<ExpenseEntryApprover>();

                        approverTypeQuery
                            .Where(x => x.ExpenseEntryId == originalExpenseCostEntry.Current.Id
                                        && !x.Deleted
                                        && x.ResourceId != UserSession.UserId);

                        var approvers = await Db.SelectAsync(approverTypeQuery);

                        // The session user's employee name goes into the comment written on each
                        // reset approver. The comment says whether the receipt was uploaded or
                        // removed.
                        var e = await Db.SingleByIdAsync<Employee>(UserSession.UserId);
                        string name = e.EmployeeName;

                        string comment = string.IsNullOrEmpty(originalExpenseCostEntry.Current.ReceiptFile) ? $"Receipt file was removed by {name}" : $"Receipt file was uploaded by {name}";
                        
                        // Each approver row is written on its own, before the entry itself is
                        // saved.
                        foreach (var approver in approvers)
                        {     
                            approver.Approved = false;
                            approver.ApproveDate = null;
                            approver.Comment = comment;
                            await Db.UpdateAsync(approver);
                        }
                    }
                }
            }


            // This block applies when a stored receipt is being removed. If the owner's user
            // setting asks for it, the old file is unloaded from the company voucher archive. The
            // owner is the entry's resource, or the session user when there is none.
            if (!string.IsNullOrEmpty(originalExpenseCostEntry.Original.ReceiptFile) && string.IsNullOrEmpty(originalExpenseCostEntry.Current.ReceiptFile))
            {
                var employeeId = originalExpenseCostEntry.Current.ResourceId ?? UserSession.UserId;
                var unloadExpenseEntryReceiptSetting = GetUserSetting<bool>("UnloadExpenseEntryReceipt", employeeId);

                if (unloadExpenseEntryReceiptSetting)
                {
                    var targetCompany = (await Db.SingleByIdAsync<Company>(originalExpenseCostEntry.Current.CompanyId));
                    
                    if (targetCompany.VoucherFileArchivePathStorageProviderId == null || string.IsNullOrEmpty(targetCompany.VoucherFileArchivePath))
                    {
                        throw new WorkBookMessageException(GetMessage(MessageEnum.FileArchiveNotSet), MessageEnum.FileArchiveNotSet);
                    }

                    // A missing source file is skipped. In that case no archive record is created
                    // and nothing is moved.
                    var fileExistsResult = await ResolveAsync<bool>(new FileExistsRequest
                    {
                        Id = targetCompany.VoucherFileArchivePathStorageProviderId.Value,
                        DirectoryPath = targetCompany.VoucherFileArchivePath,
                        FileName = originalExpenseCostEntry.Original.ReceiptFile
                    });

                    if (fileExistsResult)
                    {
                        // A new file-archive record is created for the owner first. Its Id becomes
                        // the stored file name.
                        var fileArchiveResult = await Put(new ExpenseEntryFileArchiveInsertRequest
                        {
                            EmployeeId = employeeId,
                            Description = originalExpenseCostEntry.Original.ReceiptFile,
                            Name = originalExpenseCostEntry.Original.ReceiptFile

                        });

                        //Get extension
                        var extension = originalExpenseCostEntry.Original.ReceiptFile.Split('.').ToList().Last();

                        // The destination is the expense-entry archive path, the new record Id and
                        // the text after the last dot of the old name. For example, "scan.v2.pdf"
                        // with record Id 57 is moved to "path/57.pdf". A name without a dot keeps
                        // the whole name as the extension part.
                        var fileArchivePath = GetSystemVariable<string>(SystemVariableEnum.ExpenseEntryFileArchivePath);

                        var fileArchivePathProviderId = GetSystemVariable<int>(SystemVariableEnum.ExpenseEntryFileArchivePathStorageProviderId);

                        // This move runs before the entry is saved, unlike the deferred move
                        // above.
                        await ResolveAsync(new DocumentsFileModifyRequest
                        {
                            Id = targetCompany.VoucherFileArchivePathStorageProviderId.Value,
                            DirectoryPath = targetCompany.VoucherFileArchivePath,
                            FileName = originalExpenseCostEntry.Original.ReceiptFile,
                            Destination = $@"{fileArchivePath}/{fileArchiveResult.Id}.{extension}",
                            DestinationProviderId = fileArchivePathProviderId
                        }, "MOVE");
                    }
                }
            }

            // This block runs on every patch where the entry has a non-zero ReciptFileId, not only
            // when the id changes. Each time, the linked record's name overwrites ReceiptFile.
            if(originalExpenseCostEntry.Current.ReciptFileId != null)
            {
                if (originalExpenseCostEntry.Current.ReciptFileId != 0)
                {
                    // Get Recipetfilename
                    var RecieptFile = await Db.SingleAsync<ReciptFileDTO>(x => x.Id == originalExpenseCostEntry.Current.ReciptFileId); 
                    if (RecieptFile == null)
                    {
                        throw new Exception("ReciptFileId is not valid");
                    }

                    originalExpenseCostEntry.Current.ReceiptFile = RecieptFile.ReceiptFileName;

                    // The upload date and the link back to this entry are stamped once, on the
                    // first patch that finds the record without an upload date.
                    if (RecieptFile.UploadDate == null)
                    {
                        RecieptFile.UploadDate = DateTime.Now;
                        RecieptFile.ExpenseEntryRecId= originalExpenseCostEntry.Current.Id;
                        await Db.UpdateAsync<ReciptFileDTO>(RecieptFile);
                    }

                     // Set Company in relation to which company is the ExpenseEntry created from
                    if ((await Db.SingleAsync(Db.From<ExpenseEntry>().Where(x => x.Id == originalExpenseCostEntry.Current.Id))).CompanyId == null && RecieptFile.CompanyId != null)
                    {
                        originalExpenseCostEntry.Current.CompanyId = RecieptFile.CompanyId;
                        originalExpenseCostEntry.Current.VoucherCompanyId = RecieptFile.CompanyId;
                    }
                    else
                    {
                        originalExpenseCostEntry.Current.CompanyId = originalExpenseCostEntry.Current.CompanyId != null ? originalExpenseCostEntry.Current.CompanyId : UserSession.CompanyId;
                        originalExpenseCostEntry.Current.VoucherCompanyId = originalExpenseCostEntry.Current.CompanyId != null ? originalExpenseCostEntry.Current.CompanyId : UserSession.CompanyId;
                    }
                }
            }

            // This block applies when an approved entry is sent back from Approved to
            // WaitingForApprove.
            if (originalExpenseCostEntry.Changed(x => x.ApprovalStatus) &&
                originalExpenseCostEntry.Original.ApprovalStatus == (int)ApprovalStatusEnum.Approved &&
                originalExpenseCostEntry.Current.ApprovalStatus == (int)ApprovalStatusEnum.WaitingForApprove)
            {
                // Approved approvers that are not Manual are flagged Deleted through the approver
                // patch. Because the delete below skips rows flagged Deleted, these soft-deleted
                // rows stay in the table.
                var ApprovedApprovers = await Db.SelectAsync(Db.From<ExpenseEntryApprover>().Where(x => x.ExpenseEntryId == originalExpenseCostEntry.Current.Id && x.Approved == true));
                foreach (var approver in ApprovedApprovers)
                {
                    if (approver.RoleId != (int)ExpenseEntryApproverTypeEnum.Manual)
                    {
                        approver.Deleted = true;
                        await Patch(new ExpenseEntryApproverPatchRequest { Patch = CreatePatchDictionary(approver) });
                    }
                }

                // The manual approvers must be read before the delete below, because the reinsert
                // depends on this list. It keeps each one's ResourceId and RejectComment.
                var manualApprovers = await Db.SelectAsync(Db.From<ExpenseEntryApprover>().Where(x => x.RoleId == (int)ExpenseEntryApproverTypeEnum.Manual && !x.Deleted && x.ExpenseEntryId == originalExpenseCostEntry.Current.Id));

                //Remove already added approvers
                await Db.DeleteAsync(Db.From<ExpenseEntryApprover>().Where(x => x.ExpenseEntryId == originalExpenseCostEntry.Current.Id && !x.Deleted));

                //Reinsert approvers
                
                await RunInProcessAsync(async () =>
                {
                   foreach (var ee in manualApprovers)
                    {
                        // Each manual approver is added back through the internal insert, which
                        // creates a fresh, unapproved row for the same resource.
                        await Put(new ExpenseEntryApproverInsertInternalRequest { EntryId = originalExpenseCostEntry.Current.Id, ResourceId = ee.ResourceId, RejectComment = ee.RejectComment });
                    } 
                });
            }

            // Once the status is past WaitingForApprove, the earlier rejection details no longer
            // apply and are cleared.
            if (originalExpenseCostEntry.Current.ApprovalStatus > (int)ApprovalStatusEnum.WaitingForApprove)
            {
                originalExpenseCostEntry.Current.ApprovalRejectComment = null;
                originalExpenseCostEntry.Current.ApprovalRejectDate = null;
                originalExpenseCostEntry.Current.ApprovalRejectResourceId = null;
            }

            if (originalExpenseCostEntry.Changed(x => x.CurrencyAmount) ||
                originalExpenseCostEntry.Changed(x => x.VoucherDate) ||
                originalExpenseCostEntry.Changed(x => x.CurrencyId) ||
                originalExpenseCostEntry.Changed(x => x.CompanyId))
            {
                var targetCompany = await Db.SingleByIdAsync<Company>(originalExpenseCostEntry.Current.CompanyId);

                // A change of company invalidates the tax code, which is cleared whichever field
                // triggered this block.
                if (originalExpenseCostEntry.Original.CompanyId != originalExpenseCostEntry.Current.CompanyId)
                {
                    originalExpenseCostEntry.Current.TaxCodeId = null;
                }

                if (originalExpenseCostEntry.Original.ImportId == null)
                {

                    // For entries that were not imported, Amount is recalculated when all four
                    // inputs are present. The rate used is that of the voucher date, into the
                    // company's currency. For example, a CurrencyAmount of 100 in the entry's
                    // currency becomes Amount = 100 converted at the rate on VoucherDate. If any
                    // input is null, the old Amount is kept.
                    if (originalExpenseCostEntry.Current.CompanyId != null && originalExpenseCostEntry.Current.CurrencyId != null && originalExpenseCostEntry.Current.VoucherDate != null && originalExpenseCostEntry.Current.CurrencyAmount != null)
                    {
                        //Calculate Based on voucher date
                        originalExpenseCostEntry.Current.Amount = await ResolveAsync<decimal>(new CurrencyConvertRequest { Amount = originalExpenseCostEntry.Current.CurrencyAmount.Value, FromCurrencyId = originalExpenseCostEntry.Current.CurrencyId.Value, ToCurrencyId = targetCompany.CurrencyID, PerDate = originalExpenseCostEntry.Current.VoucherDate, CompanyId = originalExpenseCostEntry.Current.CompanyId.Value });
                    }
                }

            }
            // When company, tax code or amount is in the patch, TaxManualEdited is reset to 0.
            if (originalExpenseCostEntry.Changed(x => x.CompanyId) || originalExpenseCostEntry.Changed(x => x.TaxCodeId) || originalExpenseCostEntry.Changed(x => x.Amount))
            {
                originalExpenseCostEntry.Current.TaxManualEdited = 0;
            }

            // Each save records the session user as the one who made the last update.
            originalExpenseCostEntry.Current.UpdateResId = UserSession.UserId;

            // Execute writes the collected Current values. Its result is what the request returns.
            var output = await originalExpenseCostEntry.Execute(true);

            // This runs only after a successful save. If Execute throws, the receipt stays in the
            // old company's archive.
            if (pendingReceiptMove != null)
            {
                await ResolveAsync(pendingReceiptMove, "MOVE");
            }


            // Only the job that is current after the patch is notified. A job that was cleared or
            // replaced is not sent a notification here.
            if (originalExpenseCostEntry.Current.JobId != null)
            {
                await ResolveAsync(new JobKeyFiguresNotificationRequest { JobId = originalExpenseCostEntry.Current.JobId }, "POST");
            }

            // The channel message carries just the entry id and the state "Update".
            SendToChannel("ExpenseEntryUpdated", new { Id = originalExpenseCostEntry.Current.Id, State = "Update" });

            return output;
        }

        /// <summary>
        /// A name is accepted only if it has no slash, backslash or colon, no character the
        /// platform reports as invalid in file names, and is not "." or "..". For example, "a.pdf"
        /// passes and "../a.pdf" fails. The caller only passes non-empty names.
        /// </summary>
        private static bool IsPlainFileName(string fileName)
        {
            return fileName.IndexOfAny(new[] { '/', '\\', ':' }) < 0
                && fileName.IndexOfAny(Path.GetInvalidFileNameChars()) < 0
                && fileName != "."
                && fileName != "..";
        }
    }
}
