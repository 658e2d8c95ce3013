/*
 * Checks fixed-asset import rows and records problems as error entries on each row rather than
 * throwing, so one row can collect several errors. ValidateAsset runs the per-row checks in a
 * fixed order: text fields and tags, depreciation parameters and dates, the relationship between
 * initial value, accumulated depreciation and book value, and finally account lookups. Many checks
 * read values derived by FixedAssetsImportHelpers rather than the raw fields. The set of known
 * asset tags is shared state that grows with every row checked, so results depend on the order
 * rows are passed in. Two static methods check the whole batch and the import date, and throw
 * instead.
 */
using WorkBook.FinanceAdministration.DataAccess.Models;
using WorkBook.FinanceAdministration.Logic.FixedAssets.Groups;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Validation;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Static.Date;
using WorkBook.RestEngine.Shared.ServiceTools;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets.Import;

/// <summary>
/// Validates fixed assets import items.
/// </summary>
internal sealed class FixedAssetsImportValidator
{
  /// <summary>
  /// A name fails only when longer than this limit, so exactly 255 characters passes; the limit is
  /// also passed into the error message text.
  /// </summary>
  internal const int MAX_NAME_LENGTH = 255;
  internal const int MAX_DESCRIPTION_LENGTH = 1000;
  internal const int MAX_ASSET_TAG_LENGTH = 255;
  /// <summary>
  /// Read only by ValidateBatchSize; a batch of exactly 1000 items is accepted.
  /// </summary>
  internal const int MAX_IMPORT_BATCH_SIZE = 1000;
  /// <summary>
  /// Starts with the existing tags passed to the constructor, and each new tag seen by
  /// ValidateAssetTagDuplicates is added to it. Because the set keeps growing, reusing one instance
  /// for a second batch would report that batch's tags as duplicates of the first.
  /// </summary>
  private readonly HashSet<string> _existingAssetTags;
  private readonly IMessageProvider _messageProvider;

  /// <summary>
  /// Keys are account number strings exactly as they appear on the import row, and matching uses
  /// the dictionary's own comparer; ValidateAccounts depends entirely on this map.
  /// </summary>
  private readonly Dictionary<string, FinanceAccountModel> _accountNumberLookup;

  public FixedAssetsImportValidator(
    IMessageProvider messageProvider,
    Dictionary<string, FinanceAccountModel> accountNumberLookup,
    List<string> existingAssetTags)
  {
    // Blank tags are dropped and the rest trimmed, matching the trimming in
    // ValidateAssetTagDuplicates; repeated input tags collapse into one set entry.
    _existingAssetTags = new HashSet<string>(existingAssetTags
      .Where(x => !string.IsNullOrWhiteSpace(x))
      .Select(x => x.Trim()));
    _messageProvider = messageProvider;
    _accountNumberLookup = accountNumberLookup;
  }

  /// <summary>
  /// With no existing tags, duplicates are only detected between rows checked by this same
  /// instance.
  /// </summary>
  public FixedAssetsImportValidator(IMessageProvider messageProvider, Dictionary<string, FinanceAccountModel> accountNumberLookup) :
    this(messageProvider, accountNumberLookup, [])
  {
  }

  /// <summary>
  /// Every check always runs, even after an earlier one has added errors, so a single field can
  /// receive more than one error entry; errors appear in the order of the calls below.
  /// </summary>
  public void ValidateAsset(ProcessedAsset importedAsset)
  {
    ValidateRequiredFieldsAndLength(importedAsset);
    // Runs after the length check but separately from it, so a tag that is too long is still
    // registered and can still trigger duplicate errors on later rows.
    ValidateAssetTagDuplicates(importedAsset);
    // Depreciation parameters and dates are checked before the value checks, so date and method
    // errors are listed ahead of amount errors for the same row.
    ValidateDepreciationParameters(importedAsset);
    ValidateValuesConsistency(importedAsset);
    ValidateInitialValue(importedAsset);
    ValidateExistingAssetAccountRequirement(importedAsset);
    ValidateAccumulatedDepreciation(importedAsset);
    ValidateExistingAccumulatedDepreciationAccount(importedAsset);
    ValidateBookValue(importedAsset);
    ValidateDepreciationCompletedVsAccumulatedDepreciation(importedAsset);
    ValidateDateRanges(importedAsset);
    ValidateAccounts(importedAsset);
  }

