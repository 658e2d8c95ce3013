/*
 * Validates and stores a system variable in the SysVariabler table. SetSystemVariable reads the
 * variable's definition, turns the value into text for checking, drops the cached entry keyed
 * "SystemVariable_{id}", and then runs CustomSystemVariableValidation, which throws
 * WorkBookMessageException on a bad value and otherwise returns true. SetSystemVariablePrivate
 * then converts the original value again into a database parameter, applies per-variable rewrites,
 * and updates the row whose name matches the enum name. Some checks do work before the row is
 * written: LDAPAdminMode rewrites resource LDAP flags in a transaction, and several variables
 * queue background requests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.Caching;
using ServiceStack.Model;
using ServiceStack.OrmLite;
using WorkBook.RestEngine.Background;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.RestEngine.ConfigurationValidators;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.DataAccess.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Settings.ApprovalFlow;

namespace WorkBook.RestEngine.Configuration;

public partial class ConfigurationInDbSetter : IConfigurationInDbSetter
{
    private readonly IBackgroundWorkerCreator _backgroundWorkerCreator;
    private readonly IMessageProvider _messageProvider;
    private readonly IRunInProcessExecutor _runInProcessExecutor;
    private readonly PelreTiaResolver _workBookResolver;
    private readonly IConfigurationFromDbGetter _configurationFromDbGetter;
    private readonly IVoucherSequenceValidator _voucherSequenceValidator;
    private readonly IDbConnector _dbConnector;
    private readonly IApplicationSettings _appSettings;

    public ConfigurationInDbSetter(IMessageProvider messageProvider, IBackgroundWorkerCreator backgroundWorkerCreator, IRunInProcessExecutor runInProcessExecutor, PelreTiaResolver workBookResolver, IConfigurationFromDbGetter configurationFromDbGetter, IVoucherSequenceValidator voucherSequenceValidator, IDbConnector dbConnector, IApplicationSettings appSettings)
    {
        _messageProvider = messageProvider;
        _backgroundWorkerCreator = backgroundWorkerCreator;
        _runInProcessExecutor = runInProcessExecutor;
        _workBookResolver = workBookResolver;
        _configurationFromDbGetter = configurationFromDbGetter;
        _voucherSequenceValidator = voucherSequenceValidator;
        _dbConnector = dbConnector;
        _appSettings = appSettings;
    }

    public async Task SetSystemVariable(SystemVariableEnum id)
    {
        // Passing null skips the data type check and ends up writing DB NULL, because the empty
        // string substituted later is blank.
        await SetSystemVariable(id, null);
    }
    public async Task SetSystemVariable(SystemVariableEnum id, object value)
    {
        id.Validate();

        string stringValue = null;
        // The definition's DataType decides how a DateTime is formatted below and is also passed
        // to the data type check.
        var definition = _dbConnector.Db.SingleById<SystemVariablesDefinition>(id);

        if (value != null)
        {
            // Types are compared exactly; a DateTime whose definition is neither Date nor Time
            // leaves stringValue null, so the data type check is skipped for it.
            if (value.GetType() == typeof(DateTime))
            {
                DateTime val = (DateTime)value;

                if (definition.DataType == (int)SystemVariableDataType.Date)
                {
                    // Zero padded, so 2024-03-05 gives "20240305".
                    stringValue = val.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
                }
                else if (definition.DataType == (int)SystemVariableDataType.Time)
                {
                    // Zero padded as well: 09:05:07 gives "090507".
                    stringValue = val.ToString("HHmmss", CultureInfo.InvariantCulture);
                }
            }

            else if (value.GetType() == typeof(bool))
            {
                // Booleans are checked as "1" or "0", while SetSystemVariablePrivate stores them
                // as the integers 0 and 1.
                stringValue = (bool)value ? "1" : "0";
            }

            else if (value.GetType() == typeof(string))
            {
                stringValue = (string)value;
            }

            else
            {
                // Other types use ToString(), which follows the current culture, while the stored
                // form later uses the invariant culture.
                stringValue = value.ToString();
            }
        }
        var cache = HostContext.TryResolve<MemoryAccessCache>();
        // The cache entry is removed before validation, so it is dropped even when the new value
        // is rejected.
        cache?.Remove($"SystemVariable_{id}");

        if (await CustomSystemVariableValidation(definition, stringValue))
        {
            // The original value, not stringValue, is passed on and converted again; null becomes
            // an empty string, which is stored as DB NULL.
            SetSystemVariablePrivate(id, value ?? string.Empty);
        }
    }

    /// <summary>
    /// Checks the text against the definition's data type and then applies per-variable rules,
    /// throwing WorkBookMessageException with a message id on failure; it returns true whenever it
    /// does not throw.
    /// </summary>
    private async Task<bool> CustomSystemVariableValidation(SystemVariablesDefinition definition, string value)
    {
        var allowedFileExtensions = new AllowedFileExtensionsValidator(_messageProvider, _appSettings);

        if (value != null)
        {
            // The data type check runs only for a non-null value and is resolved as an internal
            // request; a returned message id becomes the thrown exception.
            await _runInProcessExecutor.RunInProcessAsync(async () =>
            {
                var validationResult = await _workBookResolver.ResolveAsync<SystemVariableDataTypeValidityResult>(new CheckEnum522DataTypeValidityInternalRequest
                    {
                        Value = value,
                        DataType = definition.DataType,
                        SystemVariableId = definition.Id
                    });
                if (validationResult.MessageId.HasValue)
                {
                    throw new WorkBookMessageException(_messageProvider.GetMessage(validationResult.MessageId.Value), validationResult.MessageId.Value);
                }
            });
        }
        switch (definition.Id)
        {
            case SystemVariableEnum.VoucherSortingPrefix:
            case SystemVariableEnum.VoucherSortingPrefixToWarehouse:
                // A null or empty value is checked as the definition's default value instead.
                await _voucherSequenceValidator.ValidateVoucherSequence(string.IsNullOrEmpty(value) ? definition.DefaultValue : value, sysvarId: definition.Id);
                break;
            case SystemVariableEnum.ApprovalBlockedResources:
                // Only the ids 0 to 3 are accepted for blocked approval resources.
                var approvalBlockedResources = new HashSet<int>() { 0, 1, 2, 3 };
                // Each comma-separated piece must parse as an int; int.TryParse allows surrounding
                // spaces, so "1, 3" parses, while a piece such as "a" or an empty piece throws
                // _66924.
                var idPiecesApprovalBlockedResource = value.Split(',').Select((x) =>
                    {
                        if (!int.TryParse(x, out var result))
                        {
                            throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum._66924), MessageEnum._66924);
                        }

                        return result;
                    }).ToHashSet();

                // Adding the parsed ids to {0,1,2,3} keeps the count at 4 only if all of them are
                // in range: "1,3" passes, while "1,5" gives 5 and throws _66925 listing "0, 1, 2,
                // 3".
                if (idPiecesApprovalBlockedResource.Union(approvalBlockedResources).Count() != approvalBlockedResources.Count())
                    throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum._66925, approvalBlockedResources.Join(", ")), MessageEnum._66925);
                break;
            case SystemVariableEnum.LDAPAdminMode:
                int val = int.Parse(value);
                // Mode 1 is refused while EnableLDAPLogin is off.
                if (_configurationFromDbGetter.GetSystemVariable<bool>(SystemVariableEnum.EnableLDAPLogin) == false && val == 1)
                {
                    throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum._67162), MessageEnum._67162);
                }
                // Modes 1 and 2 also rewrite existing resources in one transaction; any other
                // number is only stored.
                if (val == 1 || val == 2)
                {
                    await _dbConnector.CreateTransactionAsync(async () =>
                    {
                        // Picks resources of account type 2 or 3 with a non-empty email and login
                        // whose LDAPLogin differs from the target, so mode 1 switches the flag on
                        // and mode 2 switches it off only where needed.
                        var allEmployees = await _dbConnector.Db.SelectAsync<Resource>(
                            _dbConnector.Db.From<Resource>().Where(x => (x.UserAccountType == 2 || x.UserAccountType == 3) && x.LDAPLogin != (val == 1) && x.Email != null && x.Email != string.Empty && x.UserLogin != string.Empty));

                        foreach (var employee in allEmployees)
                        {
                            // Writes only the LDAPLogin column, taking the new value from the
                            // first object, for the row with this resource's id.
                            await _dbConnector.Db.UpdateOnlyFieldsAsync(new Resource
                            {
                                LDAPLogin = val == 1
                            }, y => new
                            {
                                LDAPLogin = employee.LDAPLogin
                            }, y => y.Id == employee.Id);
                            // In mode 2 each affected login gets a password reset queued as a
                            // silent background request.
                            if (val == 2)
                            {
                                _backgroundWorkerCreator.CreateBackgroundWork(new WorkBookService.CreateMessageQueueRequest
                                {
                                    Request = new Authentication.AuthenticationService.ResetPasswordRequest { UserName = employee.UserLogin },
                                    Verb = "POST",
                                    ErrorType = WorkBookService.CreateTaskErrorType.Silent
                                });
                            }
                        }
                    });
                }
                break;
            case SystemVariableEnum.MaximumNumberOfApproversPerItem:
                // The value must parse as an integer of at least 1, so "0" or "abc" throws _67316.
                if (!int.TryParse(value, out int intValue) || intValue < 1)
                {
                    throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum._67316, 0.ToStringInvariant()), MessageEnum._67316);
                }
                break;
            // Both extension lists go through the same validator, each with its own variable id.
            case SystemVariableEnum.AllowedFileExtensions:
                allowedFileExtensions.ValidateAllowedFileExtensions(value, SystemVariableEnum.AllowedFileExtensions);
                break;
            case SystemVariableEnum.WebUploadAllowedFileExtensions:
                allowedFileExtensions.ValidateAllowedFileExtensions(value, SystemVariableEnum.WebUploadAllowedFileExtensions);
                break;
            default:
                break;
        }

        return true;
    }

    /// <summary>
    /// Converts the value into the parameter written to the database, applies per-variable rewrites
    /// or side effects, and updates the row named after the enum value, throwing if no row matched.
    /// </summary>
    private void SetSystemVariablePrivate(SystemVariableEnum name, object value)
    {
        name.Validate();

        if (value != null)
        {
            var valueType = Nullable.GetUnderlyingType(value.GetType()) ?? value.GetType();
            if (valueType == typeof(bool))
            {
                // Booleans become the ints 0 and 1 and skip the string handling below.
                value = (bool)value == false ? 0 : 1;
            }
            else if (valueType != typeof(string))
            {
                // Other non-strings become invariant text, for example 3.5m gives "3.5", and then
                // go through the string handling below.
                value = Convert.ChangeType(value, typeof(string), CultureInfo.InvariantCulture);
            }
        }

        if (value is string stringValue)
        {
            if (string.IsNullOrWhiteSpace(stringValue))
            {
                // Empty or whitespace-only text, such as "  ", is stored as NULL.
                value = DBNull.Value;
            }
            else
            {
                switch (name)
                {
                    case SystemVariableEnum.SMTPPassword:
                        // The password is stored as the result of the database function bsDeEncode
                        // applied to the text, not as given.
                        value = _dbConnector.Db.Scalar<string>("SELECT dbo.bsDeEncode(@value)", new { value = stringValue });
                        break;
                    case SystemVariableEnum.AllowTaskCreationOnAccept:
                        // Only the value "2" queues a silent
                        // TaskResourceDoneClearAllInternalRequest; other values are just stored.
                        if (stringValue == "2")
                        {
                            _backgroundWorkerCreator.CreateBackgroundWork(new WorkBookService.CreateMessageQueueRequest
                            {
                                Request = new TaskResourceDoneClearAllInternalRequest(),
                                Verb = "POST",
                                ErrorType = WorkBookService.CreateTaskErrorType.Silent
                            });
                        }
                        break;
                    case SystemVariableEnum.CompanyEmail:
                        // Double quotes, single quotes and '<' are rejected with _65935.
                        if (stringValue.Contains('\"') || stringValue.Contains('\'') || stringValue.Contains('<'))
                        {
                            throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum._65935), MessageEnum._65935);
                        }
                        break;
                    case SystemVariableEnum.AllowedFileExtensions:
                    case SystemVariableEnum.WebUploadAllowedFileExtensions:
                        // All spaces are removed, so ".pdf, .docx" is stored as ".pdf,.docx";
                        // validation saw the text with its spaces.
                        value = value.ToString().Replace(" ", "");
                        break;
                }
            }
        }

        _dbConnector.Db.Exec(command =>
        {
            // The row is matched by the enum name, for example "CompanyEmail", and both values are
            // passed as parameters.
            command.CommandText = @"UPDATE SysVariabler 
                                            SET Vaerdi = @Value 
                                            WHERE VariableNavn = @Name";
            command.AddParam("Name", name.ToString());
            command.AddParam("Value", value);

            // Zero affected rows means no row has that name, which raises a plain Exception naming
            // the variable.
            if (command.ExecNonQuery() == 0)
            {
                throw new Exception("Invalid System Variable: {0}".Fmt(name));
            }
        });
    }
}
