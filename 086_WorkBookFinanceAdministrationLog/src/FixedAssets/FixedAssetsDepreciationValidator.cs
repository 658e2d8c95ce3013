/*
 * Checks fixed assets and their groups before depreciation. Each failed rule throws a
 * WorkBookMessageException, so the caller stops at the first problem found.
 */
using WorkBook.FinanceAdministration.DataAccess.Repositories.FixedAssets;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets
{
	public class FixedAssetsDepreciationValidator
	{
		private readonly IMessageProvider _messageProvider;
		private readonly IFixedAssetRepository _assetRepository;

		public FixedAssetsDepreciationValidator(IMessageProvider messageProvider, IFixedAssetRepository assetRepository)
		{
			_messageProvider = messageProvider;
			_assetRepository = assetRepository;
		}

		public async Task Validate()
		{
			await Task.CompletedTask;
		}

		/// <summary>
		/// Each asset's AssetGroupId must be a key in assetGroups. The two account checks scan
		/// every group in the dictionary, including groups no asset uses, so one group without a
		/// depreciation expense or accumulated depreciation account fails the whole call. An empty
		/// assets list passes without any group being checked.
		/// </summary>
		internal void ValidateAssetGroups(List<FixedAsset> assets, Dictionary<int, FixedAssetsGroup> assetGroups)
		{
			foreach (var asset in assets)
			{
				if (!assetGroups.TryGetValue(asset.AssetGroupId, out var group))
				{
					throw new WorkBookMessageException("Missing asset group id");
				}

				if (assetGroups.Values.Any(x => !x.DepreciationExpenseAccountId.HasValue))
				{
					throw new WorkBookMessageException("One or more assets groups do not have DepreciationExpenseAccountId set");
				}

				if (assetGroups.Values.Any(x => !x.AccumulatedDepreciationAccountId.HasValue))
				{
					throw new WorkBookMessageException("One or more assets groups do not have AccumulatedDepreciationAccountId set");
				}
			}
		}

		/// <summary>
		/// Only the counts are compared. Ids [1, 2] with two assets found pass; a duplicated id
		/// such as [5, 5] with one asset found fails. The company check then rejects any asset that
		/// belongs to another company.
		/// </summary>
		internal void ValidateAssets(int companyId, List<int> assetIds, List<FixedAsset> assets)
		{
			if (assets.Count != assetIds.Count)
			{
				throw new WorkBookMessageException("Not all assets found for depreciation.");
			}

			if (assets.Any(x => x.CompanyId != companyId))
			{
				throw new WorkBookMessageException("Not all assets belong to the company");
			}
		}
	}
}