  /// <summary>
  /// Validates the consistency of the values in the asset import item.
  /// </summary>
  /// <param name="importedAsset">The asset import item to validate.</param>
  private void ValidateValuesConsistency(ProcessedAsset importedAsset)
  {
    // When none of the three amounts is supplied there is nothing to compare, so the row passes
    // this check.
    var importItem = importedAsset.ImportItem;
    if (importItem.InitialValue == null && importItem.AccumulatedDepreciation == null &&
        importItem.CurrentBookValue == null)
    {
      return;
    }

    // book value = initial value - accumulated depreciation
    if (importItem.InitialValue != null && importItem.AccumulatedDepreciation != null &&
        importItem.CurrentBookValue != null)
    {
      // The comparison runs only when all three raw amounts are present and uses exact equality
      // with no tolerance; for example initial 1000 and accumulated depreciation 300 expect 700,
      // so a book value of 650 is reported as a mismatch.
      var expectedBookValue = importItem.InitialValue.Value - importItem.AccumulatedDepreciation.Value;
      if (importItem.CurrentBookValue.Value != expectedBookValue)
      {
        importedAsset.Errors.Add(new()
        {
          Field = nameof(FixedAssetImportItem.CurrentBookValue),
          ErrorCodeEnum = FixedAssetsImportErrorCode.BookValueMismatch,
          Message = Translate(new TranslatableMessage(MessageEnum.FIXEDASSETS_IMPORT_INCONSISTENT_VALUES,
            importItem.CurrentBookValue.Value.ToString(), importItem.InitialValue.Value.ToString(),
            importItem.AccumulatedDepreciation.Value.ToString()))
        });
      }
    }
  }

  /// <summary>
  /// Checks each account field reported by FixedAssetsImportHelpers.UsedAccountNumbers against the
  /// lookup: the account must exist and must not be blocked, and group-related fields also need an
  /// automatic account of the type the group validator expects.
  /// </summary>
  private void ValidateAccounts(ProcessedAsset importedAsset)
  {
    var accountFields = FixedAssetsImportHelpers.UsedAccountNumbers(importedAsset.ImportItem);
    foreach (var (importItemFieldName, accountNumberString) in accountFields)
    {
      // An unknown account number adds its error and then returns from the whole method, so
      // account fields after it in the sequence are not checked for that row.
      if (!_accountNumberLookup.TryGetValue(accountNumberString, out var account))
      {
        importedAsset.Errors.Add(new()
        {
          Field = importItemFieldName,
          ErrorCodeEnum = FixedAssetsImportErrorCode.AccountNotFound,
          Message = Translate(new TranslatableMessage(MessageEnum.FIXEDASSETS_ACCOUNT_NOT_FOUND,
            accountNumberString.ToString()))
        });
        return;
      }

      // Being blocked does not stop the loop; the automatic and type checks still run for the same
      // account.
      if (account.Blocked)
      {
        importedAsset.Errors.Add(new()
        {
          Field = importItemFieldName,
          ErrorCodeEnum = FixedAssetsImportErrorCode.AccountBlocked,
          Message = Translate(new TranslatableMessage(MessageEnum.FIXEDASSETS_ACCOUNT_BLOCKED,
            accountNumberString))
        });
      }

      // Fields with no matching group property get a null result and skip the automatic and type
      // checks, keeping only the existence and blocked checks.
      var groupPropertyName = RelevantGroupAccountPropertyName(importItemFieldName);
      if (groupPropertyName is not null)
      {
        if (!account.Automatic)
        {
          importedAsset.Errors.Add(new()
          {
            Field = importItemFieldName,
            ErrorCodeEnum = FixedAssetsImportErrorCode.AccountBlocked,
            Message = Translate(new TranslatableMessage(MessageEnum.FIXEDASSETS_ACCOUNT_NOT_AUTOMATIC,
              accountNumberString))
          });
        }

        // The expected type comes from the group validator's rules for the mapped group property,
        // and is compared against the stored integer AccountType after casting the enum to int.
        var expectedAccountType =
          FixedAssetsGroupValidator.ExpectedFinanceAccountType(groupPropertyName);
        if (account.AccountType != (int)expectedAccountType)
        {
          importedAsset.Errors.Add(new()
          {
            Field = importItemFieldName,
            ErrorCodeEnum = FixedAssetsImportErrorCode.AccountBlocked,
            Message = Translate(new TranslatableMessage(MessageEnum.FIXEDASSETS_ACCOUNT_WRONG_TYPE,
              accountNumberString.ToString()))
          });
        }
      }
    }
  }

  /// <summary>
  /// Maps an import row account field name to the name of the corresponding fixed-assets group
  /// account property; both sides use nameof, so renaming either property keeps the mapping in
  /// step. Any other name returns null.
  /// </summary>
  private static string? RelevantGroupAccountPropertyName(string importItemPropertyName)
  {
    return importItemPropertyName switch
    {
      nameof(FixedAssetImportItem.AssetAccountNumber) => nameof(FixedAssetsGroup.AssetAccountId),
      nameof(FixedAssetImportItem.AccumulatedDepreciationAccountNumber) => nameof(FixedAssetsGroup
        .AccumulatedDepreciationAccountId),
      nameof(FixedAssetImportItem.DepreciationExpenseAccountNumber) => nameof(FixedAssetsGroup
        .DepreciationExpenseAccountId),
      nameof(FixedAssetImportItem.RevaluationAccountNumber) => nameof(FixedAssetsGroup.RevaluationAccountId),
      nameof(FixedAssetImportItem.DisposalAccountNumber) => nameof(FixedAssetsGroup.DisposalAccountId),
      _ => null
    };
  }

