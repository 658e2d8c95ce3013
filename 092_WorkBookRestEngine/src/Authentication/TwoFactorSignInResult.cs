/*
 * Two sign-in enums: one reports the outcome of a two-factor sign-in attempt, the other names two
 * user fields, DomainLoginName and UserLogin, for the SSO user name.
 */
using ServiceStack;
using WorkBook.RestEngine.Configuration;
using WorkBook.RestEngine.Db;
using WorkBook.RestEngine.Events;
using WorkBook.RestEngine.Helpers;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel;
using WorkBook.Shared.ServiceModel.DTO.Authentication;
using WorkBook.Shared.ServiceModel.DTO.File;

using WorkBook.Shared.ServiceModel.DTO.SuperAdmin;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Security.UserSupport;
using WorkBook.Shared.ServiceModel.Web;

namespace WorkBook.RestEngine.Authentication;

public enum TwoFactorSignInResult
{
    /// <summary>
    /// Failed is the first member, so it is the zero value that an unassigned TwoFactorSignInResult
    /// holds.
    /// </summary>
    Failed,
    Success,
    NotAuthenticated, // 아이디, 암호가 유효하지 않음
    NotConfigured, // 2차 인증 관련 정보가 없음
    NotSupportedByAuthProvider,
    LockedOut // 로그인 처리하지 않음.
}

public enum SsoUserNameField
{
    DomainLoginName,
    UserLogin
}
