/*
 * Validates external reference setups, the keys entered for them and the internal ids they point
 * to. Setup validation rejects a blank or already used name through the database context, then
 * parses any regex pattern under a 100 ms timeout. Key validation loads the setup and skips the
 * check when it has no pattern. Otherwise it runs the regex and maps the RegexValidationResult
 * onto either the settings exceptions or the data-entry exceptions. Internal id validation loads
 * the setup and, by its reference type, asks the resolver for the matching record; a non-null
 * result counts as valid.
 */
using Microsoft.Extensions.Logging;
using WorkBook.Core.DataAccess;
using WorkBook.Core.Logic.Exceptions;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.ServiceModel.DTO.ExternalReference;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;
using WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using TaskModel = WorkBook.Shared.ServiceModel.DTO.Task.Task;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.Shared.ServiceModel.Requests.Job.Invoices;
using WorkBook.Shared.ServiceModel.Requests.Job.Price;
using WorkBook.Shared.ServiceModel.Requests.Job.PurchaseOrders;
using WorkBook.Shared.ServiceModel.Requests.Resources;
using WorkBook.Shared.ServiceModel.Requests.Task;

namespace WorkBook.Core.Logic;

public class ExternalReferenceLogic : IExternalReferenceLogic
{
    /// <summary>
    /// Resolves entity requests by id; every internal id check reads a null result as a missing
    /// record.
    /// </summary>
    private readonly PelreTiaResolver _resolver;
    /// <summary>
    /// Source of setups and of the name-in-use check.
    /// </summary>
    private readonly IExternalReferenceDbContext _dbContext;
    /// <summary>
    /// Used only by ValidateWithRegex, to log timeouts and bad patterns.
    /// </summary>
    private readonly ILogger _logger;

    public ExternalReferenceLogic(PelreTiaResolver resolver, IExternalReferenceDbContext dbContext, ILogger logger)
    {
        _resolver = resolver;
        _dbContext = dbContext;
        _logger = logger;
    }

	/// <summary>
	/// The name check runs first and is awaited, so a blank or taken name throws before the pattern
	/// is looked at; a blank pattern passes.
	/// </summary>
	public async Task ValidateExternalReferenceSetup(ExternalReferenceSetup setup)
    {
        await ValidateSetupName(setup.Id, setup.Name);
        ValidateSetupRegexPattern(setup.RegexValidation);
	}

    /// <summary>
    /// Checks a key entered for a record. A setup whose pattern is null, empty or whitespace
    /// accepts any key. Otherwise every result but Success becomes a data-entry exception, and the
    /// no-match one carries the pattern for its message.
    /// </summary>
    public async Task ValidateExternalKeyWithRegex(string externalKey, int externalReferenceSetupId)
    {
        var setup = await GetExternalReferenceSetup(externalReferenceSetupId);

        if (string.IsNullOrWhiteSpace(setup.RegexValidation))
	        return;

        var validationResult = ValidateWithRegex(externalKey, setup.RegexValidation, externalReferenceSetupId);
        if (validationResult != RegexValidationResult.Success)
            ThrowDataEntryException(validationResult, setup.RegexValidation);
	}

    /// <summary>
    /// Same flow as ValidateExternalKeyWithRegex, but failures raise the settings exceptions, none
    /// of which carry the pattern.
    /// </summary>
    public async Task ValidateExternalKeyWithRegexForSetup(string externalKey, int externalReferenceSetupId)
    {
        var setup = await GetExternalReferenceSetup(externalReferenceSetupId);

        if (string.IsNullOrWhiteSpace(setup.RegexValidation))
	        return;

        var validationResult = ValidateWithRegex(externalKey, setup.RegexValidation, externalReferenceSetupId);
        if (validationResult != RegexValidationResult.Success)
	        ThrowSettingsException(validationResult);
	}

    /// <summary>
    /// A reference type outside 0 to 8 throws instead of returning false.
    /// </summary>
    public async Task<bool> IsInternalIdValid(int internalId, int externalReferenceSetupId)
    {
	    var setup = await GetExternalReferenceSetup(externalReferenceSetupId);

	    return await ValidateInternalIdByReferenceType(internalId, setup.ReferenceType);
	}