  /// <summary>
  /// Turns a message key plus arguments into text through the provider; the result is cast to
  /// WorkBookMessage, so a provider returning another message type would throw an
  /// InvalidCastException here.
  /// </summary>
  private string Translate(TranslatableMessage message)
  {
    return ((WorkBookMessage)_messageProvider.Translate(message)).Message;
  }

  /// <summary>
  /// Checks the name first, then the description, then the tag; each adds at most one error.
  /// </summary>
  private void ValidateRequiredFieldsAndLength(ProcessedAsset importedAsset)
  {
    ValidateAssetName(importedAsset);
    ValidateDescription(importedAsset);
    ValidateAssetTag(importedAsset);
  }

  private void ValidateAssetName(ProcessedAsset importedAsset)
  {
    var importItem = importedAsset.ImportItem;
    // A name made only of whitespace counts as missing; otherwise the length check uses the
    // untrimmed name, so padding spaces count toward the limit.
    if (string.IsNullOrWhiteSpace(importItem.Name))
    {
      importedAsset.Errors.Add(new()
      {
        Field = nameof(FixedAssetImportItem.Name),
        ErrorCodeEnum = FixedAssetsImportErrorCode.RequiredFieldMissing,
        Message = Translate(new TranslatableMessage(MessageEnum.FIXEDASSETS_VALIDATION_NAME_REQUIRED))
      });
    }
    else if (importItem.Name.Length > MAX_NAME_LENGTH)
    {
      importedAsset.Errors.Add(new()
      {
        Field = nameof(FixedAssetImportItem.Name),
        ErrorCodeEnum = FixedAssetsImportErrorCode.FieldTooLong,
        Message = Translate(new TranslatableMessage(MessageEnum.FIXEDASSETS_VALIDATION_NAME_TOO_LONG,
          $"{MAX_NAME_LENGTH}"))
      });
    }
  }

  private void ValidateDescription(ProcessedAsset importedAsset)
  {
    var importItem = importedAsset.ImportItem;
    // Description is optional: blank values are never reported, and non-blank values are measured
    // without trimming.
    if (!string.IsNullOrWhiteSpace(importItem.Description) && importItem.Description.Length > MAX_DESCRIPTION_LENGTH)
    {
      importedAsset.Errors.Add(new()
      {
        Field = nameof(FixedAssetImportItem.Description),
        ErrorCodeEnum = FixedAssetsImportErrorCode.FieldTooLong,
        Message = Translate(new TranslatableMessage(MessageEnum.FIXEDASSETS_VALIDATION_DESCRIPTION_TOO_LONG,
          $"{MAX_DESCRIPTION_LENGTH}"))
      });
    }
  }

  private void ValidateAssetTag(ProcessedAsset importedAsset)
  {
    var importItem = importedAsset.ImportItem;
    // Tag is optional; only a non-blank tag longer than the limit is reported, and surrounding
    // spaces count toward the length.
    if (!string.IsNullOrWhiteSpace(importItem.AssetTag) && importItem.AssetTag.Length > MAX_ASSET_TAG_LENGTH)
    {
      importedAsset.Errors.Add(new()
      {
        Field = nameof(FixedAssetImportItem.AssetTag),
        ErrorCodeEnum = FixedAssetsImportErrorCode.FieldTooLong,
        Message = Translate(new TranslatableMessage(MessageEnum.FIXEDASSETS_VALIDATION_ASSET_TAG_TOO_LONG,
          $"{MAX_ASSET_TAG_LENGTH}"))
      });
    }
  }

  /// <summary>
  /// The first row with a given tag passes and registers it; every later row with the same trimmed
  /// tag, or a row whose tag was already among the existing tags, gets a duplicate error.
  /// </summary>
  private void ValidateAssetTagDuplicates(ProcessedAsset importedAsset)
  {
    var importItem = importedAsset.ImportItem;
    if (!string.IsNullOrWhiteSpace(importItem.AssetTag))
    {
      var trimmedTag = importItem.AssetTag.Trim();
      // The set uses the default string comparer, so tags that differ only in letter case are
      // treated as different.
      if (_existingAssetTags.Contains(trimmedTag))
      {
        importedAsset.Errors.Add(new()
        {
          Field = nameof(FixedAssetImportItem.AssetTag),
          ErrorCodeEnum = FixedAssetsImportErrorCode.DuplicateAssetTag,
          Message = Translate(new TranslatableMessage(MessageEnum.FIXEDASSETS_VALIDATION_ASSET_TAG_DUPLICATE,
            trimmedTag))
        });
      }
      else
      {
        // Only tags not already present are added, so the first occurrence becomes the reference
        // for later rows.
        _existingAssetTags.Add(trimmedTag);
      }
    }
  }

