using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Serialization;
using WorkBook.RestEngine.Shared;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Notifications;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;

namespace WorkBook.Jobs.Module.Services.Price;

/// <summary>
/// Service to manage the Activity line resources within the Price Quote module
/// </summary>
[Authenticate]
internal partial class JobPriceActivityService : WorkBookService
{
  /// <summary>
  /// Service to delete a resource line from an activity line
  /// </summary>
  /// <param name="request"></param>
  /// <exception cref="WorkBookServerException"></exception>
  public async Task Delete(JobPriceActivityResourceDeleteRequest request)
  {
    if (request.Id == 0)
      throw new WorkBookServerException("Invalid activity resource line id");

    var resourceRecord = await Db.SingleByIdAsync<JobPriceActivityResources>(request.Id);

    // A missing record is treated as already deleted, so repeated deletes do not fail.
    if (resourceRecord is null)
      return;

    var line = await Db.SingleByIdAsync<JobPriceActivity>(resourceRecord.ActivityId);

    await ResolveAsync(new CanEditJobPriceRequest() { Id = line.PriceId }, "GET");

    await CreateTransactionAsync(async () =>
    {
      // Recalculates before the delete, passing the line id to exclude. The totals then leave this
      // resource out even though its row still exists inside the transaction.
      await calculateActivityLine(resourceRecord.ActivityId, null, resourceRecord.Id);

      await Db.DeleteByIdAsync<JobPriceActivityResources>(resourceRecord.Id);

      var notification = new PriceActivityLineMultiResourceUpdateNotification()
      {
        Id = resourceRecord.Id,
        PriceId = line.PriceId,
        ActivityLineId = line.Id,
        Type = NotificationType.Delete
      };
      SendToChannel(notification);
    });
  }