    /// <summary>
    /// Shared by the three public checks above; a missing id throws WorkBookServerException, so
    /// callers never receive null.
    /// </summary>
    public async Task<ExternalReferenceSetup> GetExternalReferenceSetup(int externalReferenceSetupId)
    {
	    var setup = await _dbContext.GetExternalReferenceSetup(externalReferenceSetupId);

        if (setup == null)
            throw new WorkBookServerException("Referred setup does not exist for this external reference.");
	    
        return setup;
    }

    /// <summary>
    /// Maps each type number to one validator, for example 3 to ValidateCreditor and 8 to
    /// ValidateCreditorInvoice.
    /// </summary>
    private async Task<bool> ValidateInternalIdByReferenceType(int internalId, int externalReferenceTypeId)
    {
        return externalReferenceTypeId switch
        {
            0 => await ValidateJob(internalId),
            1 => await ValidatePurchaseOrder(internalId),
            2 => await ValidateResource(internalId),
            3 => await ValidateCreditor(internalId),
            4 => await ValidateDebtor(internalId),
            5 => await ValidateTask(internalId),
            6 => await ValidatePriceQuote(internalId),
            7 => await ValidateJobInvoice(internalId),
            8 => await ValidateCreditorInvoice(internalId),
            _ => throw new WorkBookServerException("Reference Type is not supported.")
        };
    }

    /// <summary>
    /// Each validator below has this shape: it builds the request type for its entity with Id set,
    /// resolves it, and reports whether anything came back.
    /// </summary>
    private async Task<bool> ValidateJob(int jobid)
    {
        var request = new JobRequest
        {
            Id = jobid
        };

        var job = await _resolver.ResolveAsync<JobViewVisualization>(request);

        return job != null;
    }

    private async Task<bool> ValidatePurchaseOrder(int poId)
    {
        var request = new PurchaseOrderRequest
        {
            Id = poId
        };

        return await _resolver.ResolveAsync<PurchaseOrder>(request) != null;
    }

    private async Task<bool> ValidateResource(int resourceId)
    {
        var request = new ResourceRequest
        {
            Id = resourceId
        };

        return await _resolver.ResolveAsync<Resource>(request) != null;
    }

    private async Task<bool> ValidateCreditor(int creditorId)
    {
        var request = new CreditorRequest
        {
            Id = creditorId
        };

        return await _resolver.ResolveAsync<FinancialPartner>(request) != null;
    }

    /// <summary>
    /// Creditor and debtor both resolve to FinancialPartner; only the request type tells them
    /// apart.
    /// </summary>
    private async Task<bool> ValidateDebtor(int debtorId)
    {
        var request = new DebtorRequest
        {
            Id = debtorId
        };

        return await _resolver.ResolveAsync<FinancialPartner>(request) != null;
    }

    private async Task<bool> ValidatePriceQuote(int priceQuoteId)
    {
        var request = new JobPriceRequest
        {
            Id = priceQuoteId
        };

        return await _resolver.ResolveAsync<JobPrice>(request) != null;
    }

    private async Task<bool> ValidateJobInvoice(int jobInvoiceId)
    {
        var request = new InvoiceRequest
        {
            Id = jobInvoiceId
        };

        return await _resolver.ResolveAsync<Invoice>(request) != null;
    }

    private async Task<bool> ValidateCreditorInvoice(int creditorInvoiceId)
    {
        var request = new CreditorVoucherByIdRequest
        {
            Id = creditorInvoiceId
        };

        return await _resolver.ResolveAsync<CreditorInvoice>(request) != null;
    }

    private async Task<bool> ValidateTask(int taskId)
    {
        var request = new TaskRequest
        {
            Id = taskId
        };

        return await _resolver.ResolveAsync<TaskModel>(request) != null;
    }

    /// <summary>
    /// The blank check comes first, so an empty name never reaches the database. The setup's own id
    /// goes to ExternalReferenceSetupNameExists together with the name.
    /// </summary>
    private async Task ValidateSetupName(int externalReferenceSetupId, string setupName)
    {
	    if (string.IsNullOrWhiteSpace(setupName))
		    throw new EmptyExternalReferenceSetupNameException();

	    if (await _dbContext.ExternalReferenceSetupNameExists(externalReferenceSetupId, setupName))
		    throw new ExternalReferenceSetupNameInUseException();
    }