  private void ValidateInitialValue(ProcessedAsset importedAsset)
  {
    var importItem = importedAsset.ImportItem;

    // With a null initial value the lifted comparison is false, so only a supplied value of zero
    // or below is reported here.
    if (importItem.InitialValue <= 0)
    {
      importedAsset.Errors.Add(new()
      {
        Field = nameof(FixedAssetImportItem.InitialValue),
        ErrorCodeEnum = FixedAssetsImportErrorCode.InvalidInitialValue,
        Message = Translate(new TranslatableMessage(MessageEnum.FIXEDASSETS_IMPORT_INVALID_INITIAL_VALUE_0))
      });
    }

    // Same early exit as the consistency check: rows with no amounts at all skip the derivation
    // check below.
    if (importItem.InitialValue == null && importItem.AccumulatedDepreciation == null &&
        importItem.CurrentBookValue == null) return;
    // When at least one amount is given but the helper cannot derive an initial value from them,
    // the row is reported; a row with a zero initial value can get both this error and the one
    // above.
    if (FixedAssetsImportHelpers.DetermineInitialValue(importItem) == null)
    {
      importedAsset.Errors.Add(new()
      {
        Field = nameof(FixedAssetImportItem.InitialValue),
        ErrorCodeEnum = FixedAssetsImportErrorCode.InvalidInitialValue,
        Message = Translate(new TranslatableMessage(
          MessageEnum.FIXEDASSETS_IMPORT_INITIAL_VALUE_NOT_FOUND_FROM_BOOK_VALUES))
      });
      return;
    }
  }

  private void ValidateExistingAssetAccountRequirement(ProcessedAsset importedAsset)
  {
    var importItem = importedAsset.ImportItem;
    // Rows without a derivable initial value need no existing asset account.
    if (FixedAssetsImportHelpers.DetermineInitialValue(importItem) is null)
    {
      // No requirement for existing asset account if no initial value is determined
      return;
    }

    // IsNullOrEmpty treats a whitespace-only account number as supplied; whether it exists is left
    // to ValidateAccounts.
    if (!string.IsNullOrEmpty(importItem.ExistingAssetAccountNumber))
    {
      return;
    }

    importedAsset.Errors.Add(new()
    {
      Field = nameof(FixedAssetImportItem.ExistingAssetAccountNumber),
      ErrorCodeEnum = FixedAssetsImportErrorCode.RequiredFieldMissing,
      Message = Translate(new TranslatableMessage(MessageEnum.FIXEDASSETS_IMPORT_EXISTINGASSETACCOUNT_REQUIRED))
    });
  }

  private void ValidateAccumulatedDepreciation(ProcessedAsset importedAsset)
  {
    var importItem = importedAsset.ImportItem;
    // Uses the helper's derived accumulated depreciation, which may differ from the raw field; a
    // null result makes each comparison below false.
    var accumulatedDepreciation = FixedAssetsImportHelpers.DetermineAccumulatedDepreciation(importedAsset.ImportItem);
    if (accumulatedDepreciation < 0)
    {
      importedAsset.Errors.Add(new()
      {
        Field = nameof(FixedAssetImportItem.AccumulatedDepreciation),
        ErrorCodeEnum = FixedAssetsImportErrorCode.InvalidAccumulatedDepreciation,
        Message = Translate(new TranslatableMessage(MessageEnum.FIXEDASSETS_IMPORT_INVALID_ACCUMULATED_DEPRECIATION_0))
      });
    }

    // Compares against the raw InitialValue, not a derived one, so a row without a raw initial
    // value never gets this error; for example accumulated depreciation 1200 against initial value
    // 1000 is reported.
    if (accumulatedDepreciation > importItem.InitialValue)
    {
      importedAsset.Errors.Add(new()
      {
        Field = nameof(FixedAssetImportItem.AccumulatedDepreciation),
        ErrorCodeEnum = FixedAssetsImportErrorCode.InvalidAccumulatedDepreciation,
        Message = Translate(new TranslatableMessage(MessageEnum.FIXEDASSETS_IMPORT_INVALID_DEPRECIATION,
          accumulatedDepreciation.ToString(), importItem.InitialValue.ToString()))
      });
    }

    var depreciationPeriod = FixedAssetsImportHelpers.DetermineDepreciationPeriod(importItem);
    if (depreciationPeriod > 0)
    {
      // Written as a negated comparison so that a null accumulated depreciation also fails: a
      // positive depreciation period requires a positive amount.
      if (!(accumulatedDepreciation > 0))
      {
        importedAsset.Errors.Add(new()
        {
          Field = nameof(FixedAssetImportItem.AccumulatedDepreciation),
          ErrorCodeEnum = FixedAssetsImportErrorCode.InconsistentDepreciation,
          Message = Translate(new TranslatableMessage(
            MessageEnum.FIXEDASSETS_IMPORT_ACCUMULATED_DEPRECIATION_GT_0_WHEN_AMORTIZED))
        });
      }
    }
  }

