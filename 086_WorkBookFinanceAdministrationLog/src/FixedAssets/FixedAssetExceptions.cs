using System;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets
{
    /// <summary>
    /// Thrown for a tag clash on a fixed asset. It takes no arguments, so the message does not say
    /// which tag or asset clashed; callers that need that detail must log it before throwing.
    /// </summary>
    public class FixedAssetWithTheSameTagAlreadyExistsException : WorkBookMessageException
    {
        public FixedAssetWithTheSameTagAlreadyExistsException()
            : base(new TranslatableMessage(MessageEnum.FixedAssetWithTheSameTagAlreadyExists))
        {
        }
    }

    /// <summary>
    /// Signals that a disposed asset was passed to an operation. The message code is fixed, so
    /// every operation that rejects a disposed asset shows the same text.
    /// </summary>
    public class DisposedFixedAssetCannotBeProcessedException : WorkBookMessageException
    {
        /// <summary>
        /// Carries only the message code. Both this type and AssetHasBeenDisposedException describe
        /// a disposed asset but use different codes, so the wording users see depends on which one
        /// the caller throws.
        /// </summary>
        public DisposedFixedAssetCannotBeProcessedException()
            : base(new TranslatableMessage(MessageEnum.DisposedFixedAssetCannotBeProcessed))
        {
        }
    }

    /// <summary>
    /// Raised when disposal proceeds exceed the amount on the related invoice line. Neither amount
    /// is passed in, so the message cannot quote the figures.
    /// </summary>
    public class DisposalProceedsExceedInvoiceLineAmountException : WorkBookMessageException
    {
        public DisposalProceedsExceedInvoiceLineAmountException()
            : base(new TranslatableMessage(MessageEnum.DisposalProceedsExceedInvoiceLineAmount))
        {
        }
    }

    /// <summary>
    /// Signals that the sales invoice lines needed for a disposal could not be found.
    /// </summary>
    public class SalesInvoiceLinesNotFoundException : WorkBookMessageException
    {
        public SalesInvoiceLinesNotFoundException()
            : base(new TranslatableMessage(MessageEnum.SalesInvoiceLinesNotFound))
        {
        }
    }

    /// <summary>
    /// Raised when a disposal request comes with no proceeds at all. A request with proceeds that
    /// are too high is reported by DisposalProceedsExceedInvoiceLineAmountException instead.
    /// </summary>
    public class NoDisposalProceedsProvidedException : WorkBookMessageException
    {
        public NoDisposalProceedsProvidedException()
            : base(new TranslatableMessage(MessageEnum.NoDisposalProceedsProvided))
        {
        }
    }
    /// <summary>
    /// Signals that the invoice given for a disposal is rejected. It carries no detail about why.
    /// </summary>
    public class InvalidInvoiceForDisposalException : WorkBookMessageException
    {
        public InvalidInvoiceForDisposalException()
            : base(new TranslatableMessage(MessageEnum.InvalidInvoiceForDisposal))
        {
        }
    }
    /// <summary>
    /// The only error in this file that adds a value to its message. The group name is passed to
    /// TranslatableMessage with the code, so the translated text can say which asset group has
    /// incomplete accounts.
    /// </summary>
    public class AssetGroupIncompleteAccountsException : WorkBookMessageException
    {
        /// <summary>
        /// groupName is given to the message as it is. This constructor does not check it for null
        /// or empty, so the text shown is only as good as the name the caller passes.
        /// </summary>
        public AssetGroupIncompleteAccountsException(string groupName)
            : base(new TranslatableMessage(MessageEnum.AssetGroupIncompleteAccounts, groupName))
        {
        }
    }

    /// <summary>
    /// Exception thrown when attempting to capitalize assets from an invoice that is not posted
    /// </summary>
    public class SalesInvoiceNotPostedException : WorkBookMessageException
    {
        /// <summary>
        /// The message code is named for a purchase invoice while the type is named for a sales
        /// invoice. Callers and tests should look for this code, not one matching the type name.
        /// </summary>
        public SalesInvoiceNotPostedException()
            : base(new TranslatableMessage(MessageEnum.PurchaseInvoiceNotPostedForCapitalization))
        {
        }
    }

    /// <summary>
    /// Exception thrown when no assets are specified for capitalization
    /// </summary>
    public class NoAssetsSpecifiedForCapitalizationException : WorkBookMessageException
    {
        public NoAssetsSpecifiedForCapitalizationException()
            : base(new TranslatableMessage(MessageEnum.NoAssetsSpecifiedForCapitalization))
        {
        }
    }

    /// <summary>
    /// Exception thrown when no transactions are specified for capitalization
    /// </summary>
    public class NoTransactionsSpecifiedForCapitalizationException : WorkBookMessageException
    {
        public NoTransactionsSpecifiedForCapitalizationException()
            : base(new TranslatableMessage(MessageEnum.NoTransactionsSpecifiedForCapitalization))
        {
        }
    }

    /// <summary>
    /// Exception thrown when multiple assets are specified with multiple transactions
    /// </summary>
    public class MultipleAssetsAndTransactionsNotAllowedException : WorkBookMessageException
    {
        /// <summary>
        /// This rule allows one asset with many transactions, or many assets with one transaction,
        /// but not many of both at once.
        /// </summary>
        public MultipleAssetsAndTransactionsNotAllowedException()
            : base(new TranslatableMessage(MessageEnum.MultipleAssetsAndTransactionsNotAllowed))
        {
        }
    }

    /// <summary>
    /// Exception thrown when transactions for capitalization are not found
    /// </summary>
    public class CapitalizationTransactionsNotFoundException : WorkBookMessageException
    {
        public CapitalizationTransactionsNotFoundException()
            : base(new TranslatableMessage(MessageEnum.CapitalizationTransactionsNotFound))
        {
        }
    }

    /// <summary>
    /// Exception thrown when assets do not belong to the specified company
    /// </summary>
    public class AssetsNotBelongToCompanyException : WorkBookMessageException
    {
        public AssetsNotBelongToCompanyException()
            : base(new TranslatableMessage(MessageEnum.AssetsNotBelongToCompany))
        {
        }
    }

    /// <summary>
    /// Exception thrown when a transaction amount is invalid
    /// </summary>
    public class InvalidTransactionAmountException : WorkBookMessageException
    {
        public InvalidTransactionAmountException()
            : base(new TranslatableMessage(MessageEnum.InvalidTransactionAmount))
        {
        }
    }

    /// <summary>
    /// Exception thrown when an allocation amount is required but missing
    /// </summary>
    public class AllocationAmountRequiredException : WorkBookMessageException
    {
        public AllocationAmountRequiredException()
            : base(new TranslatableMessage(MessageEnum.AllocationAmountRequired))
        {
        }
    }

    /// <summary>
    /// Exception thrown when allocation exceeds the available amount
    /// </summary>
    public class AllocationExceedsAvailableAmountException : WorkBookMessageException
    {
        /// <summary>
        /// Differs from AllocationAmountRequiredException: that one is for a missing amount, this
        /// one for an amount that is present but too large.
        /// </summary>
        public AllocationExceedsAvailableAmountException()
            : base(new TranslatableMessage(MessageEnum.AllocationExceedsAvailableAmount))
        {
        }
    }

    /// <summary>
    /// Exception thrown when capitalization date is invalid
    /// </summary>
    public class InvalidCapitalizationDateException : WorkBookMessageException
    {
        public InvalidCapitalizationDateException()
            : base(new TranslatableMessage(MessageEnum.InvalidCapitalizationDate))
        {
        }
    }

    /// <summary>
    /// Exception thrown when capitalization date falls outside an open finance period
    /// </summary>
    public class CapitalizationDateOutsideOpenPeriodException : WorkBookMessageException
    {
        /// <summary>
        /// Differs from NoOpenFinancePeriodsException: this one applies when open periods exist but
        /// the date is outside them.
        /// </summary>
        public CapitalizationDateOutsideOpenPeriodException()
            : base(new TranslatableMessage(MessageEnum.CapitalizationDateOutsideOpenPeriod))
        {
        }
    }

    /// <summary>
    /// Exception thrown when no open financial periods exist
    /// </summary>
    public class NoOpenFinancePeriodsException : WorkBookMessageException
    {
        public NoOpenFinancePeriodsException()
            : base(new TranslatableMessage(MessageEnum.NoOpenFinancePeriods))
        {
        }
    }

    /// <summary>
    /// Exception thrown when capitalization would result in a non-positive asset cost
    /// </summary>
    public class CapitalizationWouldResultInNonPositiveAssetCostException : WorkBookMessageException
    {
        /// <summary>
        /// Covers a result of zero as well as below zero, so a capitalization that brings cost to
        /// exactly zero is also rejected.
        /// </summary>
        public CapitalizationWouldResultInNonPositiveAssetCostException()
            : base(new TranslatableMessage(MessageEnum.CapitalizationWouldResultInNonPositiveAssetCost))
        {
        }
    }

    /// <summary>
    /// Exception thrown when an asset value would be negative
    /// </summary>
    public class NegativeAssetValueException : WorkBookMessageException
    {
        public NegativeAssetValueException()
            : base(new TranslatableMessage(MessageEnum.NegativeAssetValue))
        {
        }
    }

    /// <summary>
    /// Exception thrown when expected value changes are missing for an asset
    /// </summary>
    public class MissingAssetValueChangesException : WorkBookMessageException
    {
        public MissingAssetValueChangesException()
            : base(new TranslatableMessage(MessageEnum.MissingAssetValueChanges))
        {
        }
    }

    /// <summary>
    /// Exception thrown when the assets have no book values
    /// </summary>
    public class AssetsHaveNoBookValuesException : WorkBookMessageException
    {
        public AssetsHaveNoBookValuesException()
            : base(new TranslatableMessage(MessageEnum.AssetsHaveNoBookValues))
        {
        }
    }

    /// <summary>
    /// Exception thrown when specified assets are not found
    /// </summary>
    public class SomeAssetsNotFoundException : WorkBookMessageException
    {
        public SomeAssetsNotFoundException()
            : base(new TranslatableMessage(MessageEnum.SomeAssetsNotFound))
        {
        }
    }

    /// <summary>
    /// Exception thrown when assets belong to different companies
    /// </summary>
    public class AssetsBelongToDifferentCompaniesException : WorkBookMessageException
    {
        public AssetsBelongToDifferentCompaniesException()
            : base(new TranslatableMessage(MessageEnum.AssetsBelongToDifferentCompanies))
        {
        }
    }

    /// <summary>
    /// Exception thrown when asset group ID is missing
    /// </summary>
    public class MissingAssetGroupIdException : WorkBookMessageException
    {
        public MissingAssetGroupIdException()
            : base(new TranslatableMessage(MessageEnum.MissingAssetGroupId))
        {
        }
    }

    /// <summary>
    /// Exception thrown when depreciation expense account is missing
    /// </summary>
    public class MissingDepreciationExpenseAccountException : WorkBookMessageException
    {
        public MissingDepreciationExpenseAccountException()
            : base(new TranslatableMessage(MessageEnum.MissingDepreciationExpenseAccount))
        {
        }
    }

    /// <summary>
    /// Exception thrown when accumulated depreciation account is missing
    /// </summary>
    public class MissingAccumulatedDepreciationAccountException : WorkBookMessageException
    {
        public MissingAccumulatedDepreciationAccountException()
            : base(new TranslatableMessage(MessageEnum.MissingAccumulatedDepreciationAccount))
        {
        }
    }

    /// <summary>
    /// Exception thrown when assets are not found for depreciation calculation
    /// </summary>
    public class AssetsNotFoundForDepreciationException : WorkBookMessageException
    {
        public AssetsNotFoundForDepreciationException()
            : base(new TranslatableMessage(MessageEnum.AssetsNotFoundForDepreciation))
        {
        }
    }

    /// <summary>
    /// Exception thrown when depreciation assets do not belong to the specified company
    /// </summary>
    public class DepreciationAssetsNotBelongToCompanyException : WorkBookMessageException
    {
        public DepreciationAssetsNotBelongToCompanyException()
            : base(new TranslatableMessage(MessageEnum.DepreciationAssetsNotBelongToCompany))
        {
        }
    }

    /// <summary>
    /// Exception thrown when group ID is invalid or not found
    /// </summary>
    public class InvalidGroupIdException : WorkBookMessageException
    {
        public InvalidGroupIdException()
            : base(new TranslatableMessage(MessageEnum.InvalidGroupId))
        {
        }
    }

    /// <summary>
    /// Exception thrown when attempting to remove a group that is assigned to assets
    /// </summary>
    public class CannotRemoveGroupAssignedToAssetException : WorkBookMessageException
    {
        public CannotRemoveGroupAssignedToAssetException()
            : base(new TranslatableMessage(MessageEnum.CannotRemoveGroupAssignedToAsset))
        {
        }
    }

    /// <summary>
    /// Exception thrown when attempting to capitalize with unsupported reference type
    /// </summary>
    public class UnsupportedReferenceTypeForCapitalizationException : WorkBookMessageException
    {
        public UnsupportedReferenceTypeForCapitalizationException()
            : base(new TranslatableMessage(MessageEnum.UnsupportedReferenceTypeForCapitalization))
        {
        }
    }

    /// <summary>
    /// Exception thrown when the asset has been disposed
    /// </summary>
    public class AssetHasBeenDisposedException : WorkBookMessageException
    {
        public AssetHasBeenDisposedException()
            : base(new TranslatableMessage(MessageEnum.AssetHasBeenDisposed))
        {
        }
    }

    /// <summary>
    /// Exception thrown when asset is not capitalized
    /// </summary>
    public class AssetNotCapitalizedException : WorkBookMessageException
    {
        public AssetNotCapitalizedException()
            : base(new TranslatableMessage(MessageEnum.AssetNotCapitalized))
        {
        }
    }

    /// <summary>
    /// Exception thrown when the asset already has capitalization and depreciation
    /// </summary>
    public class AssetAlreadyCapitalizedAndDepreciatedException : WorkBookMessageException
    {
        public AssetAlreadyCapitalizedAndDepreciatedException()
            : base(new TranslatableMessage(MessageEnum.AssetAlreadyCapitalizedAndDepreciated))
        {
        }
    }

    /// <summary>
    /// Exception thrown when an asset can only be capitalized individually
    /// </summary>
    public class AssetCanOnlyBeCapitalizedIndividuallyException : WorkBookMessageException
    {
        public AssetCanOnlyBeCapitalizedIndividuallyException()
            : base(new TranslatableMessage(MessageEnum.AssetCanOnlyBeCapitalizedIndividually))
        {
        }
    }

    /// <summary>
    /// Exception thrown when asset group is missing its asset account
    /// </summary>
    public class AssetGroupMissingAssetAccountException : WorkBookMessageException
    {
        public AssetGroupMissingAssetAccountException()
            : base(new TranslatableMessage(MessageEnum.AssetGroupMissingAssetAccount))
        {
        }
    }

    /// <summary>
    /// Exception thrown when depreciation percentage is out of valid range
    /// </summary>
    public class DepreciationPercentageOutOfRangeException : WorkBookMessageException
    {
        public DepreciationPercentageOutOfRangeException()
            : base(new TranslatableMessage(MessageEnum.DepreciationPercentageOutOfRange))
        {
        }
    }

    /// <summary>
    /// Exception thrown when useful life months are not greater than zero
    /// </summary>
    public class UsefulLifeMonthsMustBePositiveException : WorkBookMessageException
    {
        public UsefulLifeMonthsMustBePositiveException()
            : base(new TranslatableMessage(MessageEnum.UsefulLifeMonthsMustBePositive))
        {
        }
    }

    /// <summary>
    /// Exception thrown when the depreciation method is invalid
    /// </summary>
    public class InvalidDepreciationMethodException : WorkBookMessageException
    {
        public InvalidDepreciationMethodException()
            : base(new TranslatableMessage(MessageEnum.InvalidDepreciationMethod))
        {
        }
    }

    /// <summary>
    /// Exception thrown when attempting to change DepreciationMethod on group with assigned assets
    /// </summary>
    public class CannotChangeDepreciationMethodWhenAssetsAssignedException : WorkBookMessageException
    {
        /// <summary>
        /// This and the next two types guard the depreciation settings of a group once assets are
        /// assigned to it. Each setting has its own code, so the user is told which field cannot
        /// change.
        /// </summary>
        public CannotChangeDepreciationMethodWhenAssetsAssignedException()
            : base(new TranslatableMessage(MessageEnum.CannotChangeDepreciationMethodWhenAssetsAssigned))
        {
        }
    }

    /// <summary>
    /// Exception thrown when attempting to change UsefulLifeMonths on group with assigned assets
    /// </summary>
    public class CannotChangeUsefulLifeMonthsWhenAssetsAssignedException : WorkBookMessageException
    {
        public CannotChangeUsefulLifeMonthsWhenAssetsAssignedException()
            : base(new TranslatableMessage(MessageEnum.CannotChangeUsefulLifeMonthsWhenAssetsAssigned))
        {
        }
    }

    /// <summary>
    /// Exception thrown when attempting to change DepreciationPercentage on group with assigned assets
    /// </summary>
    public class CannotChangeDepreciationPercentageWhenAssetsAssignedException : WorkBookMessageException
    {
        public CannotChangeDepreciationPercentageWhenAssetsAssignedException()
            : base(new TranslatableMessage(MessageEnum.CannotChangeDepreciationPercentageWhenAssetsAssigned))
        {
        }
    }

    /// <summary>
    /// Exception thrown when UsefulLifeMonths is required but missing
    /// </summary>
    public class UsefulLifeMonthsRequiredException : WorkBookMessageException
    {
        /// <summary>
        /// The Required and NotAllowed pairs for UsefulLifeMonths and DepreciationPercentage let
        /// the validation say both that a field is missing and that a field must not be sent. Which
        /// field applies depends on the depreciation method chosen.
        /// </summary>
        public UsefulLifeMonthsRequiredException()
            : base(new TranslatableMessage(MessageEnum.UsefulLifeMonthsRequired))
        {
        }
    }

    /// <summary>
    /// Exception thrown when UsefulLifeMonths is supplied but not allowed
    /// </summary>
    public class UsefulLifeMonthsNotAllowedException : WorkBookMessageException
    {
        public UsefulLifeMonthsNotAllowedException()
            : base(new TranslatableMessage(MessageEnum.UsefulLifeMonthsNotAllowed))
        {
        }
    }

    /// <summary>
    /// Exception thrown when DepreciationPercentage is required but missing
    /// </summary>
    public class DepreciationPercentageRequiredException : WorkBookMessageException
    {
        public DepreciationPercentageRequiredException()
            : base(new TranslatableMessage(MessageEnum.DepreciationPercentageRequired))
        {
        }
    }

    /// <summary>
    /// Exception thrown when DepreciationPercentage is supplied but not allowed
    /// </summary>
    public class DepreciationPercentageNotAllowedException : WorkBookMessageException
    {
        public DepreciationPercentageNotAllowedException()
            : base(new TranslatableMessage(MessageEnum.DepreciationPercentageNotAllowed))
        {
        }
    }

    /// <summary>
    /// Exception thrown when attempting to create or update a group with empty name
    /// </summary>
    public class GroupNameCannotBeEmptyException : WorkBookMessageException
    {
        /// <summary>
        /// Uses the shared NameCannotBeEmpty code, the same one AssetNameCannotBeEmptyException
        /// uses. Users therefore see the same text for an empty group name and an empty asset name.
        /// </summary>
        public GroupNameCannotBeEmptyException()
            : base(new TranslatableMessage(MessageEnum.NameCannotBeEmpty))
        {
        }
    }

    /// <summary>
    /// Exception thrown when a group with the same name already exists
    /// </summary>
    public class GroupWithSameNameAlreadyExistsException : WorkBookMessageException
    {
        public GroupWithSameNameAlreadyExistsException()
            : base(new TranslatableMessage(MessageEnum.GroupWithSameNameAlreadyExists))
        {
        }
    }

    /// <summary>
    /// Exception thrown when attempting to use a finance account that does not exist
    /// </summary>
    public class FinanceAccountDoesNotExistException : WorkBookMessageException
    {
        /// <summary>
        /// The message codes from here to FinanceAccountMustBeAutomaticException are general
        /// account codes, not codes specific to fixed assets. Their wording is shared with the rest
        /// of the finance module, and AccountDoesNotExistAcc1 is used as it stands.
        /// </summary>
        public FinanceAccountDoesNotExistException()
            : base(new TranslatableMessage(MessageEnum.AccountDoesNotExistAcc1))
        {
        }
    }

    /// <summary>
    /// Exception thrown when attempting to use a finance account that belongs to another company
    /// </summary>
    public class FinanceAccountBelongsToAnotherCompanyException : WorkBookMessageException
    {
        public FinanceAccountBelongsToAnotherCompanyException()
            : base(new TranslatableMessage(MessageEnum.AccountBelongsToAnotherCompany))
        {
        }
    }

    /// <summary>
    /// Exception thrown when attempting to use a blocked finance account
    /// </summary>
    public class FinanceAccountIsBlockedException : WorkBookMessageException
    {
        public FinanceAccountIsBlockedException()
            : base(new TranslatableMessage(MessageEnum.AccountIsBlocked))
        {
        }
    }

    /// <summary>
    /// Exception thrown when finance account must be an operating account
    /// </summary>
    public class FinanceAccountMustBeOperatingAccountException : WorkBookMessageException
    {
        public FinanceAccountMustBeOperatingAccountException()
            : base(new TranslatableMessage(MessageEnum.AccountMustBeOperatingAccount))
        {
        }
    }

    /// <summary>
    /// Exception thrown when finance account must be a balance sheet account
    /// </summary>
    public class FinanceAccountMustBeBalanceSheetAccountException : WorkBookMessageException
    {
        public FinanceAccountMustBeBalanceSheetAccountException()
            : base(new TranslatableMessage(MessageEnum.AccountMustBeBalanceSheetAccount))
        {
        }
    }

    /// <summary>
    /// Exception thrown when finance account must be automatic
    /// </summary>
    public class FinanceAccountMustBeAutomaticException : WorkBookMessageException
    {
        public FinanceAccountMustBeAutomaticException()
            : base(new TranslatableMessage(MessageEnum.AccountMustBeAutomatic))
        {
        }
    }

    /// <summary>
    /// Exception thrown when finance account cannot be used for asset group
    /// </summary>
    public class AssetGroupFinanceAccountCannotBeUsedException : WorkBookMessageException
    {
        /// <summary>
        /// A catch-all for accounts that fail the asset group check. The more specific account
        /// errors above give the user a precise reason.
        /// </summary>
        public AssetGroupFinanceAccountCannotBeUsedException()
            : base(new TranslatableMessage(MessageEnum.AssetGroupFinanceAccountCannotBeUsed))
        {
        }
    }

    /// <summary>
    /// Exception thrown when fixed asset is not found
    /// </summary>
    public class FixedAssetNotFoundException : WorkBookMessageException
    {
        public FixedAssetNotFoundException()
            : base(new TranslatableMessage(MessageEnum.FixedAssetNotFound))
        {
        }
    }

    /// <summary>
    /// Exception thrown when quantity must be positive
    /// </summary>
    public class QuantityMustBePositiveException : WorkBookMessageException
    {
        public QuantityMustBePositiveException()
            : base(new TranslatableMessage(MessageEnum.QuantityMustBePositive))
        {
        }
    }

    /// <summary>
    /// Exception thrown when attempting to delete an asset that has been posted
    /// </summary>
    public class CannotDeletePostedAssetException : WorkBookMessageException
    {
        public CannotDeletePostedAssetException()
            : base(new TranslatableMessage(MessageEnum.CannotDeletePostedAsset))
        {
        }
    }

    /// <summary>
    /// Exception thrown when CompanyId is missing
    /// </summary>
    public class MissingCompanyIdException : WorkBookMessageException
    {
        public MissingCompanyIdException()
            : base(new TranslatableMessage(MessageEnum.CompanyIdMissing))
        {
        }
    }

    /// <summary>
    /// Exception thrown when the asset name is empty
    /// </summary>
    public class AssetNameCannotBeEmptyException : WorkBookMessageException
    {
        /// <summary>
        /// Uses the same NameCannotBeEmpty code as GroupNameCannotBeEmptyException, so catching by
        /// message code cannot tell the two apart. Catch by exception type instead.
        /// </summary>
        public AssetNameCannotBeEmptyException()
            : base(new TranslatableMessage(MessageEnum.NameCannotBeEmpty))
        {
        }
    }

    /// <summary>
    /// Exception thrown when the asset group is not specified
    /// </summary>
    public class AssetGroupMustBeSpecifiedException : WorkBookMessageException
    {
        public AssetGroupMustBeSpecifiedException()
            : base(new TranslatableMessage(MessageEnum.AssetGroupMustBeSpecified))
        {
        }
    }

    /// <summary>
    /// Exception thrown when AssetTag is provided in batch creation
    /// </summary>
    public class AssetTagNotAllowedInBatchCreationException : WorkBookMessageException
    {
        /// <summary>
        /// Tags are rejected in batch creation. A shared tag across the batch would clash with
        /// FixedAssetWithTheSameTagAlreadyExistsException.
        /// </summary>
        public AssetTagNotAllowedInBatchCreationException()
            : base(new TranslatableMessage(MessageEnum.AssetTagNotAllowedInBatchCreation))
        {
        }
    }

    /// <summary>
    /// Exception thrown when AssetGroupId is invalid or not found
    /// </summary>
    public class InvalidAssetGroupIdException : WorkBookMessageException
    {
        /// <summary>
        /// Differs from InvalidGroupIdException by message code. Asset validation and group
        /// management report a bad group id with different texts.
        /// </summary>
        public InvalidAssetGroupIdException()
            : base(new TranslatableMessage(MessageEnum.InvalidAssetGroupId))
        {
        }
    }

    /// <summary>
    /// Exception thrown when AssetGroup belongs to another company
    /// </summary>
    public class AssetGroupBelongsToAnotherCompanyException : WorkBookMessageException
    {
        public AssetGroupBelongsToAnotherCompanyException()
            : base(new TranslatableMessage(MessageEnum.AssetGroupBelongsToAnotherCompany))
        {
        }
    }

    /// <summary>
    /// Exception thrown when attempting to change AssetGroup of a posted asset
    /// </summary>
    public class CannotChangeGroupForPostedAssetException : WorkBookMessageException
    {
        /// <summary>
        /// Together with CannotDeletePostedAssetException, this type marks a posted asset's group
        /// and its existence as fixed once the asset is posted.
        /// </summary>
        public CannotChangeGroupForPostedAssetException()
            : base(new TranslatableMessage(MessageEnum.CannotChangeGroupForPostedAsset))
        {
        }
    }

    /// <summary>
    /// Exception thrown when suspense account configuration is missing
    /// </summary>
    public class MissingSuspenseAccountConfigurationException : WorkBookMessageException
    {
        public MissingSuspenseAccountConfigurationException()
            : base(new TranslatableMessage(MessageEnum.MissingSuspenseAccountConfiguration))
        {
        }
    }

    /// <summary>
    /// Exception thrown when no journal type for fixed assets is selected
    /// </summary>
    public class NoJournalTypeForFixedAssetsSelectedException : WorkBookMessageException
    {
        /// <summary>
        /// This type and the two around it report missing configuration, not bad user input. They
        /// usually mean setup is needed before any posting can succeed.
        /// </summary>
        public NoJournalTypeForFixedAssetsSelectedException()
            : base(new TranslatableMessage(MessageEnum.NoJournalTypeForFixedAssetsSelected))
        {
        }
    }

    /// <summary>
    /// Exception thrown when no voucher sequence is attached to journal type
    /// </summary>
    public class NoVoucherSequenceAttachedException : WorkBookMessageException
    {
        public NoVoucherSequenceAttachedException()
            : base(new TranslatableMessage(MessageEnum.NoVoucherSequenceAttached))
        {
        }
    }
}
