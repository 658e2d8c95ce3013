/*
 * Reads, inserts, patches and deletes purchase order detail lines, and keeps each line's cost,
 * sale and margin figures and its purchase order's header totals in step. Reads and the bulk
 * access check start from the job query resolved through JobSqlExpressionRequest and join Job to
 * PurchaseOrder to PurchaseOrderDetail, so only lines reachable from that query are returned or
 * accepted. Writes reject purchase orders whose Status is above 10, save inside
 * CreateTransactionAsync, and post PurchaseOrderUpdateHeaderRequest when cost figures change. The
 * array overloads of Delete and Put loop over the single-item overloads, which do the validation.
 */
using ServiceStack;
using ServiceStack.OrmLite;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
// using WorkBook.Jobs.BusinessModel.Services.Shared; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.LineCostTracking;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Detail;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Settings.Job;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Activities;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.LineCostTracking;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;

namespace WorkBook.Jobs.Module.Services.Purchase_Order
{
    // Purchase order detail line modifications
    [Authenticate]
    public partial class PurchaseOrderDetailService 
        : WorkBookService
    {

        #region GET
        /// <summary>
        /// Returns one line by id, found only through the job query's joins. SingleAsync yields
        /// null when the line is absent or not reachable, and the single Delete treats that null as
        /// already deleted.
        /// </summary>
        public async Task<PurchaseOrderDetail> Get(PurchaseOrderDetailRequest request)
        {
            var q = await this.ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());

            q.Join<Job, PurchaseOrder>((j, po) => j.Id == po.JobId);
            q.Join<PurchaseOrder, PurchaseOrderDetail>((po, pod) => po.Id == pod.PurchaseId);

            q.Where<PurchaseOrderDetail>(x => x.Id == request.Id);

            return await Db.SingleAsync<PurchaseOrderDetail>(q);
        }
        /// <summary>
        /// Wraps the request in a one-element array so both overloads run the same query.
        /// </summary>
        public async Task<List<PurchaseOrderDetail>> Get(PurchaseOrderDetailsRequest request)
        {
            return await this.Get(new PurchaseOrderDetailsRequest[] { request });
        }

        /// <summary>
        /// Returns the lines of every requested purchase order in one query. The IN filter compares
        /// PurchaseOrder.Id with each request's PurchaseId, so duplicate requests add no extra
        /// rows.
        /// </summary>
        public async Task<List<PurchaseOrderDetail>> Get(PurchaseOrderDetailsRequest[] requests)
        {
            var q = await this.ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());

            q.Join<Job, PurchaseOrder>((j, po) => j.Id == po.JobId);
            q.Join<PurchaseOrder, PurchaseOrderDetail>((po, pod) => po.Id == pod.PurchaseId);

            q.WBIn<Job, PurchaseOrder>(x => x.Id, requests.Select(x => x.PurchaseId));

