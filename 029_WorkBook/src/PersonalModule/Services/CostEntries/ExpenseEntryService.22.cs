/*
 * Applies a client patch to an existing expense entry and returns the saved entry. The single
 * `Patch` method first builds a patch object holding the stored values (`Original`) and the edited
 * values (`Current`), and checks that the caller may work on the entry's resource. It then runs a
 * chain of checks that throw on the first rule broken. After that it rewrites dependent fields on
 * `Current`, such as job, task, requisition, location, tax code, company and amount, and updates
 * approver rows and voucher-folder files. Finally `Execute` persists `Current`, and the method
 * notifies job key figures and a channel. `IsReceiptFileInsideFolder` guards every new receipt
 * file name before any file work happens.
 */
using System.IO;
using System.Net.Mime;
using ServiceStack;
using ServiceStack.OrmLite;
using ServiceStack.Web;
using WorkBook.RestEngine;
using WorkBook.PersonalExpense.Logic;
using WorkBook.PersonalExpense.Module.Services;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Invoice; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job.Virtualization;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core;
using WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Invoice; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job;
// using WorkBook.Shared.ServiceModel.Requests.Job.Task; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Job.Virtualization;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
// using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.InterEmployeeCostEntry; (namespace held by no part)
using WorkBook.RestEngine.Patching;
// using WorkBook.RestEngine.Services.Modules.Document; (namespace held by no part)
// using WorkBook.RestEngine.Shared.Grid; (namespace held by no part)
// using WorkBook.RestEngine.Shared.Options; (namespace held by no part)
// using WorkBook.RestEngine.Shared.Options.Services.Requests.CustomUI; (namespace held by no part)
// using WorkBook.RestEngine.Shared.Options.UIComponents; (namespace held by no part)
// using WorkBook.RestEngine.Validators.Standard; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.Core.CompanyEmployeeSetup; (namespace held by no part)
// using WorkBook.Shared.Constants.Job; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Job;
// using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.InterEmployeeCostEntry; (namespace held by no part)
using WorkBook.FinanceAdministration.Module.Services.CreditorInvoices.Validators;

namespace WorkBook.PersonalModule.Services.CostEntries;

public partial class ExpenseEntryService : WorkBookService
{
    
    #region Patch
    
