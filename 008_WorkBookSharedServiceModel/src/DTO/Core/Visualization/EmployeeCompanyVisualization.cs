namespace WorkBook.Shared.ServiceModel.DTO.Core.Visualization;

/// <summary>
/// All is true only when every listed right is granted. The setting-access check is skipped unless
/// the user has account type 2 and the current user type 1; for example types 2 and 1 also need
/// AllowSettingAccess, types 1 and 1 do not.
/// </summary>
public class EmployeeCompanyVisualization : EmployeeCompany
{
    /// <summary>
    /// The uniquie identifier of the user
    /// </summary>
    public int EmployeeCompanyId { get; set; }
    
    public int UserAccountType { get; set; }

    public int CurrentUserAccountType { get; set; }

    /// <summary>
    /// The employee's deputy (Emp.SubstituteEmpId), and the deputy as 031's EmployeeSettingsService loads it.
    /// </summary>
    public int? DeputyEmployeeId { get; set; }

    [ServiceStack.DataAnnotations.Ignore]
    public Employee DeputyEmployee { get; set; }

    public bool All => AllowTime && AllowMileage && AllowMaterial && AllowExpense && AllowSubsistence && AllowVoucherRegistration && 
                       AllowJobAccess && AllowJobCreate &&
                       AllowJobStatus0 && AllowJobStatus1 && AllowJobStatus2 && AllowJobStatus3 && AllowJobStatus4 && AllowJobStatus5 && 
                       AllowEmployeeSetup && AllowFinance && 
                       (!(UserAccountType == 2 && CurrentUserAccountType == 1) || AllowSettingAccess);
}