            return await Db.WBSelectAsync<Job, PurchaseOrderDetail>(q);
        }
        #endregion GET

        #region DELETE
        /// <summary>
        /// Checks access for the whole batch before deleting anything. If any requested id is
        /// missing from the ids the job query can reach, the method throws and no delete runs.
        /// </summary>
        [RequiredRole("Employee")]
        public async Task<bool> Delete(PurchaseOrderDetailRequest[] requests)
        {
            // Reuse connection
            this._connectionReuser.ReuseConnection();


            /***** Check access *****/
            SqlExpression<Job> q = await this.ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());

            q.Join<Job, PurchaseOrder>((j, po) => j.Id == po.JobId);
            q.Join<PurchaseOrder, PurchaseOrderDetail>((po, pod) => po.Id == pod.PurchaseId);

            q.WBIn<Job, PurchaseOrderDetail>(x => x.Id, requests.Select(x => x.Id));
            // Only the detail ids are selected, so the result can be checked with Contains below.
            q.Select<PurchaseOrderDetail>(x => x.Id);


            // Make sure all detail lines was found
            List<int> ids = await Db.WBSelectAsync<Job, int>(q);
            // Example: requests for ids 4, 7 and 9, where the query returns 4 and 9, throw on 7
            // before the transaction starts.
            foreach (PurchaseOrderDetailRequest r in requests)
            {
                if (!ids.Contains(r.Id))
                    throw this.MessageException(MessageEnum.InsufficientRightsToGivenResource);
            }


            /***** Update *****/
            await this.CreateTransactionAsync(async () =>
            {

                // Let each one handle delete
                foreach (PurchaseOrderDetailRequest r in requests)
                {
                    // Each single Delete repeats its own status and invoice-link checks, so a line
                    // failing those checks throws out of this loop.
                    await this.Delete(r);
                }

            });

            return true;
        }

        /// <summary>
        /// Deletes one line after checking that the purchase order is not locked and that no
        /// creditor invoice detail links to the line. Inside a transaction it removes the line's
        /// price activity links first, then the line, then either resets the remaining lines'
        /// costing or refreshes the header.
        /// </summary>
        [RequiredRole("Employee")]
        public async Task<bool> Delete(PurchaseOrderDetailRequest request)
        {
            // Reuse connection
            this._connectionReuser.ReuseConnection();


            /***** Retrieve *****/
            PurchaseOrderDetail detail = await this.Get(new PurchaseOrderDetailRequest { Id = request.Id });

            // Update header cost?
            bool updateHeader = false;

            // Null check
            if (detail == null)
                return true;

            // Only a line that carried a cost total affects the header totals, so only its removal
            // calls for a header refresh.
            if (detail.UnitCostTotal != null)
                updateHeader = true;

            // Status is locked
            bool locked = await Db.ExistsAsync<PurchaseOrder>(x => x.Id == detail.PurchaseId && x.Status > 10);
            if (locked)
                throw new WorkBookServerException($"Purchase order is locked and detail lines cannot be changed!");


            /****** Validation - Deleting a row when Invoice Vendor Detail or Client Invoice exists ******/
            bool linkedEntity = await Db.ExistsAsync<PurchaseOrderDetailCreditorInvoiceDetail>(x => x.PurchaseOrderDetailId == detail.Id);
            // The creditor invoice link check runs before the transaction, so a refused delete
            // touches nothing.
            if (linkedEntity)
                throw this.MessageException(MessageEnum.PODetailLineCostingItemExistsForLine);


            /***** Remove *****/
            await this.CreateTransactionAsync(async () =>
            {
                // Lock the detail lines of the purchase order
                var lockQuery = this.Db.WBFrom<PurchaseOrderDetail>(WBSqlServerTableHint.UpdateLock);
                // Reading this purchase order's lines with an update-lock hint holds those rows
                // for the rest of the transaction, so concurrent changes to the same purchase
                // order wait. The result of the existence query is not used.
                lockQuery.Where(x => x.PurchaseId == detail.PurchaseId);
                await ServiceStackHacks.ExistsAsync(this.Db, lockQuery);

                await this.RunInProcessAsync(async () =>
                {
                    // The price activity links that reference this line are removed before the
                    // line itself, through the internal DELETE request run in process.
                    await this.ResolveAsync(
                        new JobPriceActivityPurchaseOrderDetailDeleteByPurchaseOrderDetailIdInternalRequest
                        {
                            PurchaseOrderDetailId = detail.Id
                        },
                        "DELETE"
                    );
                });

                await this.Db.DeleteAsync<PurchaseOrderDetail>(x => x.Id == request.Id);

                // Reset costing values when the purchase order is not in amount specification mode
                bool noLines = await Db.ExistsAsync<PurchaseOrder>(x => x.AmountSpecification == false && x.Id == detail.PurchaseId);
                if (noLines)
                {
                    // When AmountSpecification is false, every remaining line of the purchase
                    // order has Unit, UnitCost, UnitCostTotal and UnitSaleTotal written from the
                    // new object's unset null values, and ProfitMargin set to 1.
                    await Db.UpdateOnlyFieldsAsync<PurchaseOrderDetail>(
                        new PurchaseOrderDetail { ProfitMargin = 1.0m },
                        x => new { x.Unit, x.UnitCost, x.UnitCostTotal, x.UnitSaleTotal, x.ProfitMargin },
                        x => x.PurchaseId == detail.PurchaseId
                    );

                    // After the reset, the header refresh below is skipped even if the deleted
                    // line had a cost total.
                    updateHeader = false;
                }

                /***** Header *****/
                if (updateHeader)
                {
                    // The header is recalculated only when the deleted line had a cost total and
                    // the reset branch did not run.
                    await this.ResolveAsync<PurchaseOrder>(new PurchaseOrderUpdateHeaderRequest { Id = detail.PurchaseId }, "POST");
                }
            });


            return true;

        }
        #endregion DELETE

        #region PATCH
        /// <summary>
        /// Applies a partial update to one line. It validates the change against the purchase
        /// order, the job's activities and the system variables, and recomputes the dependent cost,
        /// sale and margin values on patch.Current before saving. The save and any header refresh
        /// run in one transaction.
        /// </summary>
        public async Task<PurchaseOrderDetail> Patch(PurchaseOrderDetailRequest request)
        {
            // Reuse connection
            this._connectionReuser.ReuseConnection();


            /***** Load data *****/
            IPatchDataObject<PurchaseOrderDetail> patch = await this.PatchObject<PurchaseOrderDetail>(_userSessionProvider, request.Patch);
            patch.GetChangedFields();

            // Update header?
            bool updateHeader = false;

            // Disallow section, these fields cannot be updated manually
            patch.CheckForDisallowedChanges(x => new { x.OverrideCurrencyRate });

            PurchaseOrder purchaseOrder = await ResolveAsync<PurchaseOrder>(new PurchaseOrderRequest { Id = patch.Current.PurchaseId });
            // A Status above 10 means the purchase order has been processed, so no field of its
            // lines may be patched.
            if (purchaseOrder.Status > 10)
                throw this.MessageException(MessageEnum.POProcessedWhenChanging);

            // UnitCostTotal is derived from Unit and UnitCost and cannot be changed directly.
            if (patch.Changed(x => x.UnitCostTotal))
                throw new WorkBookServerException("UnitCostTotal UnitCostTotal cannot be updated manually. The field will automatically be updated when updating UnitCost or Unit.");

            // validation on updating the ActivityId
            bool cityExists = patch.Changed(x => x.ActivityId);
            // cityExists first records whether ActivityId changed, then whether a creditor invoice
            // detail links to this line. The change is refused only when both hold.
            if (cityExists)
                cityExists = await this.Db.ExistsAsync<PurchaseOrderDetailCreditorInvoiceDetail>(x => x.PurchaseOrderDetailId == patch.Current.Id);

            if (cityExists)
                throw this.MessageException(MessageEnum.PODetailLineCostingItemExists);


            // Flags to check cost and sales
            bool updateSale = false;
            // Changing Unit or UnitCost requires the PricingManuallyOverride system variable. The
            // cost total is then recomputed and the sale total is marked for recalculation.
            // Example: Unit 3 and UnitCost 20 give UnitCostTotal 60, with nulls counting as 0.
            if (patch.Changed(x => x.Unit) || patch.Changed(x => x.UnitCost))
            {
                if (!this.GetSystemVariable<bool>(SystemVariableEnum.PricingManuallyOverride))
                {
                    throw new WorkBookMessageException(
                        this.GetMessage(MessageEnum.OverrideValueTotalOptimized),
                        MessageEnum.OverrideValueTotalOptimized
                    );
                }

                // Update total cost
                patch.Current.UnitCostTotal = (patch.Current.Unit ?? 0) * (patch.Current.UnitCost ?? 0);

                // Flag for update
                updateHeader = true;
                updateSale = true;
            }

            if (patch.Changed(x => x.ActivityId))
            {
                // A non-null ActivityId must be one of the job's active activities that allow
                // expense entry. Clearing ActivityId to null skips this lookup.
                if (patch.Current.ActivityId.HasValue)
                {
                    bool activityInJob = (await this.ResolveAsync<List<Activity>>(new ActivitiesRequest
                    {
                        JobId = purchaseOrder.JobId,
                        Active = true,
                        AllowExpenseEntry = true,
                        ActivityId = patch.Current.ActivityId.Value
                    })).Any();

                    if (!activityInJob)
                        throw this.MessageException(MessageEnum.PODetailLineActivityCode);
                }

                // Check that there is no priceActivity link to this pod with a different activity
                bool hasPriceActivity = await this.Db.ExistsAsync<JobPriceActivityPurchaseOrderDetail>(jpapod =>
                    jpapod.PurchaseOrderDetailId == patch.Current.Id &&
                    jpapod.ActivityId != patch.Current.ActivityId
                );

                // Any price activity link on this line whose ActivityId differs from the new value
                // blocks the change.
                if (hasPriceActivity)
                    throw this.MessageException(MessageEnum.PODetailLineActivityPriceActivity);
            }

            // Sale-side changes, including a sale recalculation forced by a Unit or UnitCost
            // change, are allowed only when AmountSpecification is true. When allowed, they always
            // end with a header refresh.
            if ((patch.Changed(x => x.ProfitMargin) || patch.Changed(x => x.UnitSaleTotal)) || updateSale)
            {
                // Cost specification?
                if (!purchaseOrder.AmountSpecification)
                    throw this.MessageException(MessageEnum.POCostingSalesCannotBeChangedInTotalMode);

                // Validation - ProfitMargin / UnitSaleTotal 
                if (patch.Changed(x => x.ProfitMargin) || updateSale)
                {
                    // Example: UnitCostTotal 60 and ProfitMargin 1.5 give UnitSaleTotal 90. If
                    // either value is null, the sale total becomes null.
                    patch.Current.UnitSaleTotal = (patch.Current.UnitCostTotal * patch.Current.ProfitMargin);
                }


                // Update VendorCostPrice if UnitSaleTotal is changed
                if (patch.Changed(x => x.UnitSaleTotal))
                {
                    if ((patch.Current.UnitCostTotal ?? 0) != 0)
                    {
                        // With a nonzero cost total, the margin is derived from the sale total: a
                        // sale of 150 over a cost of 100 gives 1.5.
                        patch.Current.ProfitMargin = ((patch.Current.UnitSaleTotal ?? 0) / (patch.Current.UnitCostTotal ?? 0));

                    }
                    else
                    {
                        // Make sure following values is at least 1
                        if ((patch.Current.ProfitMargin ?? 1) == 0)
                            patch.Current.ProfitMargin = 1;
                        if ((patch.Current.Unit ?? 0) == 0)
                            patch.Current.Unit = 1;

                        // Always distribute unit price over the parameters given
                        patch.Current.UnitCost = ((patch.Current.UnitSaleTotal ?? 0) / (((patch.Current.ProfitMargin ?? 1) * patch.Current.Unit)));
                        // Example with no cost total: UnitSaleTotal 200, ProfitMargin 0 and Unit 0
                        // become margin 1 and unit 1, so UnitCost is 200 / (1 × 1) = 200 and
                        // UnitCostTotal is 200.
                        patch.Current.UnitCostTotal = ((patch.Current.Unit ?? 1) * (patch.Current.UnitCost ?? 0));
                    }
                }
                
                // A margin below 1 is only allowed when the system variable permits it
                bool canInputValueBelow1 = this.GetSystemVariable<bool>(SystemVariableEnum.AllowGiveMarginBelow1);
                // The margin limits are checked on the final value after the recalculations above,
                // so a margin derived from a sale total is limited as well.
                if (patch.Current.ProfitMargin < 1 && !canInputValueBelow1)
                    throw this.MessageException(MessageEnum.POUnitProfitLimit1);

                // A negative margin is refused even when margins below 1 are allowed.
                if (patch.Current.ProfitMargin < 0)
                    throw this.MessageException(MessageEnum.POUnitProfitMinimum0);


                // Force update
                updateHeader = true;
            }


            /***** Patch *****/
            PurchaseOrderDetail detail = null;
            // The patch is saved first and the header refresh reads from it, so the header sees
            // the new line values. The returned detail is the result of Execute.
            await this.CreateTransactionAsync(async () =>
            {
                // Save
                detail = await patch.Execute(true);


                /***** Header update *****/
                if (updateHeader)
                    await this.ResolveAsync<PurchaseOrder>(new PurchaseOrderUpdateHeaderRequest { Id = patch.Current.PurchaseId }, "POST");

            });


            /***** Data to return *****/
            return detail;
        }
        #endregion PATCH


        #region PUT
        /// <summary>
        /// Inserts each line through the single Put while notifications are blocked. Afterwards it
        /// sends one PurchaseOrderUpdated message per distinct PurchaseId.
        /// </summary>
        public async Task<List<PurchaseOrderDetail>> Put(PurchaseOrderDetailInsertRequest[] requests)
        {

            /***** Notifications *****/
            // Block the notifications of each inserted line
            this.BlockAllNotifications();

            List<PurchaseOrderDetail> details = new List<PurchaseOrderDetail>();
            foreach (PurchaseOrderDetailInsertRequest r in requests)
            {
                details.Add(await this.Put(r));
            }


            /***** Notifications *****/
            // This will notify all header id events, above we block the child event to happen
            this.UnblockAllNotifications();

            // Example: lines added to purchase orders 5, 5 and 8 send two messages, one for 5 and
            // one for 8.
            foreach (int id in details.Select(x => x.PurchaseId).Distinct())
            {
                this.SendToChannel("PurchaseOrderUpdated", new { Category = "Update", JobId = id });
            }

            return details;
        }

        /// <summary>
        /// Inserts one line after the last index of its purchase order, after checking status,
        /// manual pricing rights and margin limits. The cost total is derived from Unit × UnitCost,
        /// and the sale total from the cost total × margin.
        /// </summary>
        public async Task<PurchaseOrderDetail> Put(PurchaseOrderDetailInsertRequest request)
        {
            int profitLowerLimit = 1; // The minimum percentage allowed to be inserted in the profitMargin setting

            // Reuse connection
            this._connectionReuser.ReuseConnection();


            /***** Retrieve *****/
            PurchaseOrder po = await this.ResolveAsync<PurchaseOrder>(new PurchaseOrderRequest { Id = request.PurchaseId });

            // Null check
            if (po == null)
                throw this.MessageException(MessageEnum.ObjectDoesNotExit);

            // As in Patch and Delete, a Status above 10 blocks adding lines.
            if (po.Status > 10)
                throw new WorkBookServerException("Purchase order is locked and detail line cannot be added!");


            /***** Validation - Cost is not allowed to be sent in *****/
            if(request.UnitCostTotal != null)
                throw new WorkBookServerException("UnitCostTotal cannot be updated manually. The field will automatically be updated when updating UnitCost or Unit.");


            /***** Validation - One rule, you cannot input Unit/UnitCost if system variable is false *****/
            if (request.Unit != null || request.UnitCost != null)
            {
                if (!this.GetSystemVariable<bool>(SystemVariableEnum.PricingManuallyOverride))
                {
                    throw new WorkBookMessageException(
                        this.GetMessage(MessageEnum.OverrideValueTotalOptimized),
                        MessageEnum.OverrideValueTotalOptimized
                    );
                }
            }
            

            /***** Validation - ProfitMargin *****/
            if (request.ProfitMargin != null)
            {
                // Minimum 'profitLowerLimit' value
                if (request.ProfitMargin < profitLowerLimit)
                {
                    // If system variable is false/not set and the profit is below 'profitLowerLimit' -> exception
                    bool canInputValueBelow1 = this.GetSystemVariable<bool>(SystemVariableEnum.AllowGiveMarginBelow1);
                    // The AllowGiveMarginBelow1 system variable is read only when the margin is
                    // below the limit.
                    if (request.ProfitMargin < profitLowerLimit && !canInputValueBelow1)
                        throw this.MessageException(MessageEnum.POUnitProfitLimit1);
                }

                // A negative margin is refused whatever the system variable says.
                if (request.ProfitMargin < 0)
                    throw this.MessageException(MessageEnum.POUnitProfitMinimum0);
            }


            /***** ShowVendor default *****/
            if (request.ShowVendor == null)
                request.ShowVendor = false;




            /***** UserSetting *****/
            bool? showVendor = this.GetUserSetting<bool?>("POShowDefaultValue", null);
            // When the POShowDefaultValue user setting is set, it decides ShowVendor; when it is
            // unset, ShowVendor becomes true.
            if (showVendor != null)
            {
                request.ShowVendor = showVendor.Value;
            }
            else
            {
                request.ShowVendor = true;
            }


            /***** Index num *****/
            // Retrieve max index
            int? maxIndex = (await this.Db.SelectAsync<PurchaseOrderDetail>(x => x.PurchaseId == request.PurchaseId))
                .Max(y => (int?)y.IndexNumber);

            // Add number to it
            if (maxIndex != null)
            {
                // Example: existing index numbers 1, 2 and 5 give 6. A purchase order with no
                // lines makes Max return null, and the new line starts at 1.
                request.IndexNumber = (maxIndex + 1) ?? 0;
            }
            else
            {
                request.IndexNumber = 1;
            }


            if (request.Unit != null && request.UnitCost != null)
            {
                // The cost total is set only when both Unit and UnitCost are given, for example 4
                // × 12.5 = 50. With either one missing, it stays null.
                request.UnitCostTotal = (request.Unit.Value * request.UnitCost.Value);
            }

            // The override rate must be positive
            if (request.OverrideCurrencyRate <= 0)
                throw new WorkBookMessageException("Override rate must be over 0");


            /***** Save *****/
            long id = 0;
            await this.CreateTransactionAsync(async () =>
            {
                // Optional values are copied only when present. ProfitMargin defaults to 1, so a
                // line inserted without a margin sells at cost.
                PurchaseOrderDetail d = new PurchaseOrderDetail()
                {
                    PurchaseId = request.PurchaseId,
                    IndexNumber = request.IndexNumber,
                    Subject = request.Subject,
                    Contents = request.Contents,
                    ShowVendor = request.ShowVendor ?? false,
                    ProfitMargin = request.ProfitMargin ?? 1,
                    OverrideCurrencyRate = request.OverrideCurrencyRate,
                };
                if (request.Unit != null)
                {
                    d.Unit = request.Unit;
                }
                if (request.UnitCost != null)
                {
                    d.UnitCost = request.UnitCost;
                }
                if (request.UnitCostTotal != null)
                {
                    d.UnitCostTotal = request.UnitCostTotal;
                }
                if (request.ActivityId != null)
                {
                    d.ActivityId = request.ActivityId;
                }

                // Example: UnitCostTotal 50 and margin 1.2 give UnitSaleTotal 60. With no cost
                // total, the sale total is 0.
                d.UnitSaleTotal = ((d.UnitCostTotal ?? 0) * d.ProfitMargin);

                // Insert row
                id = await this.Db.InsertAsync(d, true);


                // Header totals - only if cost is inputted
                if (request.Unit != null && request.UnitCost != null)
                {
                    // Header totals are refreshed only in the case where UnitCostTotal was
                    // computed from Unit and UnitCost.
                    await this.ResolveAsync<PurchaseOrder>(new PurchaseOrderUpdateHeaderRequest { Id = request.PurchaseId }, "POST");
                }
            });

            // The line is read back by the identity that InsertAsync returned, so the caller gets
            // the stored row.
            return await this.Db.SingleByIdAsync<PurchaseOrderDetail>(id);
        }
        #endregion PUT

        #region ADD MISSING
        /// <summary>
        /// Adds one line for each active job type detail row of the purchase order's job type whose
        /// subject is not yet used by any of its lines. It then returns all lines of the purchase
        /// order.
        /// </summary>
        public async Task<List<PurchaseOrderDetail>> Put(PurchaseOrderDetailsAddMissingRequest request)
        {
            // Validate PO id, it must exist
            var po = await this.ResolveAsync<PurchaseOrder>(new PurchaseOrderRequest { Id = request.PurchaseId });
            if (po == null)
                throw this.MessageException(MessageEnum.ObjectDoesNotExit);


            // Retrieve all purchase order detail lines for given purchase order id
            var details = await this.Db.SelectAsync<PurchaseOrderDetail>(x => x.PurchaseId == request.PurchaseId);

            // Get all subjects from matching PO detail lines
            IEnumerable<string> subjects = details.Select(y => y.Subject);


            /***** Create new rows *****/
            // Retrieve all job type rows
            SqlExpression<JobTypeDetail> q = this.Db.From<JobTypeDetail>();
            // The subject filter below is added only when the purchase order already has lines.
            // With no lines, every active job type detail row is inserted.
            q.Where(x => x.JobTypeId == po.JobTypeId && x.Active == true);


            // Get all rows not found with subject (if any)
            if (subjects.Count() > 0)
                q.Where(x => !subjects.Contains(x.Subject));


            // Load all job type detail lines not found in PO detail
            List<JobTypeDetail> jobTypes = await this.Db.SelectAsync(q);


            // Create new PO det row based on job type detail
            foreach (JobTypeDetail d in jobTypes)
            {
                // Each new line takes its index number, subject and contents from the job type row
                // and keeps SysJobTypeDetailId as the link back to it. No cost values are set.
                await this.Db.InsertAsync(new PurchaseOrderDetail
                {
                    PurchaseId = request.PurchaseId,
                    IndexNumber = d.DetailIndex,
                    Subject = d.Subject,
                    Contents = d.Content,
                    ShowPacking = true,
                    ShowVendor = true,
                    SysJobTypeDetailId = d.Id
                });
            }


            /***** Return list of all PO Details *****/
            return await this.Get(new PurchaseOrderDetailsRequest { PurchaseId = request.PurchaseId });
        }
        #endregion ADD MISSING

        #region ADD DESCRIPTION
        /// <summary>
        /// Copies every JobDetailData row of the given detail into new lines of the purchase order,
        /// then returns all its lines. Index numbers come from SubjectNumber, so the copies are not
        /// placed after the existing lines.
        /// </summary>
        public async Task<List<PurchaseOrderDetail>> Put(PurchaseOrderDetailsAddDescriptionRequest request)
        {
            // A detail id of zero or below is refused before any lookup.
            if (request.DetailId <= 0)
                throw new WorkBookMessageException("Detail id must be set");

            /***** Error handling *****/
            // PO exists
            PurchaseOrder po = await this.ResolveAsync<PurchaseOrder>(new PurchaseOrderRequest { Id = request.PurchaseId });

            // Null check
            if (po == null)
                throw this.MessageException(MessageEnum.ObjectDoesNotExit);
            



            /***** Load descriptions *****/
            // Retrieve the description lines of the given detail
            List<JobDetailData> descriptions = await Db.SelectAsync<JobDetailData>(x => x.DetailId == request.DetailId);

            // Copy each description line to the purchase order
            foreach(JobDetailData d in descriptions)
            {
                var newItem = new PurchaseOrderDetail
                {
                    PurchaseId = request.PurchaseId,
                    Contents = d.Context,
                    IndexNumber = d.SubjectNumber,
                    Subject = d.SubjectText,
                    ShowVendor = d.DisplayLine,
                    ValueId = d.ValueId,
                    SysJobTypeDetailId = d.SysJobTypeDetailId
                };

                await this.Db.InsertAsync(newItem);
            }


            /***** Load all new rows to return *****/
            return await this.Get(new PurchaseOrderDetailsRequest { PurchaseId = request.PurchaseId });
        }
        #endregion ADD DESCRIPTION
    }
}