  /// <summary>
  /// Service to update a resource line from an activity line
  /// </summary>
  /// <param name="request"></param>
  /// <returns></returns>
  /// <exception cref="WorkBookMessageException"></exception>
  public async Task<JobPriceActivityResources> Patch(JobPriceActivityResourcePatchRequest request)
  {
    ReuseConnection();

    if (request.Patch == null)
      throw MessageException(MessageEnum.ER_Job65032, []);

    var patchObject = await this.PatchObject<JobPriceActivityResources>(_userSessionProvider, request.Patch);
    var changes = patchObject.GetChangedFields();

    //Only if we are doing the changes to an actual activity...
    var PQActivity = await Get(new JobPriceActivityRequest() { Id = patchObject.Original.ActivityId });
    // The activity is loaded through the Get service rather than the table, so its permission
    // checks also apply here.
    if (PQActivity is null)
      throw MessageException(MessageEnum.ER_Job65946, []); //Invalid id price activity line

    //Get flags for changing hourly rate
    var PQ = await Db.SingleByIdAsync<JobPrice>(PQActivity.PriceId);

    await ResolveAsync(new CanEditJobPriceRequest() { Id = PQ.Id }, "GET");

    if (!PQ.AllowMultiResource)
      throw MessageException(MessageEnum.ER_Job65947, []); // The price quote allow multi-resource flag is set to false

    // These fields are rejected if present in the patch. The rates use the ResourceSaleCurrency
    // and ResourceCostCurrency fields instead, and a resource line may not move to another
    // activity.
    var notUpdatedFields = from patched in GetFieldNames<JobPriceActivityResources>(x => new { x.ResourceCost, x.ResourceSale, x.ActivityId })
                           join changed in changes on patched equals changed
                           select patched;

    if (notUpdatedFields.Any())
      throw new WorkBookMessageException($"{GetMessage(MessageEnum.ER_Job66366,[])}{Environment.NewLine}{notUpdatedFields.Join(", ")}", MessageEnum.ER_Job66366);

    var qCustomer = Db.From<Job>()
              .Join<Job, Company>((job, company) => job.CompanyId == company.Id)
              .Join<Job, CustomerProject>((job, customerProject) => job.ProjectId == customerProject.Id)
              .Join<CustomerProject, Customer>((customerProject, customer) => customerProject.ResourceId == customer.Id)
              .Join<Job, JobPrice>((job, price) => job.Id == price.JobId)
              .Where<JobPrice, Customer, Company>((price, cust, comp) => price.Id == PQActivity.PriceId && cust.PriceQuoteAllowChangeTimeSale && comp.QuoteAllowChangeTimeSale);

    // Editing the hourly rate needs both the customer flag and the company flag set.
    var priceAllowEditHourlyRate = await Db.ExistsAsync(qCustomer);

    // Price-list defaults are read for the new resource when ResourceId changes. They serve both
    // the rate defaults and the locked-rate check.
    var defaultPriceListValues = await Get(new JobPriceLineDetailRequest() { PriceId = PQActivity.PriceId, ActivityId = PQActivity.ActivityId, ResourceId = patchObject.Current.ResourceId });
    var descriptionText = "";
    if (changes.Contains(nameof(patchObject.Current.ResourceId)))
    {
      if (patchObject.Current.ResourceId == 0)
        throw new WorkBookServerException("Invalid activity resource line, resource id");

      var jobTeamCheck = await ResolveAsync(new JobTeamSpecificRequest() { JobId = PQ.JobId, ResourceId = patchObject.Current.ResourceId, OnlyActive = true, ResourceType = (int)ResourceTypeEnum.Engineer },
        "GET");
      if (jobTeamCheck is null)
        throw MessageException(MessageEnum.ER_Job66304, []); // The engineer is not part of this job's team

      // A resource may appear only once per activity line. The row's own id is excluded so
      // re-saving the same resource passes.
      if (await Db.ExistsAsync<JobPriceActivityResources>(jpar => jpar.ResourceId == patchObject.Current.ResourceId && jpar.ActivityId == patchObject.Current.ActivityId && jpar.Id != patchObject.Current.Id ))
        throw MessageException(MessageEnum.ER_Job65945, []); // This activity line does not allow multiple resource lines with the same resource

      var eActivityTextModification = GetSystemVariable<int>(SystemVariableEnum.TargetActivityTextModification);
      // Values 2 and 4 leave the activity text untouched. Values 0, 1 and 3 are handled below; any
      // other value leaves descriptionText empty, so nothing is written.
      if (eActivityTextModification != 4 && eActivityTextModification != 2)
      {
        var engineerResourceRecord = await Db.SingleByIdAsync<Resource>(patchObject.Current.ResourceId);
        switch (eActivityTextModification)
        {
          // Replace only fills an empty text and never overwrites existing text.
          case 0: //Replace
            if (PQActivity.ActivityText.IsNullOrEmpty())
            {
              descriptionText = $"{engineerResourceRecord.Name} @{engineerResourceRecord.Initials}";
            }
            break;
          case 1: // Append
          // Prepend builds the same string as Append, putting the engineer after the existing
          // text.
          case 3: // Prepend
            descriptionText = $"{(PQActivity.ActivityText != null? PQActivity.ActivityText + ", " : "")}{engineerResourceRecord.Name} @{engineerResourceRecord.Initials}";
            break;
        }

        if (descriptionText != "")
          PQActivity.ActivityText = descriptionText;
      }

      // A new resource takes the price-list rates unless the same patch sets them explicitly.
      if (!changes.Contains("ResourceSaleCurrency"))      
        patchObject.Current.ResourceSaleCurrency = defaultPriceListValues.HoursSaleCurrency;
      
      if (!changes.Contains("ResourceCostCurrency"))
        patchObject.Current.ResourceCostCurrency = defaultPriceListValues.HoursCostCurrency;
    }

    // When the quote's customer or company does not allow changing time sale, an explicit sale
    // rate must equal the price-list rate.
    if (!priceAllowEditHourlyRate && changes.Contains("ResourceSaleCurrency"))
    {
      if (patchObject.Current.ResourceSaleCurrency != defaultPriceListValues.HoursSaleCurrency)
        throw MessageException(MessageEnum.ER_Job65119, []);
    }

    //Calculate Quote Line totals
    await CreateTransactionAsync(async () =>
    {
      // The activity row is written only when the text changed. Otherwise calculateActivityLine's
      // own update is the only write.
      if (!string.IsNullOrWhiteSpace(descriptionText))
        await Db.UpdateAsync(PQActivity);
      
      // The activity is recalculated from patchObject.Current before the patch is written. The id
      // is excluded from the query so the stored row is not counted twice. Reversing these steps
      // would still work only because the row is excluded.
      await calculateActivityLine(patchObject.Original.ActivityId, patchObject.Current, patchObject.Original.Id);
      await patchObject.Execute(false);
    });

    var notification = new PriceActivityLineMultiResourceUpdateNotification()
    {
      Id = patchObject.Original.Id,
      PriceId = PQActivity.PriceId,
      ActivityLineId = patchObject.Original.ActivityId,
      Type = NotificationType.Update
    };
    SendToChannel(notification);

    return await Db.SingleByIdAsync<JobPriceActivityResources>(patchObject.Original.Id);
  }

