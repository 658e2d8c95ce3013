using ServiceStack;
using System;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Patching;
using System.Threading.Tasks;
using WorkBook.Shared.ServiceModel.DTO.Settings.PostConfiguration;
// using WorkBook.Shared.ServiceModel.Responses.Settings.PostConfiguration; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.Settings.PostConfiguration;
using WorkBook.Shared.ServiceModel.DTO;
// using WorkBook.Settings.Logic.Logic.PostConfiguration; (namespace held by no part)
using System.Linq;
using WorkBook.Utility;
using System.Data;
// using WorkBook.Settings.Logic.Helpers; (namespace held by no part)
// using WorkBook.Settings.Logic.Helpers.PostConfiguration.PostingRule; (namespace held by no part)
using WorkBook.Shared.Constants;
// using WorkBook.Shared.Constants.DB.PostConfiguration; (namespace held by no part)
// using WorkBook.FinanceAdministration.BusinessLogic.Settings.Administration; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Exceptions;
// using WorkBook.Settings.Logic.Logic.Dimension; (namespace held by no part)
using ServiceStack.OrmLite;
using System.Data.Common;

namespace WorkBook.FinanceAdministration.Module.Services.PostConfiguration;


[ServiceStack.Authenticate]
public partial class PostSpecificationService : WorkBookService
{
   public async Task<PostSpecification> Patch(PostSpecificationPatchRequest request)
   {
      var patch = await this.PatchObject<PostSpecification>(_userSessionProvider, request.Patch);

      // Access is checked against the stored company, not the patched one, so a caller cannot move
      // a record into a company just by sending a new CompanyId.
      await CheckAccess(patch.Original.CompanyId, CompanyEmployeeAccess.AccessLevel);
      // CompanyId and TemporaryId must stay fixed; the uniqueness check below scopes numbers by
      // the original company.
      patch.CheckForDisallowedChanges(x=> new { x.CompanyId, x.TemporaryId});

      if (patch.Changed(x => x.Number))
      {
         if (string.IsNullOrEmpty(patch.Current.Number))
            throw new WorkBookMessageException(GetMessage(MessageEnum.PostNumberCantBeEmpty), MessageEnum.PostNumberCantBeEmpty);

         // Numbers are unique per company. This runs only when Number changed, so saving an
         // unchanged number never collides with its own row.
         var exists = await ServiceStackHacks.ExistsAsync(Db, Db.From<PostSpecification>().Where(x => x.Number == patch.Current.Number && x.CompanyId == patch.Original.CompanyId));
         if (exists)
            throw new WorkBookMessageException(GetMessage(MessageEnum.PostConfigurationAlreadyExists), MessageEnum.PostConfigurationAlreadyExists);
      }

      // Purchase, time and material methods take FinanceAccountUsage values, while the
      // adjustment-handling fields below take FinanceInvoicingAccountUsage. Each field is checked
      // only when the patch touches it.
      if (patch.Changed(x => x.PurchaseMethod))
         EnumValueCheck(WBEnumsEnum.FinanceAccountUsage, patch.Current.PurchaseMethod);
      if (patch.Changed(x => x.TimeMethod))
         EnumValueCheck(WBEnumsEnum.FinanceAccountUsage, patch.Current.TimeMethod);
      if (patch.Changed(x => x.MaterialMethod))
         EnumValueCheck(WBEnumsEnum.FinanceAccountUsage, patch.Current.MaterialMethod);
      if (patch.Changed(x => x.AdjustmentHandlingTime))
         EnumValueCheck(WBEnumsEnum.FinanceInvoicingAccountUsage, patch.Current.AdjustmentHandlingTime);
      if (patch.Changed(x => x.AdjustmentHandlingMaterial))
         EnumValueCheck(WBEnumsEnum.FinanceInvoicingAccountUsage, patch.Current.AdjustmentHandlingMaterial);
      if (patch.Changed(x => x.AdjustmentHandlingExternalExpense))
         EnumValueCheck(WBEnumsEnum.FinanceInvoicingAccountUsage, patch.Current.AdjustmentHandlingExternalExpense);
      if (patch.Changed(x => x.AdjustmentHandlingExternalExpenseCost))
         EnumValueCheck(WBEnumsEnum.FinanceInvoicingAccountUsage, patch.Current.AdjustmentHandlingExternalExpenseCost);
      if (patch.Changed(x => x.AdjustmentHandlingExtraDiscount))
         EnumValueCheck(WBEnumsEnum.FinanceInvoicingAccountUsage, patch.Current.AdjustmentHandlingExtraDiscount);

      // Every check above has to finish before this call, so a rejected field leaves the stored
      // row unchanged.
      return await patch.Execute(false);
   }

   /// <summary>
   /// Moved here from the left-out FennoRel copy of this service: a posted specification is saved as a patch of its members
   /// (through Patch above, with its checks). CreatePatchDictionary takes the posted DTO, as this version's other Post-as-patch
   /// handlers pass it (the FennoRel copy passes its Request).
   /// </summary>
   public async Task<PostSpecification> Post(PostSpecification request)
   {
      return await Patch(new PostSpecificationPatchRequest { Patch = CreatePatchDictionary(request) });
   }

   public async Task<FinancePostingConfigurationDimension> Post(FinancePostingConfigurationDimension request)
   {
      if (String.IsNullOrWhiteSpace(request.Title))
         throw MessageException(MessageEnum.TitleMissing);

      await CheckAccess(request.CompanyId, CompanyEmployeeAccess.AccessLevel);
      await checkPostSpec(request.FinancePostingConfigurationId, request.CompanyId);
      await checkDimensionNumber(request.DimensionNumber);
      // The value is validated against the dimension number just checked, so the order of these
      // two checks matters.
      await checkDimensionValue(request.DimensionNumber, null, request.DimensionDetailId, request.CompanyId);


      // The generated identity is written back into the request, which is then returned as the
      // stored entity.
      request.Id = (int)await Db.InsertAsync<FinancePostingConfigurationDimension>(request, selectIdentity:true); 
      return request;
   }
}