    /// <summary>
    /// Every later step reads `Original` for the stored state and `Current` for the edited state,
    /// and may write corrections into `Current`. Because of that, the order of the steps matters: a
    /// later step sees any field an earlier step changed. The value returned is whatever
    /// `patchDataObject.Execute(true)` returns once all adjustments are done.
    /// </summary>
    public async Task<ExpenseEntry> Patch(ExpenseEntryPatchRequest request)
    {
        // The patch object is built from the raw patch dictionary and the user session. `Current`
        // is what `Execute` finally writes, so each adjustment below must be applied to `Current`
        // rather than to the request.
        var patchDataObject = await this.PatchObject(_userSessionProvider, request.Patch);

        // The entry is reloaded through the regular `Get` endpoint by the id in the patch. It is
        // used only to detect a missing entry and to find which resource owns it.
        var originalExpenseEntry = await this.Get(new ExpenseEntryRequest() {Id = patchDataObject.Original.Id});
        
        if(originalExpenseEntry == null)
        {
            throw MessageException(MessageEnum.ExpenseEntryNotFound);
        }
        
        // Entries with no resource, or owned by the session user, skip this check. For anyone
        // else's entry, the result of the allowed-resource request is not inspected. The patch
        // stops here only if that request throws.
        if(originalExpenseEntry.ResourceId != null && originalExpenseEntry.ResourceId != this.UserSession.UserId)
        {
            await base.ResolveAsync<bool>(new ExpenseEntryAllowedCheckResourceRequest() {Id = originalExpenseEntry.ResourceId.Value});
        }

        #region Validation

        #region Db Validation

        // An original status above 20 freezes the entry unless the receipt file is among the
        // changes. For example, status 30 with only `Amount` changed throws, while any status of
        // 20 or lower never enters this branch.
        if (patchDataObject.Original.ApprovalStatus > 20)
        {
            //Only ReceiptFile update is allowed. Return exception if ReceiptFile is not updated
            if (!patchDataObject.Changed(x => x.ReceiptFile))
            {
                throw new WorkBookMessageException(
                    "Expense entry is fully approved, and cannot be changed!");
            }
        }

        // ReceiptFile must stay inside the voucher folder
        if (patchDataObject.Changed(x => x.ReceiptFile) &&
            !string.IsNullOrEmpty(patchDataObject.Current.ReceiptFile) &&
            !IsReceiptFileInsideFolder(patchDataObject.Current.ReceiptFile))
        {
            throw MessageException(MessageEnum.BadRequest_ServerHasNotUnderstoodTheRequest,
                                   "ReceiptFile: " + patchDataObject.Current.ReceiptFile);
        }

        // VoucherNumber cannot be changed
        if (!string.IsNullOrEmpty(patchDataObject.Original.VoucherNumber) &&
            patchDataObject.Original.VoucherNumber != patchDataObject.Current.VoucherNumber)
        {
            throw new WorkBookMessageException("VoucherNumber cannot be changed!");
        }

        // Imported records - amounts, currency, date, company and creditor cannot be changed
        if (patchDataObject.Original.ImportId != null)
        {
            if (patchDataObject.Changed(x => x.CurrencyAmount) ||
                patchDataObject.Changed(x => x.CurrencyId) ||
                patchDataObject.Changed(x => x.Amount) ||
                patchDataObject.Changed(x => x.VoucherDate) ||
                patchDataObject.Changed(x => x.CompanyId) ||
                patchDataObject.Changed(x => x.CreditorId ))
            {
                throw new WorkBookMessageException("This column cannot be changed on an imported expense entry!");
            }

        }

        // The type is validated against `Current.CompanyId`, so a company changed in the same
        // patch is the one checked. Changing the type to null skips this check.
        if(patchDataObject.Changed(x => x.ExpenseEntryTypeId) &&
           patchDataObject.Current.ExpenseEntryTypeId != null &&
           await CheckExpenseEntryType((int)patchDataObject.Current.ExpenseEntryTypeId,
                                       patchDataObject.Current.CompanyId) == false)
        {
            throw new WorkBookMessageException("Invalid ExpenseEntryType");
        }

        // Check if Activity is made for EE
        if (patchDataObject.Changed(x => x.ActivityId) &&
            patchDataObject.Current.ActivityId != null)
        {
            int? jobCompanyId =
                await this.Db.ScalarAsync<int>(
                    this.Db.From<Job>().Where(job => job.Id == patchDataObject.Current.JobId)
                        .Select(job => job.CompanyId));

            if (await CheckExpenseActivity(patchDataObject.Current.ActivityId.Value, jobCompanyId) == false)
            {
                throw MessageException(MessageEnum.BadRequest_ServerHasNotUnderstoodTheRequest,
                                       "ID: + " + patchDataObject.Current.ActivityId);

            }
        }

        // Locked fields cannot be changed
        var lockedFields = await this.Get(new ExpenseEntryLockedFieldsRequest() {ExpenseEntryId = patchDataObject.Current.Id});
        var changedLockedFieldsFound = new List<string>();
        var changedFields = patchDataObject.GetChangedFields();

        foreach (var lockedField in lockedFields)
        {
            if (changedFields.Contains(lockedField.Binding))
            {
                changedLockedFieldsFound.Add(lockedField.Binding);
            }
        }

        if (changedLockedFieldsFound.Any())
        {
            throw new Exception("Following fields cannot be updated due to ExpenseEntryLockedFields: " +
                                changedLockedFieldsFound.Join(","));
        }


        // Any change to the tax code, including clearing it, is refused unless the system variable
        // allowing user tax codes is true.
        if (patchDataObject.Changed(x => x.TaxCodeId) &&
            this.GetSystemVariable<bool>(SystemVariableEnum.AllowedTaxCodesForUsers) == false)
        {
            throw new WorkBookMessageException("Tax code not allowed on Expense entries (System variable 823).");
        }

        //Amount is changed need to get company currency and eunsure original currency and amount is the same
        if (patchDataObject.Changed(x => x.Amount))
        {
            var companyCurrency = await this.ResolveAsync<Company>(new CompanyRequest()
                                                                   {
                                                                       Id = (int) patchDataObject.Original
                                                                           .CompanyId
                                                                   });
            
            if (patchDataObject.Current.CurrencyId == companyCurrency.CurrencyID && 
                patchDataObject.Current.Amount != patchDataObject.Current.CurrencyAmount)
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.CurrencyAmounNeedToMatch));
            }
        }
        
        //Check if Job Task Belongs to Job
        if((patchDataObject.Current.JobId != null && patchDataObject.Changed(x => x.JobId)) ||
           patchDataObject.Changed(x => x.TaskId))
        {
            int? jobCompanyId =
                await this.Db.ScalarAsync<int>(
                    this.Db.From<Job>().Where(job => job.Id == patchDataObject.Current.JobId)
                        .Select(job => job.CompanyId));
            
            
            await _costingCodeCostEntryValidator.ValidateCostingCodes((int)jobCompanyId, CostingCodeExpenseTypeAccess.ExpenseEntry, patchDataObject.Current.JobId, patchDataObject.Current.TaskId, 
                                                                      patchDataObject.Changed(x => x.JobId) && patchDataObject.Current.JobId != null,
                                                                      patchDataObject.Changed(x => x.TaskId) && patchDataObject.Current.TaskId != null);
        }

        // Selecting a creditor copies the creditor's currency onto the entry when the creditor has
        // one. If the creditor belongs to another company, the entry moves to that company. Job,
        // task and requisition are then cleared unless the same patch supplies them, because jobs
        // carry their own company.
        if (patchDataObject.Changed(x => x.CreditorId) && patchDataObject.Current.CreditorId != null)
        {
            var financialPartner = await this.ResolveAsync<FinancialPartner>(new CreditorRequest() { Id = (int)patchDataObject.Current.CreditorId! });
            if(financialPartner.CurrencyID != null)
                patchDataObject.Current.CurrencyId = (int)financialPartner.CurrencyID!;
            if (financialPartner.CompanyId != patchDataObject.Current.CompanyId)
            {
                patchDataObject.Current.CompanyId = financialPartner.CompanyId;
                if(!patchDataObject.Changed(x => x.JobId))
                    patchDataObject.Current.JobId = null;
                if(!patchDataObject.Changed(x => x.TaskId))
                    patchDataObject.Current.TaskId = null;
                if(!patchDataObject.Changed(x => x.ReqId))
                    patchDataObject.Current.ReqId = null;

                // When a receipt exists, both the employee company (`Original.CompanyId`) and the
                // creditor company need a voucher archive path and a storage provider, or the
                // patch throws. The file is moved between the two archives only if it is found in
                // the old one; a missing file is skipped without error. The move happens here,
                // before the remaining checks and before `Execute`.
                if (patchDataObject.Current.ReceiptFile != null)
                {
                    var employeeCompany = await this.ResolveAsync<Company>(new CompanyRequest()
                                                                   {
                                                                       Id = (int) patchDataObject.Original
                                                                           .CompanyId
                                                                   });
                    if (employeeCompany == null || employeeCompany.VoucherFileArchivePath == null || !employeeCompany.VoucherFileArchivePathStorageProviderId.HasValue)
                    {
                        throw new WorkBookMessageException(this.GetMessage(MessageEnum.EmployeeCompahnyVoucherFolderNotSetup));
                    }
                
                
                    var creditorCompany = await this.ResolveAsync<Company>(new CompanyRequest()
                                                                           {
                                                                               Id = (int) patchDataObject.Current
                                                                                   .CompanyId
                                                                           });
                    if (creditorCompany == null || creditorCompany.VoucherFileArchivePath == null || !creditorCompany.VoucherFileArchivePathStorageProviderId.HasValue)
                    {
                        throw new WorkBookMessageException(this.GetMessage(MessageEnum.EmployeeCompahnyVoucherFolderNotSetup));
                    }

                    //Check if receiptFile exists in old location
                    if (await this.ResolveAsync<bool>(
                            new FileExistsRequest()
                            {
                                Id = employeeCompany.VoucherFileArchivePathStorageProviderId.Value,
                                DirectoryPath = employeeCompany.VoucherFileArchivePath,
                                FileName = patchDataObject.Current.ReceiptFile
                            }))
                    {
                        //Move file from old folder
                        await this.ResolveAsync(new DocumentsFileModifyRequest()
                                                {
                                                    Id = employeeCompany.VoucherFileArchivePathStorageProviderId.Value,
                                                    DirectoryPath = employeeCompany.VoucherFileArchivePath,
                                                    FileName = patchDataObject.Current.ReceiptFile,
                                                    Destination = creditorCompany.VoucherFileArchivePath + "/" +
                                                                  patchDataObject.Current.ReceiptFile,
                                                    DestinationProviderId =
                                                        creditorCompany.VoucherFileArchivePathStorageProviderId
                                                }, "MOVE");
                    }
                } 
            } 
        }

        // Job access is rechecked when a job is set and either the job or the resource changed.
        // Validating the resource also returns the employee, and the employee's department is
        // copied only when the resource itself changed.
        if (patchDataObject.Current.JobId != null &&
            (patchDataObject.Changed(x => x.JobId) || patchDataObject.Changed(x => x.ResourceId)))
        {
            Employee? employee = null;

            if (patchDataObject.Current.ResourceId != null)
            {
                employee = await _expenseEntryLogic.ValidateExpenseEntryEmployee(patchDataObject.Current.ResourceId!.Value);
                if (patchDataObject.Current.ResourceId != patchDataObject.Original.ResourceId)
                {
                    patchDataObject.Current.EmployeeDepartmentId = employee.DepartmentId;
                }
            }
            
            // The access check runs for the entry's resource when that employee is active, or when
            // the caller is not an admin. Otherwise it runs for the session user. Example: an
            // admin assigning a job to an inactive employee is checked against the admin's own
            // access, while a non-admin in the same case is checked against the employee's.
            int resourceId = employee != null && (employee.Active || UserSession.UserAccountType != (int)UserAccountTypeEnum.Admin ) ? (int)patchDataObject.Current.ResourceId! : this.UserSession.UserId;

            await this.ResolveAsync<bool>(new JobAccessCheckRequest()
                                          {
                                              Id = (int)patchDataObject.Current.JobId!, 
                                              ResourceId = resourceId,
                                              AccessType = CompanyEmployeeAccess.ReadProject
                                          });


            //Check if user can change employee
            if (patchDataObject.Current.ResourceId != null &&
                patchDataObject.Current.ResourceId != this.UserSession.UserId)
            {
                // Booking on behalf of another employee also requires project management rights.
                // No `ResourceId` is passed here, so the check is for the caller.
                await this.ResolveAsync<bool>(new JobAccessCheckRequest()
                                              {
                                                  Id = (int)patchDataObject.Current.JobId!,
                                                  AccessType = CompanyEmployeeAccess.ManageProject
                                              });
            }
        }

        //Clear ReqId and Task if Job Is changed and ReqId/Task is not changed
        if (patchDataObject.Changed(x => x.JobId))
        {
            if (!patchDataObject.Changed(x => x.ReqId) && patchDataObject.Current.ReqId != null)
            {
                patchDataObject.Current.ReqId = null;
            }

            if (!patchDataObject.Changed(x => x.TaskId))
            {
                patchDataObject.Current.TaskId = null;
            }
        }
        

        // A newly set requisition must be a purchase order on the entry's current job, with status
        // `Sent` or 70. Clearing the requisition skips this check.
        if (patchDataObject.Changed(x => x.ReqId) && patchDataObject.Current.ReqId != null)
        {
            if (await this.Db.ExistsAsync<PurchaseOrder>(x =>
                                                             x.Id == patchDataObject.Current.ReqId &&
                                                             x.JobId == patchDataObject.Current.JobId && (x.Status == (int)WorkBook.Shared.Constants.Job.ProcessStatusEnum.Sent || x.Status == 70)) == false)
            {
                throw new WorkBookMessageException(this.GetMessage(MessageEnum.CurrencyAmounNeedToMatch), MessageEnum.CurrencyAmounNeedToMatch);
            }
        }
        
        //If ExpenseEntryType is not a cost entry then clear JobId, ActivityId and TaskId
        if (patchDataObject.Changed(x => x.ExpenseEntryTypeId) &&
            patchDataObject.Current.ExpenseEntryTypeId != null)
        {
            if (patchDataObject.Current.ExpenseEntryTypeId != (int)ExpenseEntryTypeEnum.CostEntry)
            {
                if (!patchDataObject.Changed(x => x.JobId))
                {
                    patchDataObject.Current.JobId = null;
                }

                if (!patchDataObject.Changed(x => x.ActivityId))
                {
                    patchDataObject.Current.ActivityId = null;
                }

                if (!patchDataObject.Changed(x => x.TaskId))
                {
                    patchDataObject.Current.TaskId = null;
                }

                if (patchDataObject.Current.ExpenseEntryTypeId == (int)ExpenseEntryTypeEnum.PreTax)
                {
                    patchDataObject.Current.TaxCodeId = null;
                }
            }

            // The allowed VAT locations come from whichever VAT settings are present on the
            // company's configuration for this type. Example: only `VatEu` is set, so `LocationId`
            // is forced to `Eu`. If no setting is present, the list is empty and any location is
            // cleared. A value forced by the single-option rule is always in the list, so the
            // clearing step keeps it.
            if (patchDataObject.Current.CompanyId != null &&
                patchDataObject.Current.ExpenseEntryTypeId != (int)ExpenseEntryTypeEnum.PreTax)
            {
                var expenseEntryTypeCompany = await this.Get(new ExpenseEntryTypeCompanySingleRequest()
                {
                    CompanyId = (int)patchDataObject.Current.CompanyId,
                    ExpenseEntryTypeId = (int)patchDataObject.Current.ExpenseEntryTypeId
                });

                List<int> allowedLocations = new List<int>();

                if (expenseEntryTypeCompany.VatDomestic != null) allowedLocations.Add((int)VatLocationTypeEnum.Domestic);
                if (expenseEntryTypeCompany.VatEu != null) allowedLocations.Add((int)VatLocationTypeEnum.Eu);
                if (expenseEntryTypeCompany.VatInternational != null) allowedLocations.Add((int)VatLocationTypeEnum.International);
                if (expenseEntryTypeCompany.NoVatDomestic != null) allowedLocations.Add((int)VatLocationTypeEnum.NoVatDomestic);

                if (allowedLocations.Count == 1)
                {
                    patchDataObject.Current.LocationId = allowedLocations[0];
                }
                
                //Clear the location if the selected location is not allowed
                if (patchDataObject.Current.LocationId != null &&
                    !allowedLocations.Contains((int)patchDataObject.Current.LocationId))
                {
                    patchDataObject.Current.LocationId = null;
                }
            }
        }

        // validate receipt file type
        if (patchDataObject.Changed(x => x.ReceiptFile) && !string.IsNullOrEmpty(patchDataObject.Current.ReceiptFile!))
        {
            // Allowed extensions come from a comma-separated system variable, and empty items are
            // dropped. A missing or empty variable leaves the list empty, which allows any
            // extension. The comparison ignores case.
            var allowReceiptTypes = (this.GetSystemVariable<string>(SystemVariableEnum.EmployeeReceiptFileTypesAllowed) ?? "").Split(',',StringSplitOptions.RemoveEmptyEntries);
            
            if (allowReceiptTypes.Length > 0 && !allowReceiptTypes.Any(x => patchDataObject.Current.ReceiptFile!.GetExtension().ToLower().Equals(x, StringComparison.InvariantCultureIgnoreCase)))
            {
                throw new WorkBookMessageException(string.Format(this.GetMessage(MessageEnum.EmployeeExpenseReceiptFileTypeNotAllowed), patchDataObject.Current.ReceiptFile!.GetExtension()), MessageEnum.EmployeeExpenseReceiptFileTypeNotAllowed);
            }
        }

        #endregion

        #endregion
        
        #region After save events

        //Reset the approvals of the other approvers
        if (patchDataObject.AnyChanged(x => new { x.ReceiptFile, x.ReciptFileId }) && (!string.IsNullOrEmpty(patchDataObject.Current.ReceiptFile) || patchDataObject.Original.ReceiptFile != null) && patchDataObject.Original.ApprovalStatus > 10 && this.UserSession.UserAccountType != (int)UserAccountTypeEnum.Admin )
        {
            List<ExpenseEntryApprover>? approvedApprovers = await this.Db.SelectAsync(this.Db.From<ExpenseEntryApprover>().Where(x => x.ExpenseEntryId == patchDataObject.Current.Id && x.Deleted == false && x.ResourceId != this.UserSession.UserId));
            var resource = await this.Db.SingleByIdAsync<Employee>(this.UserSession.UserId);
            string name = resource.EmployeeName;
            string? createEvent = string.IsNullOrEmpty(patchDataObject.Current.ReceiptFile)
                                      ? $"Receipt file was removed by {name}"
                                      : $"Receipt file was uploaded by {name}";
            foreach (var approver in approvedApprovers)
            {
                approver.Approved = false;
                approver.ApproveDate = null;
                approver.Comment = createEvent;
                await this.Db.UpdateAsync(approver);
            }
        }

        // This handles a receipt that was present and is now cleared. If the resource's
        // `UnloadExpenseEntryReceipt` setting is on, the file is archived instead of being left in
        // the voucher folder. If the company has no voucher folder configured, this throws, and a
        // file that is not found is skipped.
        if (string.IsNullOrEmpty(patchDataObject.Original.ReceiptFile) == false && string.IsNullOrEmpty(patchDataObject.Current.ReceiptFile))
        {
            // The setting is read for the entry's resource, falling back to the session user when
            // the entry has no resource.
            int userId = patchDataObject.Current.ResourceId ?? this.UserSession.UserId;
            bool unloadExpenseEntryReceipt =
                this.GetUserSetting<bool>("UnloadExpenseEntryReceipt", userId);

            if (unloadExpenseEntryReceipt)
            {
                var employeeCompany = await this.Db.SingleByIdAsync<Company>(patchDataObject.Current.CompanyId);

                if (employeeCompany?.VoucherFileArchivePathStorageProviderId == null ||
                    string.IsNullOrEmpty(employeeCompany.VoucherFileArchivePath))
                {
                    throw new WorkBookMessageException(this.GetMessage(MessageEnum.EmployeeCompahnyVoucherFolderNotSetup),MessageEnum.EmployeeCompahnyVoucherFolderNotSetup);
                }

                if (await this.ResolveAsync<bool>(
                        new FileExistsRequest()
                        {
                            Id = employeeCompany.VoucherFileArchivePathStorageProviderId.Value,
                            DirectoryPath = employeeCompany.VoucherFileArchivePath,
                            FileName = patchDataObject.Original.ReceiptFile
                        }))
                {
                    //Create file archive record
                    ExpenseEntryReceiptFile fileArchive = await this.Put(new ExpenseEntryFileArchiveInsertRequest()
                                                                            {
                                                                                EmployeeId = userId,
                                                                                Description = patchDataObject.Original.ReceiptFile,
                                                                                Name =  patchDataObject.Original.ReceiptFile
                                                                                
                                                                            });

                    // The archived file is renamed to the new archive record id plus the old
                    // extension, taken after the last dot. Example: "scan.v2.pdf" with archive id
                    // 57 becomes "57.pdf". A name with no dot, such as "receipt", becomes
                    // "57.receipt".
                    string fileExtension = patchDataObject.Original.ReceiptFile.Split('.').ToList().Last();
                    string eeFolderPath = this.GetSystemVariable<string>(SystemVariableEnum.ExpenseEntryFileArchivePath);
                    int eeFolderProviderId = this.GetSystemVariable<int>(SystemVariableEnum.ExpenseEntryFileArchivePathProviderId);
                    
                    //move file to EE folder
                    await this.ResolveAsync(new DocumentsFileModifyRequest()
                                            {
                                                Id = employeeCompany.VoucherFileArchivePathStorageProviderId.Value,
                                                DirectoryPath = employeeCompany.VoucherFileArchivePath,
                                                FileName = patchDataObject.Original.ReceiptFile,
                                                Destination = eeFolderPath + "/" + fileArchive.Id + "." + fileExtension,
                                                DestinationProviderId = eeFolderProviderId
                                            }, "MOVE");
                }
            }
        }

        // A non-zero receipt file id links an uploaded file record. Its file name replaces
        // whatever `ReceiptFile` the patch carried, and the upload date and entry link are stamped
        // only the first time. An unknown id throws.
        if (patchDataObject.Current.ReciptFileId != null && patchDataObject.Current.ReciptFileId != 0)
        {
            var reciptFile = await this.Db.SingleAsync<ReciptFileDTO>(x => x.Id == patchDataObject.Current.ReciptFileId);
            if (reciptFile == null)
            {
                throw new Exception("ReciptFileId is not valid");
            }

            patchDataObject.Current.ReceiptFile = reciptFile.ReceiptFileName;

            if (reciptFile.UploadDate == null)
            {
                reciptFile.UploadDate = DateTime.Now;
                reciptFile.ExpenseEntryRecId = patchDataObject.Current.Id;
                await this.Db.UpdateAsync(reciptFile);
            }
            
            // The company is read from the stored row in the database, not from `Original`. Only
            // when that stored company is empty and the upload has a company is the upload's
            // company adopted. Otherwise the current company is kept, falling back to the session
            // company. `VoucherCompanyId` always follows the same value.
            var expenseEntryCompanyId = (await this.Db.SingleAsync<ExpenseEntry>(x => x.Id == patchDataObject.Current.Id)).CompanyId;
            
            if(expenseEntryCompanyId == null && reciptFile.CompanyId != null)
            {
                patchDataObject.Current.CompanyId = reciptFile.CompanyId;
                patchDataObject.Current.VoucherCompanyId = reciptFile.CompanyId;
            }
            else
            {
                patchDataObject.Current.CompanyId = patchDataObject.Current.CompanyId != null ? patchDataObject.Current.CompanyId : this.UserSession.CompanyId;
                patchDataObject.Current.VoucherCompanyId = patchDataObject.Current.CompanyId != null ? patchDataObject.Current.CompanyId : this.UserSession.CompanyId;
            }
        }

        //Check after approval statuses
        if (patchDataObject.Changed(x => x.ApprovalStatus) &&
            patchDataObject.Original.ApprovalStatus == 20 &&
            patchDataObject.Current.ApprovalStatus == 10)
        {
            //delete approved approvers that are not manually added
            var approvers =
                await this.Db.SelectAsync(
                    this.Db.From<ExpenseEntryApprover>().Where(x => x.ExpenseEntryId == patchDataObject.Current.Id && x.Approved == true));
            foreach (var approver in approvers)
            {
                if (approver.RoleId == ExpenseEntryApproverTypeEnum.ManualAdd)
                {
                    continue;
                }

                approver.Deleted = true;
                await this.Patch(new ExpenseEntryApproverPatchRequest()
                {
                    Patch = CreatePatchDictionary(approver, false)
                });
            }
            
            //Requery for manual approvers
            var manualApprovers =
                await this.Db.SelectAsync(
                    this.Db.From<ExpenseEntryApprover>().Where(x =>
                                                                   x.RoleId == ExpenseEntryApproverTypeEnum.ManualAdd &&
                                                                   x.Deleted == false &&
                                                                   x.ExpenseEntryId == patchDataObject.Current.Id));
            await this.Db.DeleteAsync(this.Db.From<ExpenseEntryApprover>().Where(x => x.ExpenseEntryId == patchDataObject.Current.Id && x.Deleted == false));
            await this.RunInProcessAsync(() => this.UpdateAfterApprovalStatus(manualApprovers, true));
        }

        //reset ApprovalRejectComment
        if (patchDataObject.Current.ApprovalStatus > 10)
        {
            patchDataObject.Current.ApprovalRejectComment = null;
            patchDataObject.Current.ApprovalRejectDate = null;
            patchDataObject.Current.ApprovalRejectResourceId = null;
        }
        
        //If Currency/Amount is changed recalculate Amount
        if (patchDataObject.Changed(x => x.CurrencyAmount) ||
            patchDataObject.Changed(x => x.VoucherDate) ||
            patchDataObject.Changed(x => x.CurrencyId) ||
            patchDataObject.Changed(x => x.CompanyId))
        {
            Company? currencyCompany = await this.Db.SingleByIdAsync<Company>(patchDataObject.Current.CompanyId);

            //Clear tax code if company is changed
            if (patchDataObject.Original.CompanyId != patchDataObject.Current.CompanyId)
            {
                patchDataObject.Current.TaxCodeId = null;
            }

            if (patchDataObject.Original.ImportId == null && patchDataObject.Current.CompanyId != null &&
                patchDataObject.Current.CurrencyId != null && patchDataObject.Current.VoucherDate != null &&
                patchDataObject.Current.CurrencyAmount != null)
            {
                
                //Get Amount from currency
                patchDataObject.Current.Amount = await this.ResolveAsync<decimal>(new CurrencyConvertRequest() 
                                                                                  {
                                                                                      Amount = (decimal)patchDataObject.Current.CurrencyAmount,
                                                                                      FromCurrencyId = (int)patchDataObject.Current.CurrencyId,
                                                                                      ToCurrencyId = currencyCompany.CurrencyID,
                                                                                      PerDate = patchDataObject.Current.VoucherDate,
                                                                                      CompanyId = (int)patchDataObject.Current.CompanyId
                                                                                      
                                                                                  });
            }
        }
        
        // Any change of company, tax code or amount resets the manual tax edit flag to 0.
        if (patchDataObject.Changed(x => x.CompanyId) || patchDataObject.Changed(x => x.TaxCodeId) ||
            patchDataObject.Changed(x => x.Amount))
        {
            patchDataObject.Current.TaxManualEdited = 0;
        }
        
        // The updater is stamped right before saving, so it is recorded whatever else changed.
        patchDataObject.Current.UpdateResId = this.UserSession.UserId;
        
        // Everything before this point only adjusted `Current`, apart from approver rows and file
        // moves, which were written directly. `Execute` persists the entry and returns the saved
        // result.
        var expenseEntry = await patchDataObject.Execute(true);
        
        // Only the job on the saved entry is notified. A job the entry was moved away from gets no
        // notification here.
        if (patchDataObject.Current.JobId != null)
        {
            await this.ResolveAsync(new JobKeyFiguresNotificationRequest()
                                    {
                                        JobId = patchDataObject.Current.JobId.Value
                                    }, "POST");
        }
        
        
        this.SendToChannel("ExpenseEntryUpdated", new {expenseEntryId = patchDataObject.Current.Id, action = "Update"});
        #endregion

        return expenseEntry;
    }

    /// <summary>
    /// Returns false for rooted paths and for any path segment equal to ".." after trimming,
    /// splitting on both slash kinds. Examples: "sub/a.pdf" returns true, "../a.pdf" returns false,
    /// "/a.pdf" returns false, and "sub/ .. /a.pdf" returns false because of the trim. Subfolders
    /// are allowed.
    /// </summary>
    private static bool IsReceiptFileInsideFolder(string fileName)
    {
        return !Path.IsPathRooted(fileName) &&
               !fileName.Split('/', '\\').Any(segment => segment.Trim() == "..");
    }
    
    #endregion
    
}