  /// <summary>
  /// Service to recalculate the values of the activity line, after the line resources has been updated
  /// </summary>
  /// <param name="id"></param>
  /// <param name="resourceRecordId"></param>
  /// <returns></returns>
  /// <exception cref="WorkBookMessageException"></exception>
  private async Task calculateActivityLine(int id, JobPriceActivityResources resourceRecord, int? resourceRecordId)
  {
    //Resolving permissions
    var PQActivity = await Get(new JobPriceActivityRequest() { Id = id });
    if (PQActivity is null)
      throw MessageException(MessageEnum.ER_Job65946, []); //Invalid id price activity line

    //Get flags for changing hourly rate
    var PQ = await ResolveAsync<JobPrice>(new JobPriceRequest() { Id = PQActivity.PriceId }, "GET");
    if (PQ is null)
      throw MessageException(MessageEnum.TX_Job65898, []); // The price quote is missing

    await ResolveAsync(new CanEditJobPriceRequest() { Id = PQ.Id }, "GET");

    if (!PQ.AllowMultiResource)
      throw MessageException(MessageEnum.ER_Job65947, []); // The price quote allow multi-resource flag is set to false

    //Get engineer lines, excluding the current one
    var resourceLines = await Db.SelectAsync(Db.From<JobPriceActivityResources>().Where(jpar => jpar.ActivityId == id && jpar.Id != resourceRecordId));

    // Runs when other resource lines remain, when a replacement record is passed, or when a line
    // is being excluded. So deleting the last resource still resets Hours and both rates to zero
    // instead of leaving the old totals.
    if (resourceLines.Count() > 0 || resourceRecord is not null || resourceRecordId.HasValue)
    {
      var totalResourceHours = resourceLines.Sum(x => x.Hours) ?? 0;
      var totalResourceSaleAmount = resourceLines.Sum(x => x.Hours * x.ResourceSaleCurrency) ?? 0;
      var totalResourceCostAmount = resourceLines.Sum(x => x.Hours * x.ResourceCostCurrency) ?? 0;
      
      if (resourceRecord is not null)
      {
        totalResourceHours += resourceRecord.Hours ?? 0;
        totalResourceSaleAmount += ((resourceRecord.Hours ?? 0) * (resourceRecord.ResourceSaleCurrency ?? 0));
        totalResourceCostAmount += ((resourceRecord.Hours ?? 0) * (resourceRecord.ResourceCostCurrency ?? 0));
      }

      PQActivity.Hours = totalResourceHours;
      // The stored rate is an hours-weighted average. For example, 2h at 100 plus 3h at 50 gives
      // (200+150)/5 = 70. Zero hours gives a rate of 0 rather than dividing by zero.
      PQActivity.HoursSaleCurrency = totalResourceHours == 0 ? 0 : totalResourceSaleAmount / totalResourceHours;
      PQActivity.HoursCostCurrency = totalResourceHours == 0 ? 0 : totalResourceCostAmount / totalResourceHours;
    }

    // Contingency hours are billed at the averaged sale rate. For example, (5 + 1) * 70 = 420.
    var hoursTotalAmount = ((PQActivity.Hours ?? 0) + (PQActivity.ContingencyAmount ?? 0)) * (PQActivity.HoursSaleCurrency ?? 0);
    // ExternalUnitNumber counts as 1 when null, while the other factors count as 0. A missing unit
    // count still prices one unit.
    var materialsTotalAmount = (PQActivity.MaterialSaleCurrency ?? 0) + ((PQActivity.ExternalProfit ?? 0) * (PQActivity.ExternalCostCurrency ?? 0) * (PQActivity.ExternalUnitNumber ?? 1));
    var extraAmount = (PQActivity.ExtraSaleCurrency ?? 0);
    var discountAmount = (PQActivity.DiscountCurrency ?? 0);

    // The discount is added, not subtracted, so a reduction must be stored as a negative amount.
    PQActivity.AmountNetCurrency = hoursTotalAmount + materialsTotalAmount + extraAmount + discountAmount;

    //Cut decimal columns
    if (PQActivity.Hours.HasValue)
      PQActivity.Hours = decimal.Round(PQActivity.Hours.Value, 16);
    if (PQActivity.HoursSaleCurrency.HasValue)
      PQActivity.HoursSaleCurrency = decimal.Round(PQActivity.HoursSaleCurrency.Value, 2);
    if (PQActivity.HoursCostCurrency.HasValue)
      PQActivity.HoursCostCurrency = decimal.Round(PQActivity.HoursCostCurrency.Value, 2);

    await Db.UpdateAsync(PQActivity);
  }

