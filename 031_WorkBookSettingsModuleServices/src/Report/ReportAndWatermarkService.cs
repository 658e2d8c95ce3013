/*
 * Serves report layout and watermark default settings through authenticated ServiceStack
 * endpoints. List and single lookups read the layout and watermark setup tables; single lookups
 * are keyed by one string holding three underscore-separated integers, which ValidateId parses.
 * Watermark edits go through a patch object, which is checked for permitted fields, settings
 * access and per-field rules before it is executed. Deletes of both kinds run a stored procedure
 * after an access check. The remaining endpoints build picker data: reference lists tagged with a
 * type number, the available reference types with their lookup queries, and the tokens a report
 * file name may contain.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Shared.Extensions.ServiceStack;
// using WorkBook.Settings.BusinessModel.Report; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
// using WorkBook.Shared.ServiceModel.DTO.Product; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Report;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Settings.Dimensions;
using WorkBook.Shared.ServiceModel.DTO.Settings.Products;
using WorkBook.Shared.ServiceModel.DTO.Settings.Report;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Settings.Report;

namespace WorkBook.Settings.Module.Services.Report
{
    [Authenticate]
    internal partial class ReportAndWatermarkService : WorkBookService
    {
        #region ReportDefaultLayout Everything

        public async Task<List<ReportDefaultLayoutSetup>> Get(ReportDefaultLayoutsRequest request)
        {
            var q = Db.From<ReportDefaultLayoutSetup>();
            // Rows come back grouped by reference type, highest number first; the query sets no
            // order among rows that share a type.
            q.OrderByDescending(x => x.ReferenceTypeId);
            return (await Db.SelectAsync(q));
        }

        public async Task<ReportDefaultLayoutSetup> Get(ReportDefaultLayoutRequest request)
        {
            // The three parsed parts are matched in order against ReportId, ReferenceTypeId and
            // ReferenceId. An id such as "12_3_45" selects report 12, reference type 3 and
            // reference 45.
            var ids = ValidateId(request.Id);

            // SingleAsync yields null when no row matches, so callers can receive null instead of
            // an error.
            return (await Db.SingleAsync<ReportDefaultLayoutSetup>(x => x.ReportId == ids[0] && x.ReferenceTypeId == ids[1] && x.ReferenceId == ids[2]));
        }

        /// <summary>
        /// Splits a composite id into exactly three integers and throws a plain Exception on any
        /// other shape. "12_3" fails the count check, and "12__45" splits into three parts but
        /// fails to parse its empty middle part. "7_0_-1" is accepted, because only the integer
        /// format is checked, not the range.
        /// </summary>
        private int[] ValidateId(string id)
        {

            if (string.IsNullOrEmpty(id))
            {
                throw new Exception("Id is required");
            }

            String[] ids = id.Split('_');
            if (ids.Length != 3)
            {
                throw new Exception("Invalid Id");
            }

            // Each part is parsed in place, so the first part that fails to parse ends the loop
            // with an exception and no partial array is returned.
            int[] ret = new int[3];
            for (int i = 0; i < 3; i++)
            {
                if (int.TryParse(ids[i], out var num))
                {
                    ret[i] = num;
                }
                else
                {
                    throw new Exception("Invalid Id");
                }
            }

            return ret;
        }
        #endregion ReportDefaultLayout Everything
        #region ReportDefaultWatermark Everything

        public async Task<List<ReportDefaultWatermarkSetup>> Get(ReportDefaultWatermarksRequest request)
        {
            var q = Db.From<ReportDefaultWatermarkSetup>();
            // Uses the same ordering as the layout list: highest ReferenceTypeId first.
            q.OrderByDescending(x => x.ReferenceTypeId);
            return (await Db.SelectAsync(q));
        }

        public async Task<ReportDefaultWatermarkSetup> Get(ReportDefaultWatermarkRequest request)
        {
            // Uses the same three-part id format as the layout lookup, so one malformed id raises
            // the same exceptions here.
            var ids = ValidateId(request.Id);

            return (await Db.SingleAsync<ReportDefaultWatermarkSetup>(x => x.ReportId == ids[0] && x.ReferenceTypeId == ids[1] && x.ReferenceId == ids[2]));
        }

        public async Task<ReportDefaultWatermarkSetup> Patch(ReportDefaultWatermarkPatchRequest request)
        {
            // The patch object carries both the current values and the changed fields; everything
            // below reads patchObject.Current and only writes when Execute runs at the end.
            var patchObject = await this.PatchObject<ReportDefaultWatermarkSetup>(_userSessionProvider, request.Patch);

            // Passes Priority, Active, InvoiceTypeId and WatermarkId as the set of fields the
            // patch may alter.
            patchObject.CheckForAllowedChanges(x => new
            {
                x.Priority,
                x.Active,
                x.InvoiceTypeId,
                x.WatermarkId
            });

            // The access check depends on the row's reference type. When that type is 100, the
            // row's ReferenceId is passed to CheckAccessToSettings; for every other type the
            // parameterless overload is used.
            if (patchObject.Current.ReferenceTypeId == 100)
            {
                await CheckAccessToSettings(patchObject.Current.ReferenceId);
            }
            else
            {
                await CheckAccessToSettings();
            }

            if (patchObject != null)
            {
                // Each changed field name is validated on its own. A throw in any case leaves the
                // loop before Execute, so nothing is written when one rule fails. Active and
                // WatermarkId have no case and pass through unchecked.
                var changedFields = patchObject.GetChangedFields();

                foreach (var c in changedFields)

                {
                    switch (c)
                    {
                        case "Priority":
                            // Zero or negative priorities are rejected before the database is
                            // queried.
                            CheckPriority(patchObject.Current.Priority);
                            // The uniqueness check queries the watermark table, so a watermark
                            // priority is tested against watermark rows. The
                            // rule is the same as in the layout add: an active row for the same
                            // report clashes when it has the same type and reference, or any other
                            // type, with the same priority.
                            bool check = !(await Db.ExistsAsync<ReportDefaultWatermarkSetup>(x => x.ReportId == patchObject.Current.ReportId && x.Active == true && ((x.ReferenceTypeId == patchObject.Current.ReferenceTypeId && x.ReferenceId == patchObject.Current.ReferenceId && x.Priority == patchObject.Current.Priority) ||
                                (x.ReferenceTypeId != patchObject.Current.ReferenceTypeId && x.Priority == patchObject.Current.Priority))));
                            if (!(check))
                            {
                                throw new WorkBookMessageException(GetMessage(MessageEnum.WatermarkPriorityAlreadyExistsInDatabase), MessageEnum.WatermarkPriorityAlreadyExistsInDatabase);
                            }
                            break;
                        case "InvoiceTypeId":
                            // Only report 351 may carry an invoice type, and only the values 1 or
                            // 2. ReportId 351 with InvoiceTypeId 3 fails the second test, and
                            // ReportId 200 with any value fails the first.
                            if (patchObject.Current.ReportId != 351)
                            {
                                throw new WorkBookServerException("Invalid InvoiceTypeId.");
                            }
                            else if (!(patchObject.Current.InvoiceTypeId == 1 || patchObject.Current.InvoiceTypeId == 2))
                            {
                                throw new WorkBookServerException("Invalid InvoiceTypeId.");
                            }
                            break;
                        case "ReportId":
                            // The current ReportId must exist as a Report row; a lookup that
                            // returns null rejects the patch.
                            if ((await Db.SingleByIdAsync<WorkBook.Shared.ServiceModel.DTO.Report.Report>(patchObject.Current.ReportId)) == null)
                            {
                                throw new WorkBookServerException("Invalid ReportId.");
                            }
                            break;

                    }

                }
                // Runs only after every changed field has passed its case above; the result of
                // Execute(true) is returned as the updated setup.
                return await patchObject.Execute(true);
            }
            throw new WorkBookMessageException(GetMessage(MessageEnum.ThereAreNoChangesToSave), MessageEnum.ThereAreNoChangesToSave);
        }

        /// <summary>
        /// Accepts 1 and above; 0 and every negative value throw.
        /// </summary>
        private void CheckPriority(int priority)
        {
            if (priority <= 0)
            {
                throw new WorkBookMessageException("Priority must be a positive number");
            }
        }


        #endregion ReportDefaultWatermark Everything
        #region Delete

        public async Task<bool> Delete(ReportDefaultLayoutDeleteRequest request)
        {
            // Uses the same access branching as the watermark patch: for reference type 100 the
            // request's ReferenceId is checked, and otherwise the parameterless check is used.
            if (request.ReferenceTypeId == 100)
            {

                await CheckAccessToSettings(request.ReferenceId);
            }
            else
            {

                await CheckAccessToSettings();
            }

            // The stored procedure receives the session user id along with the four key fields of
            // the request. The access check above must finish first, so a refused caller never
            // reaches the procedure.
            using (IDbCommand cmd = Db.SqlProc("RepDefaultLayoutDelete", new
            {
                uid = UserSession.UserId,
                reportId = request.ReportId,
                refTypeId = request.ReferenceTypeId,
                refId = request.ReferenceId,
                invoiceTypeId = request.InvoiceTypeId
            }))
            {
                await cmd.ExecuteNonQueryAsync();
            }

            // Returns true once the procedure has run, whether or not any rows were affected.
            return true;
        }

        public async Task<bool> Delete(ReportDefaultWatermarkDeleteRequest request)
        {

            // Unlike the layout delete, this access check does not depend on the reference type;
            // the parameterless overload is always used.
            await CheckAccessToSettings();

            using (IDbCommand cmd = Db.SqlProc("RepDefaultWatermarkDelete", new
            {
                uid = UserSession.UserId,
                reportId = request.ReportId,
                refTypeId = request.ReferenceTypeId,
                refId = request.ReferenceId,
                invoiceTypeId = request.InvoiceTypeId
            }))
            {
                await cmd.ExecuteNonQueryAsync();
            }

            return true;
        }
        #endregion Delete
        #region ReportAndWatermarkMisc

        public async Task<List<ReportsWithCustomGraphics>> Get(ReportDefaultLayoutCustomGraphicsRequest request)
        {
            var q = Db.From<ReportsWithCustomGraphics>();
            // LayoutOrWatermark picks the flag to filter on: 1 keeps reports with
            // CustomLayoutEnabled, and 2 keeps reports with CustomWatermarkEnabled. Any other
            // value makes both conditions false, so the list comes back empty.
            q.Where(x => (x.CustomLayoutEnabled && request.LayoutOrWatermark == 1) || (x.CustomWatermarkEnabled && request.LayoutOrWatermark == 2))
                .OrderBy(x => x.ReportName);

            return await Db.SelectAsync(q);
        }
        public async Task<ReportsWithCustomGraphics> Get(ReportDefaultLayoutCustomGraphicRequest request)
        {
            // A plain primary-key lookup; the result is null when the id has no row.
            return (await Db.SingleByIdAsync<ReportsWithCustomGraphics>(request.Id));
        }
        public async Task<List<ReferenceListVisualization>> Get(ReportDefaultWatermarkReferenceClientsRequest request)
        {
            var rtn = new List<ReferenceListVisualization>();
            var record = new ReferenceListVisualization();
            var q = Db.From<Customer>();
            // Only active customers are listed, each tagged with reference type 3.
            q.Where(x => x.Active == true);

            var customers = await Db.SelectAsync(q);

            foreach (var customer in customers)
            {
                record = new ReferenceListVisualization();
                record.Id = customer.Id;
                record.ReferenceName = customer.Name;
                record.ReferenceType = 3;
                rtn.Add(record);
            }
            return rtn;
        }
        public async Task<List<ReferenceListVisualization>> Get(ReportDefaultWatermarkReferenceCompaniesRequest request)
        {
            var rtn = new List<ReferenceListVisualization>();
            var record = new ReferenceListVisualization();
            var q = Db.From<Company>();
            // Only active companies are listed, each tagged with reference type 1.
            q.Where(x => x.Active == true);

            var company = await Db.SelectAsync(q);

            foreach (var c in company)
            {
                record = new ReferenceListVisualization();
                record.Id = c.Id;
                record.ReferenceName = c.Name;
                record.ReferenceType = 1;
                rtn.Add(record);
            }
            return rtn;
        }
        public async Task<List<ReferenceListVisualization>> Get(ReportDefaultWatermarkReferenceDebtorsRequest request)
        {
            var rtn = new List<ReferenceListVisualization>();
            var record = new ReferenceListVisualization();
            var q = Db.From<FinancialPartner>();
            //Debtor type = 0
            q.Where(x => x.AccountType == 0 && x.CompanyId == UserSession.CompanyId);

            var debtor = await Db.SelectAsync(q);

            foreach (FinancialPartner d in debtor)
            {
                record = new ReferenceListVisualization();
                record.Id = d.Id;
                // The display name joins account number and name. Account 1001 named North becomes
                // "1001 - North". Rows are tagged with reference type 4.
                record.ReferenceName = d.AccountNumber.ToString() + " - " + d.Name.ToString();
                record.ReferenceType = 4;
                rtn.Add(record);
            }
            return rtn;
        }
        public async Task<List<ReferenceListVisualization>> Get(ReportDefaultWatermarkReferenceDepartmentsRequest request)
        {
            var rtn = new List<ReferenceListVisualization>();
            var record = new ReferenceListVisualization();
            var q = Db.From<Department>();
            // Departments are joined to their company and filtered on the company's Active flag,
            // so a department of an inactive company is left out. Rows are tagged with reference
            // type 2.
            q.Join<Company>((department, company) => company.Id == department.CompanyId);
            q.Where<Company>(x => x.Active == true);

            var department = await Db.SelectAsync(q);

            foreach (var d in department)
            {
                record = new ReferenceListVisualization();
                record.Id = d.Id;
                record.ReferenceName = d.Name;
                record.ReferenceType = 2;
                rtn.Add(record);
            }
            return rtn;
        }
        #endregion ReportAndWatermarkMisc
        #region Report Layout / Watermark Management

        #endregion Report Layout / Watermark Management

        /// <summary>
        /// Report Layout / watermark
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public async Task<List<ReportGraphicsReferenceTypeVisualization>> Get(ReportLayoutReferenceTypesRequest request)
        {

            var rtn = new List<ReportGraphicsReferenceTypeVisualization>();

            // This query has no filter, so SingleAsync returns one company row when any exists,
            // and null only when the table is empty.
            var companyQ = Db.From<Company>();
            var getCompany = await Db.SingleAsync(companyQ);

            var departmentQ = Db.From<Department>();
            // When the session has no department, the query stays unfiltered and any department
            // row makes the department entry appear.
            if (UserSession.DepartmentId != null)
            {
                departmentQ.Where(x => x.Id == UserSession.DepartmentId);

            }
            var getDepartment = await Db.SingleAsync(departmentQ);

            // Entries are added in a fixed order: Department and Company only when their lookup
            // found a row, then Debtor and Client every time. A session with neither yields just
            // two entries.
            if (getDepartment != null)
            {
                rtn.Add(new ReportGraphicsReferenceTypeVisualization
                {
                    ReferenceTypeText = AddressStructure.Department.ToString(),
                    ReferenceTypeValue = (int)AddressStructure.Department,
                    ReferenceQuery = "Select Id,Name from Department Where (Department.Id = {DepartmentId})"
                });

            }
            if (getCompany != null)
            {
                rtn.Add(new ReportGraphicsReferenceTypeVisualization
                {
                    ReferenceTypeText = AddressStructure.Company.ToString(),
                    ReferenceTypeValue = (int)AddressStructure.Company,
                    ReferenceQuery = "Select Id,Name from Company Where Active = 1"
                });
            }

            rtn.Add(new ReportGraphicsReferenceTypeVisualization
            {
                ReferenceTypeText = AddressStructure.Debtor.ToString(),
                ReferenceTypeValue = (int)AddressStructure.Debtor,
                ReferenceQuery = "Select Id, Name from FinancialPartner Where AccountType = 0 and CompanyId = " + UserSession.CompanyId + ""
            });
            rtn.Add(new ReportGraphicsReferenceTypeVisualization
            {
                ReferenceTypeText = AddressStructure.Client.ToString(),
                ReferenceTypeValue = (int)AddressStructure.Client,
                ReferenceQuery = "Select Id,Name from Customer Where Active = 1"
            });
            return rtn;
        }

        /// <summary>
        ///     Endpoint for retrieving file name stuff.
        /// </summary>
        /// <param name="request"> Request parameter</param>
        /// <returns>The tokens available for report file names</returns>
        public async Task<List<ReportFileNameDataVisualization>> Get(ReportFileNameLayoutVisualizationRequest request)
        {
            var fileNames = new List<ReportFileNameDataVisualization>();
            var fileNameItem = new ReportFileNameDataVisualization();

            ReportFileNameChars item;
            // A positive ShowLayoutFiles adds three tokens: ReportName and ReportGraphicName at
            // the front, and CreditorReference before CreditorAddressNr. This gives 13 fixed
            // tokens instead of 10.
            if (request.ShowLayoutFiles > 0)
            {
                item = new ReportFileNameChars()
                {
                    Token = "<ReportName>",
                    Name = "Report name"
                };

                // Each token is wrapped in a new visualization object; the same local variables
                // are reused for every entry.
                fileNameItem = new ReportFileNameDataVisualization(item);
                fileNames.Add(fileNameItem);

                item = new ReportFileNameChars()
                {
                    Token = "<ReportGraphicName>",
                    Name = "The layout name"
                };

                fileNameItem = new ReportFileNameDataVisualization(item);
                fileNames.Add(fileNameItem);
            }

            item = new ReportFileNameChars()
            {
                Token = "<DocumentItemType>",
                Name = "Document Item Type"
            };

            fileNameItem = new ReportFileNameDataVisualization(item);
            fileNames.Add(fileNameItem);

            item = new ReportFileNameChars()
            {
                Token = "<FirstDocumentReference>",
                Name = "First document reference"
            };

            fileNameItem = new ReportFileNameDataVisualization(item);
            fileNames.Add(fileNameItem);

            item = new ReportFileNameChars()
            {
                Token = "<LastDocumentReference>",
                Name = "Last document reference"
            };

            fileNameItem = new ReportFileNameDataVisualization(item);
            fileNames.Add(fileNameItem);

            item = new ReportFileNameChars()
            {
                Token = "<InvoiceNumber>",
                Name = "Invoice number"
            };

            fileNameItem = new ReportFileNameDataVisualization(item);
            fileNames.Add(fileNameItem);

            item = new ReportFileNameChars()
            {
                Token = "<POD/PickNumber>",
                Name = "POD / Pick number"
            };

            fileNameItem = new ReportFileNameDataVisualization(item);
            fileNames.Add(fileNameItem);

            item = new ReportFileNameChars()
            {
                Token = "<ClientName>",
                Name = "Client name"
            };

            fileNameItem = new ReportFileNameDataVisualization(item);
            fileNames.Add(fileNameItem);

            item = new ReportFileNameChars()
            {
                Token = "<Supplier>",
                Name = "Debtor name"
            };

            fileNameItem = new ReportFileNameDataVisualization(item);
            fileNames.Add(fileNameItem);

            item = new ReportFileNameChars()
            {
                Token = "<CreditorAccount>",
                Name = "Creditor account"
            };

            fileNameItem = new ReportFileNameDataVisualization(item);
            fileNames.Add(fileNameItem);

            item = new ReportFileNameChars()
            {
                Token = "<CreditorName>",
                Name = "Creditor name"
            };

            fileNameItem = new ReportFileNameDataVisualization(item);
            fileNames.Add(fileNameItem);

            if (request.ShowLayoutFiles > 0)
            {
                item = new ReportFileNameChars()
                {
                    Token = "<CreditorReference>",
                    Name = "Creditor Reference"
                };

                fileNameItem = new ReportFileNameDataVisualization(item);
                fileNames.Add(fileNameItem);
            }

            item = new ReportFileNameChars()
            {
                Token = "<CreditorAddressNr>",
                Name = "Creditor address number"
            };

            fileNameItem = new ReportFileNameDataVisualization(item);
            fileNames.Add(fileNameItem);

            // Column metadata adds one token per column. A Product column named Code becomes
            // "{Product.Code}", shown as "Material's " plus its field name. These tokens use
            // braces, while the fixed tokens above use angle brackets.
            List<TableDescriptor> productTableCols = Db.GetTableMetadata(typeof(Product));

            foreach (var p in productTableCols)
            {
                item = new ReportFileNameChars()
                {
                    Token = "{Product." + p.ColumnName + "}",
                    Name = "Material's " + p.FieldName
                };

                fileNameItem = new ReportFileNameDataVisualization(item);
                fileNames.Add(fileNameItem);
            }

            // Warehouse columns get the DefaultWarehouse prefix, so the list length grows with the
            // table's column count.
            List<TableDescriptor> warehouseTable = Db.GetTableMetadata(typeof(Warehouse));

            foreach (var p in warehouseTable)
            {
                item = new ReportFileNameChars()
                {
                    Token = "{DefaultWarehouse." + p.ColumnName + "}",
                    Name = "Warehouse's " + p.FieldName
                };

                fileNameItem = new ReportFileNameDataVisualization(item);
                fileNames.Add(fileNameItem);
            }

            // Region columns get the DefaultRegion prefix; their display name reuses the
            // "Warehouse's " text as written.
            List<TableDescriptor> regionTable = Db.GetTableMetadata(typeof(Region));

            foreach (var p in regionTable)
            {
                item = new ReportFileNameChars()
                {
                    Token = "{DefaultRegion." + p.ColumnName + "}",
                    Name = "Warehouse's " + p.FieldName
                };

                fileNameItem = new ReportFileNameDataVisualization(item);
                fileNames.Add(fileNameItem);
            }

            // Country columns come from CountryDTO metadata, are prefixed DefaultCountry, and are
            // appended last.
            List<TableDescriptor> countryTable = Db.GetTableMetadata(typeof(CountryDTO));

            foreach (var p in countryTable)
            {
                item = new ReportFileNameChars()
                {
                    Token = "{DefaultCountry." + p.ColumnName + "}",
                    Name = "Warehouse's " + p.FieldName
                };

                fileNameItem = new ReportFileNameDataVisualization(item);
                fileNames.Add(fileNameItem);
            }

            return fileNames;
        }

        /// <summary>
        /// No lookup is done: the request id becomes the token text, and the name is always "Report
        /// name", whatever id is passed.
        /// </summary>
        public async Task<ReportFileNameDataVisualization> Get(ReportFileNameLayoutVisualizationRequestSingle request)
        {
            ReportFileNameChars item;

            item = new ReportFileNameChars()
            {
                Token = request.Id.ToString(),
                Name = "Report name"
            };

            return new ReportFileNameDataVisualization(item);
        }
    }
}