  private void ValidateExistingAccumulatedDepreciationAccount(ProcessedAsset importedAsset)
  {
    var importItem = importedAsset.ImportItem;
    var accumulatedDepreciation = FixedAssetsImportHelpers.DetermineAccumulatedDepreciation(importItem);
    // Only a strictly positive derived amount makes the account required; zero or null needs none.
    if (accumulatedDepreciation > 0 && string.IsNullOrEmpty(importItem.ExistingAccumulatedDepreciationAccountNumber))
    {
      importedAsset.Errors.Add(new()
      {
        Field = nameof(FixedAssetImportItem.ExistingAccumulatedDepreciationAccountNumber),
        ErrorCodeEnum = FixedAssetsImportErrorCode.RequiredFieldMissing,
        Message = Translate(new TranslatableMessage(MessageEnum
          .FIXEDASSETS_IMPORT_EXISTINGACCUMULATEDDEPRECIATIONACCOUNT_REQUIRED_WITH_VALUE))
      });
    }
  }

  private void ValidateBookValue(ProcessedAsset importedAsset)
  {
    // Only a negative derived book value is an error; zero is allowed and null is not reported
    // here.
    var bookValue = FixedAssetsImportHelpers.DetermineCurrentBookValue(importedAsset.ImportItem);
    if (bookValue < 0)
    {
      importedAsset.Errors.Add(new()
      {
        Field = nameof(FixedAssetImportItem.CurrentBookValue),
        ErrorCodeEnum = FixedAssetsImportErrorCode.InvalidBookValue,
        Message = Translate(new TranslatableMessage(MessageEnum.FIXEDASSETS_IMPORT_INVALID_BOOK_VALUE))
      });
      return;
    }
  }

  /// <summary>
  /// Sub-checks run in this order and each adds its own errors without stopping the others.
  /// </summary>
  private void ValidateDepreciationParameters(ProcessedAsset importedAsset)
  {
    ValidateDepreciationsCompletedVsUsefulLife(importedAsset);
    ValidateDepreciationDatesOrder(importedAsset);
    ValidateCompleteDepreciationParameters(importedAsset);
    ValidateDepreciationDatesVsCompleted(importedAsset);
    ValidateDepreciationDatesVsInitialValue(importedAsset);
    ValidateNextDepreciationDateNotSetWhenFullyDepreciated(importedAsset);
  }

  private void ValidateDepreciationCompletedVsAccumulatedDepreciation(ProcessedAsset importedAsset)
  {
    var accumulatedDepreciation =
      FixedAssetsImportHelpers.DetermineAccumulatedDepreciation(importedAsset.ImportItem);
    // The three requirements below apply only when the derived accumulated depreciation is greater
    // than zero.
    if (accumulatedDepreciation.HasValue && accumulatedDepreciation.Value > 0)
    {
      if (FixedAssetsImportHelpers.DetermineFirstDepreciationDate(importedAsset.ImportItem) is null)
      {
        importedAsset.Errors.Add(new()
        {
          Field = nameof(FixedAssetImportItem.FirstDepreciationDate),
          ErrorCodeEnum = FixedAssetsImportErrorCode.ConditionallyRequiredField,
          Message = Translate(new TranslatableMessage(
            MessageEnum.FIXEDASSETS_IMPORT_FIRSTDEPRECIATIONDATE_REQUIRED_WHEN_AMORTIZED))
        });
      }

      if (FixedAssetsImportHelpers.DetermineNextDepreciationDate(importedAsset.ImportItem) is null)
      {
        importedAsset.Errors.Add(new()
        {
          Field = nameof(FixedAssetImportItem.NextDepreciationDate),
          ErrorCodeEnum = FixedAssetsImportErrorCode.ConditionallyRequiredField,
          Message = Translate(new TranslatableMessage(
            MessageEnum.FIXEDASSETS_IMPORT_NEXTDEPRECIATIONDATE_REQUIRED_WHEN_AMORTIZED))
        });
      }

      var depreciationPeriod = FixedAssetsImportHelpers.DetermineDepreciationPeriod(importedAsset.ImportItem);
      // A missing period and a period of zero or less are treated alike, both producing the same
      // error on DepreciationsCompleted.
      if ((depreciationPeriod == null) || (depreciationPeriod <= 0))
      {
        importedAsset.Errors.Add(new()
        {
          Field = nameof(FixedAssetImportItem.DepreciationsCompleted),
          ErrorCodeEnum = FixedAssetsImportErrorCode.ConditionallyRequiredField,
          Message = Translate(new TranslatableMessage(
            MessageEnum.FIXEDASSETS_IMPORT_DEPRECIATIONSCOMPLETED_REQUIRED_WHEN_AMORTIZED))
        });
      }
    }
  }