    /// <summary>
    /// A blank pattern means no key validation and is accepted as it is.
    /// </summary>
    private void ValidateSetupRegexPattern(string setupRegexPattern)
    {
        if (string.IsNullOrWhiteSpace(setupRegexPattern)) 
	        return;

        if (!IsRegexPatternValid(setupRegexPattern))
	        throw new InvalidExternalReferenceRegexSetupInSettingsException();
	}

    /// <summary>
    /// Matching against the empty string forces the pattern to be parsed, and a parse error
    /// surfaces as ArgumentException. The 100 ms timeout caps a pattern that is slow even on empty
    /// input, and that case is reported as invalid too.
    /// </summary>
    private static bool IsRegexPatternValid(string pattern)
    {
        try
        {
            _ = System.Text.RegularExpressions.Regex.IsMatch(string.Empty, pattern, System.Text.RegularExpressions.RegexOptions.None, TimeSpan.FromMilliseconds(100));
            return true;
        }
        catch (ArgumentException)
        {
            return false;
        }
        catch (System.Text.RegularExpressions.RegexMatchTimeoutException)
        {
            return false;
        }
    }

    private RegexValidationResult ValidateWithRegex(string externalKey, string regexPattern, int externalReferenceSetupId)
    {
        try
        {
            // The match is unanchored, so a hit anywhere in the key succeeds unless the pattern
            // anchors itself. With pattern \d+ the key AB12 passes, while ^\d+$ rejects it. The
            // 100 ms timeout bounds heavy backtracking.
            var match = System.Text.RegularExpressions.Regex.Match(externalKey, regexPattern, System.Text.RegularExpressions.RegexOptions.None, TimeSpan.FromMilliseconds(100));
            if (!match.Success || match.Captures.Count == 0)
                return RegexValidationResult.NoMatch;

            return RegexValidationResult.Success;
        }
        catch (System.Text.RegularExpressions.RegexMatchTimeoutException)
        {
            _logger.LogWarning("Regex validation timed out for external reference setup ID {externalReferenceSetupId}.", externalReferenceSetupId);
            return RegexValidationResult.Timeout;
        }   
        catch (ArgumentException)
        {
            // A null key raises ArgumentNullException, which derives from ArgumentException, so it
            // also comes back as InvalidPattern.
            _logger.LogWarning("Invalid regex pattern for external reference setup ID {externalReferenceSetupId}.", externalReferenceSetupId);
            return RegexValidationResult.InvalidPattern;
        }
	}

	/// <summary>
	/// Turns a result that is not Success into the exception shown in the setup settings; Success
	/// returns without throwing.
	/// </summary>
	private static void ThrowSettingsException(RegexValidationResult validationResult)
    {
        switch (validationResult)
        {
	        case RegexValidationResult.Success:
		        return;
	        case RegexValidationResult.NoMatch:
		        throw new ExternalKeyNotMatchingRegexInSettingsException();
	        case RegexValidationResult.Timeout:
		        throw new ExternalReferenceRegexValidationTimeoutInSettingsException();
	        case RegexValidationResult.InvalidPattern:
		        throw new InvalidExternalReferenceRegexSetupInSettingsException();
		}
	}

	/// <summary>
	/// Data-entry counterpart of ThrowSettingsException; only the no-match case passes the pattern
	/// into its message.
	/// </summary>
	private static void ThrowDataEntryException(RegexValidationResult validationResult, string regexPattern)
    {
        switch (validationResult)
        {
            case RegexValidationResult.Success:
                return;
            case RegexValidationResult.NoMatch:
                throw new ExternalKeyNotMatchingRegexInDataEntryException(regexPattern);
            case RegexValidationResult.Timeout:
                throw new ExternalReferenceRegexValidationTimeoutInDataEntryException();
            case RegexValidationResult.InvalidPattern:
                throw new InvalidExternalReferenceRegexSetupInDataEntryException();
        }
    }
}