  /// <summary>
  /// Method to update the sale and cost rates of the resource lines in the price quote activity lines
  /// with the price list values and to recalculate the affected activity lines
  /// </summary>
  /// <param name="priceId">Id of the price quote to recalculate.</param>
  /// <param name="specifiedLineId">[Optional] If specified, the resource line read and update will only be performed in the specified activity line</param>
  /// <returns></returns>
  /// <exception cref="WorkBookServerException"></exception>
  private async Task adjustActivityLineResourcesToPricelist(int priceId, int? specifiedLineId = null)
  {
    ReuseConnection();

    if (!(await Db.ExistsAsync<JobPrice>(jp => jp.Id == priceId && jp.AllowMultiResource == true)))
      throw new WorkBookServerException("The price quote was not found or is not multiline resource enabled");

    var q = Db.From<JobPriceActivity>().Where(jpa => jpa.PriceId == priceId);
    // This narrows the query to one activity line, which must also belong to priceId.
    if (specifiedLineId.HasValue)
      q.Where(jpa => jpa.Id == specifiedLineId.Value);

    var activityLines = await Db.SelectAsync(q);

    if (activityLines.Count() == 0)
      return; //no lines to read instead do not proceed

    // All lines are updated in one transaction, so a failure on any resource leaves the whole
    // quote unchanged.
    await CreateTransactionAsync(async () =>
    {
      for (int i = 0; i < activityLines.Count(); i++)
      {
        // Every resource row on the line is re-priced from the price list. This overwrites any
        // rates entered by hand.
        var linesResources = await Db.SelectAsync(Db.From<JobPriceActivityResources>().Where(jpar => jpar.ActivityId == activityLines[i].Id));

        for(int j = 0; j < linesResources.Count(); j++)
        {
          var newCostResource = await Get(new JobPriceLineDetailRequest() { PriceId = activityLines[i].PriceId, ActivityId = activityLines[i].ActivityId, ResourceId = linesResources[j].ResourceId });

          linesResources[j].ResourceSaleCurrency = newCostResource.HoursSaleCurrency;
          linesResources[j].ResourceCostCurrency = newCostResource.HoursCostCurrency;

          await Db.UpdateAsync(linesResources[j]);
        }

        // Lines with no resources are not recalculated, so their hours and rates stay as stored.
        if (linesResources.Count() > 0)
          await calculateActivityLine(activityLines[i].Id, null, null);
      }
    });
  }
}
