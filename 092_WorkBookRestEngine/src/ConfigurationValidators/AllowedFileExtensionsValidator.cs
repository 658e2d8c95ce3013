/*
 * Checks a comma-separated list of attachment file extensions from a system variable. Empty lists
 * are rejected for the committee minutes and legislation variables, then each entry is compared
 * against a forbidden list from application settings. Failures are thrown as message-provider
 * exceptions; success returns nothing.
 */
using ServiceStack;
using System;
using System.Linq;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;

namespace WorkBook.RestEngine.ConfigurationValidators;

public class AllowedFileExtensionsValidator {
    private IMessageProvider _messageProvider;
    private Shared.Configuration.IApplicationSettings _applicationSettings;

    public AllowedFileExtensionsValidator(IMessageProvider messageProvider, Shared.Configuration.IApplicationSettings applicationSettings) {
        _messageProvider = messageProvider;
        _applicationSettings = applicationSettings;
    }

    public void ValidateAllowedFileExtensions(string fileExtensions, SystemVariableEnum systemVariableEnum) {
        // Removing spaces lets "pdf, EXE" split into "pdf" and "EXE".
        fileExtensions = fileExtensions.Replace(" ", "");
        if (fileExtensions.IsEmpty()) {
            switch (systemVariableEnum) {
                case SystemVariableEnum.CommitteeMinutes_AttachmentFileExtensions:
                    throw _messageProvider.MessageException(MessageEnum.CommitteeMinutesAttachmentFileExtensionsConfigurationCanNotBeEmpty);
                case SystemVariableEnum.Legislation_AttachmentFileExtensions:
                    throw _messageProvider.MessageException(MessageEnum.LegislationAttachmentsFileExtensionsSettingCanNotBeEmpty);
                // Other variables let an empty value continue, where splitting yields one empty
                // entry.
                default:
                    break;
            }
        }

        var extensions = fileExtensions;

        var forbiddenExtensions = this._applicationSettings.Get<string>(Shared.Configuration.ApplicationSettingsNameEnum.AllowedFileExtensionsValidatorForbiddenExtensions);
        var extensionsList = extensions.Split(Convert.ToChar(",")).ToList();
        // The forbidden list is split as read, with its spaces kept.
        var forbiddenExtList = forbiddenExtensions.Split(Convert.ToChar(",")).ToList();

        for (var i = 0;i < extensionsList.Count;i++) {
            // Matching ignores letter case, so "PDF" matches "pdf".
            if (forbiddenExtList.Contains(extensionsList[i], StringComparer.OrdinalIgnoreCase)) {
                // With forbidden "exe,bat", the entry "EXE" throws here; the message gets the
                // whole forbidden list, not the matching entry.
                throw _messageProvider.MessageException(MessageEnum.AttachmentFileExtensionsContainForbiddenExtension, forbiddenExtensions);
            }
        }
    }
}
