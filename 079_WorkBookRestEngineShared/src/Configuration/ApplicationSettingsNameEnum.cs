namespace WorkBook.RestEngine.Shared.Configuration
{
    /// <summary>
    /// Member names are the setting keys, so renaming a member changes the key that is looked up.
    /// </summary>
    public enum ApplicationSettingsNameEnum
    {
        MAXBACKGROUNDWORKERSETTINGNAME,
        AWAITINGQUEUELIMITSETTINGNAME,
        RUNNINGQUEUELIMITSETTINGNAME,
        FileExtensionsException,
        JobKeyFigureSnapshotIsolationEnabled,
        NotAllowFileExtensions,
        PasswordAutoUpdate,
        PasswordHashingIterations,
        PasswordOldHashingIterations,
        DoNotSendStatistics,
        ShowHistoryState,
        SentryFrontend,
        // Keys 092 (background processing, statistics, validators) reads.
        RequestsLimitPrUser,
        MaxAwaitingRequest,
        // The background-worker limit under the name the background process plugin reads (its default is held
        // under MAXBACKGROUNDWORKERSETTINGNAME).
        MaxBackgroundWorkers = MAXBACKGROUNDWORKERSETTINGNAME,
        SetupBackgroundWorkersCount,
        DisableStatistics,
        AllowedFileExtensionsValidatorForbiddenExtensions,
        // The extensions 027's upload check always allows, added to system variable svFileViewerAllowExtensions.
        RequiredAllowedFileExtensions,
    }
}
