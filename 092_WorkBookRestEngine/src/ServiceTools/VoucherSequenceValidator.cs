/*
 * Checks a voucher prefix and suffix against the sequence settings stored for a system variable or
 * a company. It reads one prefix, suffix and name row. It returns at once when neither a prefix
 * nor a suffix is configured. Otherwise it throws a message exception when the given prefix or
 * suffix fails the regex rules of the two private helpers.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.Requests.Core.Helpers;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.RestEngine.Shared.ServiceTools;
using System.Text.RegularExpressions;

namespace WorkBook.RestEngine.ServiceTools;

public class VoucherSequenceValidator : IVoucherSequenceValidator
{
    private IDbConnector _dbConnector;
    private IMessageProvider _messageProvider;
    private IConfigurationFromDbGetter _configurationFromDbGetter;

    public VoucherSequenceValidator(IDbConnector dbConnector, IMessageProvider messageProvider, IConfigurationFromDbGetter configurationFromDbGetter)
    {
        _dbConnector = dbConnector;
        _messageProvider = messageProvider;
        _configurationFromDbGetter = configurationFromDbGetter;
    }

    public async Task ValidateVoucherSequence(string prefix = null, string suffix = null, int? companyId = null, SystemVariableEnum? sysvarId = null)
    {
        var sequencePrefix = "";
        var sequenceSuffix = "";
        var sequenceName = "";

        List<dynamic> rows;
        // A supplied sysvarId takes precedence, and the company id is used only when it is null.
        if (sysvarId != null)
            rows = await this._dbConnector.ExecAsync<dynamic>("SELECT prefix, suffix, name FROM systemvariable WHERE systemvariableid = @0", sysvarId);

        else
        {
            var query = "SELECT prefix, suffix, name FROM company WHERE companyid = @companyId";
            var param = new { companyId};
            rows = await this._dbConnector.ExecAsync<dynamic>(query, param);
        }

        // SingleOrDefault throws when more than one row matches. With no row, all three values
        // become null and the method returns without checking anything.
        var sequence = rows.Select(x =>
            new
            {
                prefix = (string)x.prefix,
                suffix = (string)x.suffix,
                name = (string)x.name
            }).SingleOrDefault();

        sequencePrefix = sequence?.prefix;
        sequenceSuffix = sequence?.suffix;
        sequenceName = sequence?.name;

        if (sequenceSuffix.IsNullOrEmpty() && sequencePrefix.IsNullOrEmpty())
            return;

        if (!sequencePrefix.IsNullOrEmpty())
        {
            if (prefix == null || !PrefixValidation(prefix, sequencePrefix))
            {
                var errorCode = MessageEnum.invalidVoucherSequence;
                var config = await _configurationFromDbGetter.GetConfigurationFromDb();
                // The error code switches to the system-variable message only when the
                // configuration selects "SystemVariable" and the sysvar is not SIFTran.
                if(config.lCompanySystemVariable == "SystemVariable" && sysvarId != SystemVariableEnum.SIFTran)
                    errorCode = MessageEnum.sequenceSystemVariableNameError;

                var param = new[] { prefix, sequencePrefix + "#", sequenceName };
                throw _messageProvider.MessageException(errorCode, param);
            }
        }

        if (!sequenceSuffix.IsNullOrEmpty())
        {
            // The suffix is checked only for its own shape and is not compared with the configured
            // suffix.
            if (suffix == null || !PrefixSuffixValidation(suffix, true))
            {
                var param = new[] { suffix, "#" + sequenceSuffix, sequenceName };
                throw _messageProvider.MessageException(MessageEnum.invalidVoucherSequence, param);
            }
        }
    }

    /// <summary>
    /// Strips trailing digits from the configured prefix, so "INV100" becomes "INV". A prefix that
    /// does not start with that stem passes if it uses only letters, digits, underscores, tabs,
    /// spaces, hyphens and æøå. A prefix that starts with the stem must continue with optional
    /// digits and then at least one letter, space, tab, underscore or hyphen. So "ABC" passes,
    /// "INVA" passes and "INV12" fails.
    /// </summary>
    private bool PrefixValidation(string prefix, string validatePrefix)
    {
        Regex regex = new Regex(@"\d+$");

        string rPrefix = regex.Replace(validatePrefix, "");

        bool result = Regex.IsMatch(prefix, "^(?!" + rPrefix + ")[\\d\\w\\tæøå -]*$", RegexOptions.IgnoreCase);

        if (!result && Regex.IsMatch(prefix, "^(" + rPrefix + ")", RegexOptions.IgnoreCase))
        {
            result = Regex.IsMatch(prefix, "^(" + rPrefix + @")\d*[a-zæøå \t_-]+[\w\tæøå -]*$", RegexOptions.IgnoreCase);
        }

        return result;
    }

    /// <summary>
    /// Both patterns allow letters, digits, æøå, underscores, hyphens, spaces and tabs. The prefix
    /// pattern requires that the first character not be a space or tab. The suffix pattern instead
    /// requires this of the last character, so " A1" is a valid suffix.
    /// </summary>
    private bool PrefixSuffixValidation(string validate, bool isSuffix = false)
    {
        string pattern = @"^([a-z0-9æøå_-]+)([\t a-z0-9æøå_-]*)$";
        if (isSuffix)
        {
            pattern = @"^([\t a-z0-9æøå_-]*)([a-z0-9æøå_-]+)$";
        }
        return Regex.IsMatch(validate, pattern, RegexOptions.IgnoreCase);
    }
}
