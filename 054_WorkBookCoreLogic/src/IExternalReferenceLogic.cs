/*
 * Contract for validating external reference setups, checking keys against a setup's regex,
 * checking internal ids against the referenced entity type, and looking up setups.
 */
using WorkBook.Shared.ServiceModel.DTO.ExternalReference;

namespace WorkBook.Core.Logic;

public interface IExternalReferenceLogic
{
	Task ValidateExternalReferenceSetup(ExternalReferenceSetup setup);
	Task ValidateExternalKeyWithRegex(string externalKey, int externalReferenceSetupId);
	Task ValidateExternalKeyWithRegexForSetup(string externalKey, int externalReferenceSetupId);
	Task<bool> IsInternalIdValid(int internalId, int externalReferenceSetupId);

	Task<ExternalReferenceSetup> GetExternalReferenceSetup(int externalReferenceSetupId);
}