  private void ValidateDepreciationDatesVsCompleted(ProcessedAsset importedAsset)
  {
    var importItem = importedAsset.ImportItem;
    // The check needs all three raw fields; any missing one skips it, since the other checks
    // handle required fields.
    if (importItem.FirstDepreciationDate == null) return;
    if (importItem.NextDepreciationDate == null) return;
    if (importItem.DepreciationsCompleted == null) return;

    var expectedDepreciatedDate = importItem.FirstDepreciationDate!.Value!;
    // Adds the completed count in months to the first date and requires MonthDifference against
    // the next date to be zero; for example a first date in January with 3 completed gives April,
    // so a next date in May is reported.
    if (expectedDepreciatedDate.AddMonths(importItem.DepreciationsCompleted!.Value).MonthDifference(
          importItem.NextDepreciationDate!.Value) != 0)
    {
      importedAsset.Errors.Add(new()
      {
        Field = nameof(FixedAssetImportItem.NextDepreciationDate),
        ErrorCodeEnum = FixedAssetsImportErrorCode.InconsistentDepreciation,
        Message = Translate(new TranslatableMessage(MessageEnum.FIXEDASSETS_IMPORT_INCONSISTENT_DEPRECIATION_DATES_COMPLETED,
          importItem.NextDepreciationDate.Value.ToString("yyyy-MM-dd"),
          importItem.FirstDepreciationDate.Value.ToString("yyyy-MM-dd"),
          importItem.DepreciationsCompleted.Value.ToString()))
      });
    }
  }

  private void ValidateDepreciationDatesVsInitialValue(ProcessedAsset importedAsset)
  {
    var importItem = importedAsset.ImportItem;
    // Without a derivable initial value, raw depreciation dates and a completed count are not
    // allowed; this branch then returns, so the requirements below are not applied.
    if (FixedAssetsImportHelpers.DetermineInitialValue(importItem) is null)
    {
      if (importItem.FirstDepreciationDate is not null)
      {
        importedAsset.Errors.Add(new()
        {
          Field = nameof(FixedAssetImportItem.FirstDepreciationDate),
          ErrorCodeEnum = FixedAssetsImportErrorCode.NotAllowedField,
          Message = Translate(new TranslatableMessage(
            MessageEnum.FIXEDASSETS_IMPORT_FIRSTDEPRECIATIONDATE_NOT_ALLOWED_WITHOUT_VALUE))
        });
      }

      if (importItem.NextDepreciationDate is not null)
      {
        importedAsset.Errors.Add(new()
        {
          Field = nameof(FixedAssetImportItem.NextDepreciationDate),
          ErrorCodeEnum = FixedAssetsImportErrorCode.NotAllowedField,
          Message = Translate(new TranslatableMessage(
            MessageEnum.FIXEDASSETS_IMPORT_NEXTDEPRECIATIONDATE_NOT_ALLOWED_WITHOUT_VALUE))
        });
      }

      if (importItem.DepreciationsCompleted is not null)
      {
        importedAsset.Errors.Add(new()
        {
          Field = nameof(FixedAssetImportItem.DepreciationsCompleted),
          ErrorCodeEnum = FixedAssetsImportErrorCode.NotAllowedField,
          Message = Translate(new TranslatableMessage(
            MessageEnum.FIXEDASSETS_IMPORT_DEPRECIATIONSCOMPLETED_NOT_ALLOWED_WITHOUT_VALUE))
        });
      }

      return;
    }

    // With an initial value, the derived first date, next date and depreciation period are all
    // required; each missing one adds its own error.
    if (FixedAssetsImportHelpers.DetermineFirstDepreciationDate(importItem) is null)
    {
      importedAsset.Errors.Add(new()
      {
        Field = nameof(FixedAssetImportItem.FirstDepreciationDate),
        ErrorCodeEnum = FixedAssetsImportErrorCode.ConditionallyRequiredField,
        Message = Translate(new TranslatableMessage(
          MessageEnum.FIXEDASSETS_IMPORT_FIRSTDEPRECIATIONDATE_REQUIRED_WITH_VALUE))
      });
    }

    if (FixedAssetsImportHelpers.DetermineNextDepreciationDate(importItem) is null)
    {
      importedAsset.Errors.Add(new()
      {
        Field = nameof(FixedAssetImportItem.NextDepreciationDate),
        ErrorCodeEnum = FixedAssetsImportErrorCode.ConditionallyRequiredField,
        Message = Translate(new TranslatableMessage(
          MessageEnum.FIXEDASSETS_IMPORT_NEXTDEPRECIATIONDATE_REQUIRED_WITH_VALUE))
      });
    }

    if (FixedAssetsImportHelpers.DetermineDepreciationPeriod(importItem) == null)
    {
      importedAsset.Errors.Add(new()
      {
        Field = nameof(FixedAssetImportItem.DepreciationsCompleted),
        ErrorCodeEnum = FixedAssetsImportErrorCode.ConditionallyRequiredField,
        Message = Translate(new TranslatableMessage(
          MessageEnum.FIXEDASSETS_IMPORT_NEXTDEPRECIATIONDATE_REQUIRED_WITH_VALUE))
      });
    }
  }

