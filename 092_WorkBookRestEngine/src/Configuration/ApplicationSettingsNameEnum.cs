/*
 * Names the application settings that IApplicationSettings can read through its enum-taking Get
 * overloads.
 */
using WorkBook.RestEngine.Db;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Setting;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.RestEngine.Configuration;
public enum ApplicationSettingsNameEnum
{
    /// <summary>
    /// Members take integer values from zero upward in declaration order, so inserting one in the
    /// middle shifts the value of every later member.
    /// </summary>
    MAXBACKGROUNDWORKERSETTINGNAME,
    AWAITINGQUEUELIMITSETTINGNAME,
    RUNNINGQUEUELIMITSETTINGNAME,
    FileExtensionsException,
    JobKeyFigureSnapshotIsolationEnabled,


    // ApplicationSetting 설정값
    NotAllowFileExtensions,
    PasswordAutoUpdate,
    PasswordHashingIterations,
    PasswordOldHashingIterations,

    DoNotSendStatistics,
    ShowHistoryState,
    SentryFrontend
}