  private void ValidateDepreciationsCompletedVsUsefulLife(ProcessedAsset importedAsset)
  {
    var importItem = importedAsset.ImportItem;
    // Both counts must be present; when they are, completed depreciations may equal the useful
    // life but not exceed it, so 61 against 60 months is reported.
    if (importItem.DepreciationsCompleted == null) return;
    if (importItem.UsefulLifeMonths == null) return;

    if (importItem.DepreciationsCompleted.Value > importItem.UsefulLifeMonths.Value)
    {
      importedAsset.Errors.Add(new()
      {
        Field = nameof(FixedAssetImportItem.DepreciationsCompleted),
        ErrorCodeEnum = FixedAssetsImportErrorCode.InconsistentDepreciation,
        Message = Translate(new TranslatableMessage(
          MessageEnum.FIXEDASSETS_IMPORT_INCONSISTENT_DEPRECIATIONSCOMPLETED_USEFULLIFE,
          importItem.DepreciationsCompleted.Value.ToString(), importItem.UsefulLifeMonths.Value.ToString()))
      });
    }
  }

  private void ValidateDateRanges(ProcessedAsset importedAsset)
  {
    var importItem = importedAsset.ImportItem;

    // Each date is checked on its own against the SQL date range, so both can be reported for one
    // row.
    if (!SqlParametersValidator.IsValidSqlDateTime(importItem.FirstDepreciationDate))
    {
      importedAsset.Errors.Add(new()
      {
        Field = nameof(FixedAssetImportItem.FirstDepreciationDate),
        ErrorCodeEnum = FixedAssetsImportErrorCode.InvalidDate,
        Message = Translate(new TranslatableMessage(MessageEnum.FIXEDASSETS_IMPORT_INVALID_FIRST_D_DATE))
      });
    }

    if (!SqlParametersValidator.IsValidSqlDateTime(importItem.NextDepreciationDate))
    {
      importedAsset.Errors.Add(new()
      {
        Field = nameof(FixedAssetImportItem.NextDepreciationDate),
        ErrorCodeEnum = FixedAssetsImportErrorCode.InvalidDate,
        Message = Translate(new TranslatableMessage(MessageEnum.FIXEDASSETS_IMPORT_INVALID_NEXT_D_DATE))
      });
    }
  }

  private void ValidateDepreciationDatesOrder(ProcessedAsset importedAsset)
  {
    var importItem = importedAsset.ImportItem;
    // Order is only checked when both dates are given; equal dates pass because only a strictly
    // earlier next date is reported.
    if (importItem.NextDepreciationDate is null || importItem.FirstDepreciationDate is null)
    {
      return;
    }

    if (importItem.NextDepreciationDate.Value < importItem.FirstDepreciationDate.Value)
    {
      importedAsset.Errors.Add(new()
      {
        Field = nameof(FixedAssetImportItem.NextDepreciationDate),
        ErrorCodeEnum = FixedAssetsImportErrorCode.InvalidDate,
        Message = Translate(new TranslatableMessage(
          MessageEnum.FIXEDASSETS_IMPORT_NEXT_D_DATE_BEFORE_FIRST))
      });
    }
  }

  private void ValidateCompleteDepreciationParameters(ProcessedAsset importedAsset)
  {
    var importItem = importedAsset.ImportItem;
    // Any one of method, percentage or useful life turns on the full parameter check.
    if (HasAnyGroupDepreciationParameter(importItem) is false)
    {
      // No validation required if no parameter is set
      return;
    }

    // The method decides which other parameters are needed, so without it the checks below cannot
    // run and the method returns after reporting it.
    if (importItem.DepreciationMethod is null)
    {
      importedAsset.Errors.Add(new()
      {
        Field = nameof(FixedAssetImportItem.DepreciationMethod),
        ErrorCodeEnum = FixedAssetsImportErrorCode.ConditionallyRequiredField,
        Message = Translate(new TranslatableMessage(MessageEnum.FIXEDASSETS_IMPORT_DEPRECIATION_PARAMETERS_REQUIRED))
      });
      return;
    }

    // Required fields are checked before fields that are not allowed; both depend on the same
    // method value, which is known to be non-null here.
    CheckRequiredDepreciationParameters(importedAsset);
    CheckNotAllowedDepreciationParameters(importedAsset);
  }

  private void CheckRequiredDepreciationParameters(ProcessedAsset importedAsset)
  {
    var importItem = importedAsset.ImportItem;

    // The message is translated once and shared by every error this method adds, even when no
    // error is added.
    var requiredIsSetMessage = Translate(new TranslatableMessage(MessageEnum.FIXEDASSETS_IMPORT_SETTED_REQUIRED));

    // A method needing a percentage and a useful life can produce two errors on the same row.
    if (FixedAssetsGroupLogic.RequiresDepreciationPercentage(importItem.DepreciationMethod!.Value))
    {
      if (importItem.DepreciationPercentage == null)
      {
        importedAsset.Errors.Add(new()
        {
          Field = nameof(FixedAssetImportItem.DepreciationPercentage),
          ErrorCodeEnum = FixedAssetsImportErrorCode.ConditionallyRequiredField,
          Message = requiredIsSetMessage
        });
      }
    }

    if (FixedAssetsGroupLogic.RequiresUsefulLife(importItem.DepreciationMethod!.Value))
    {
      if (importItem.UsefulLifeMonths == null)
      {
        importedAsset.Errors.Add(new()
        {
          Field = nameof(FixedAssetImportItem.UsefulLifeMonths),
          ErrorCodeEnum = FixedAssetsImportErrorCode.ConditionallyRequiredField,
          Message = requiredIsSetMessage
        });
      }
    }
  }

  private void CheckNotAllowedDepreciationParameters(ProcessedAsset importedAsset)
  {
    var importItem = importedAsset.ImportItem;

    var notAllowedIsSetMessage =
      Translate(new TranslatableMessage(MessageEnum.FIXEDASSETS_IMPORT_SETTED_NOT_ALLOWED));

    // The inverse of the required checks: values supplied for a parameter the method does not
    // allow are reported, one error per field.
    if (!FixedAssetsGroupLogic.AllowsUsefulLife(importItem.DepreciationMethod!.Value))
    {
      if (importItem.UsefulLifeMonths != null)
      {
        importedAsset.Errors.Add(new()
        {
          Field = nameof(FixedAssetImportItem.UsefulLifeMonths),
          ErrorCodeEnum = FixedAssetsImportErrorCode.NotAllowedField,
          Message = notAllowedIsSetMessage
        });
      }
    }

    if (!FixedAssetsGroupLogic.AllowsDepreciationPercentage(importItem.DepreciationMethod!.Value))
    {
      if (importItem.DepreciationPercentage != null)
      {
        importedAsset.Errors.Add(new()
        {
          Field = nameof(FixedAssetImportItem.DepreciationPercentage),
          ErrorCodeEnum = FixedAssetsImportErrorCode.NotAllowedField,
          Message = notAllowedIsSetMessage
        });
      }
    }
  }

  private void ValidateNextDepreciationDateNotSetWhenFullyDepreciated(ProcessedAsset importedAsset)
  {
    var importItem = importedAsset.ImportItem;

    // Uses the row's resolved group together with the row itself, so the result depends on the
    // group assigned to the row before validation.
    var depreciationsLeft =
      FixedAssetsImportHelpers.DetermineDepreciationsLeft(importItem, importedAsset.ResolvedGroup);
    // Only exactly zero remaining depreciations forbids a next date; a null result skips the
    // check.
    if (depreciationsLeft == 0)
    {
      if (importItem.NextDepreciationDate is not null)
      {
        importedAsset.Errors.Add(new()
        {
          Field = nameof(FixedAssetImportItem.NextDepreciationDate),
          ErrorCodeEnum = FixedAssetsImportErrorCode.NotAllowedField,
          Message = Translate(new TranslatableMessage(MessageEnum
            .FIXEDASSETS_IMPORT_NEXTDEPRECIATIONDATE_NOT_ALLOWED_WHEN_FULLY_DEPRECIATED))
        });
      }
    }
  }

  /// <summary>
  /// True when any of the three group parameters is supplied; used to decide whether the
  /// method-based checks run at all.
  /// </summary>
  private static bool HasAnyGroupDepreciationParameter(FixedAssetImportItem asset)
  {
    return asset.DepreciationMethod is not null ||
           asset.DepreciationPercentage is not null ||
           asset.UsefulLifeMonths is not null;
  }

  /// <summary>
  /// Runs on the whole list before row checks and throws instead of recording errors, stopping the
  /// import.
  /// </summary>
  internal static void ValidateBatchSize(List<FixedAssetImportItem> assets)
  {
    // A null list and an empty list both raise the same empty-batch exception.
    if (assets == null || assets.Count == 0)
    {
      throw new ImportBatchEmptyException();
    }

    // The exception carries the actual count and the limit; for example 1001 items throws, while
    // 1000 passes.
    if (assets.Count > MAX_IMPORT_BATCH_SIZE)
    {
      throw new ImportBatchSizeExceededException(assets.Count, MAX_IMPORT_BATCH_SIZE);
    }
  }

  /// <summary>
  /// Throws when the import date lies outside the range SqlParametersValidator accepts for SQL date
  /// values.
  /// </summary>
  internal static void ValidateImportDate(DateTime date)
  {
    if (SqlParametersValidator.IsValidSqlDateTime(date) == false)
    {
      throw new InvalidImportDateException();
    }
  }
}
