/*
 * Carries a company's default settings for new employees. DefaultEmployeeSettingsDTO pairs a
 * CompanyId with two parts: DefaultTemplateEmployeeSettings, which holds the flat nullable values,
 * and DefaultEmployeeSettingsOverridesDTO, which wraps each setting in its own Override class with
 * a typed Value and an IsMandatory flag. The wrappers share BaseOverrideEmployeeDefaultSetting.
 * Several of them hide its IsMandatory with a getter fixed at true, so on those types the flag
 * cannot be turned off. The two string wrappers store blank input as null.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using System.ComponentModel.DataAnnotations.Schema;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.DefaultEmployeeSettings
{
  [DatabaseTable(false)]
  public class DefaultEmployeeSettingsDTO
  {
    public int CompanyId { get; set; }

    /// <summary>
    /// Every property of this type is nullable, so a value the template leaves unset is held as
    /// null, not as 0 or false.
    /// </summary>
    public DefaultTemplateEmployeeSettings TemplateEmployeeDefaults { get; set; }

    /// <summary>
    /// No constructor here creates it, so it stays null until assigned. The nested wrappers inside
    /// it are created by the overrides constructor.
    /// </summary>
    public DefaultEmployeeSettingsOverridesDTO OverridesSettings { get; set; }
  }

  [DatabaseTable(false)]
  public class DefaultTemplateEmployeeSettings
  {
    public int? CompanyId { get; set; }
    public int? EmployeeId { get; set; }
    public int? DepartmentId { get; set; }
    public int? Position { get; set; }
    public int? DefaultActivityId { get; set; }
    public int? UserAccountType { get; set; }
    public int? AccessRoleId { get; set; }
    public int? ManagerId { get; set; }
    public decimal? HoursCost { get; set; }
    public decimal? HoursSale { get; set; }
    public decimal? ProfitTarget { get; set; }
    public string Email { get; set; }
    public int? TimeSheetApproverId { get; set; }

    //SSO
    public bool? ForceSso { get; set; }
    public int? EmploymentTypeId { get; set; }
    public string DomainLogin { get; set; }
    // Read from the template employee's Resource.ForceSso (016 EmployeeDefaultSettingsDbContext).
    public bool? LDAP { get; set; }
  }

  [DatabaseTable(false)]
  public class DefaultEmployeeSettingsOverridesDTO
  {
    /// <summary>
    /// Creates every wrapper up front, so callers can read or set Value and IsMandatory on any of
    /// them without a null check. A caller or deserializer can still replace one with null through
    /// its setter.
    /// </summary>
    public DefaultEmployeeSettingsOverridesDTO()
    {
      Department = new OverrideDepartment();
      Position = new OverridePostition();
      Activity = new OverrideActivity();
      UserAccountType = new OverrideUserAccountType();
      AccessRole = new OverrideAccessRole();
      Manager = new OverrideManager();
      HoursCost = new OverrideHoursCost();
      HoursSale = new OverrideHoursSale();
      ProfitTarget = new OverrideProfitTarget();
      Email = new OverrideEmail();
      TimeSheetApprover = new OverrideTimeSheetApprover();
      ForceSso = new OverrideForceSso();
      EmploymentType = new OverrideEmploymentType();
      DomainLogin = new OverrideDomainLogin();
      LDAP = new OverrideLDAP();
    }

    public OverrideDepartment Department { get; set; }
    public OverridePostition Position { get; set; }
    public OverrideActivity Activity { get; set; }
    public OverrideUserAccountType UserAccountType { get; set; }
    public OverrideAccessRole AccessRole { get; set; }
    public OverrideManager Manager { get; set; }
    public OverrideHoursCost HoursCost { get; set; }
    public OverrideHoursSale HoursSale { get; set; }
    public OverrideProfitTarget ProfitTarget { get; set; }
    public OverrideEmail Email { get; set; }
    public OverrideTimeSheetApprover TimeSheetApprover { get; set; }

    //SSO
    public OverrideForceSso ForceSso { get; set; }

    public OverrideEmploymentType EmploymentType { get; set; }

    public OverrideDomainLogin DomainLogin { get; set; }

    public OverrideLDAP LDAP { get; set; }
  }

  /// <summary>
  /// Base for the wrappers below. Its IsMandatory is an ordinary settable flag that is false by
  /// default.
  /// </summary>
  [DatabaseTable(false)]
  public class BaseOverrideEmployeeDefaultSetting
  {
    public bool IsMandatory { get; set; }
  }

  [DatabaseTable(false)]
  public class OverrideDepartment : BaseOverrideEmployeeDefaultSetting
  {
    public new int? Value { get; set; }
    /// <summary>
    /// Hides the base flag with a read-only true. Code holding an OverrideDepartment reads true,
    /// while code holding the same object as BaseOverrideEmployeeDefaultSetting reads the base
    /// property, which is false unless set.
    /// </summary>
    new public bool IsMandatory { get { return true; } }
  }

  [DatabaseTable(false)]
  public class OverridePostition : BaseOverrideEmployeeDefaultSetting
  {
    public new int? Value { get; set; }
    /// <summary>
    /// Same fixed true as OverrideDepartment, so Position cannot be made optional through this
    /// type.
    /// </summary>
    new public bool IsMandatory { get { return true; } }
  }

  [DatabaseTable(false)]
  public class OverrideActivity : BaseOverrideEmployeeDefaultSetting
  {
    /// <summary>
    /// IsMandatory is not hidden here, so the base settable flag applies and Activity can be left
    /// optional.
    /// </summary>
    public new int? Value { get; set; }
  }
  [DatabaseTable(false)]
  public class OverrideUserAccountType : BaseOverrideEmployeeDefaultSetting
  {
    public new int? Value { get; set; }
    new public bool IsMandatory { get { return true; } }
  }
  [DatabaseTable(false)]
  public class OverrideAccessRole : BaseOverrideEmployeeDefaultSetting
  {
    public new int? Value { get; set; }
    new public bool IsMandatory { get { return true; } }
  }
  [DatabaseTable(false)]
  public class OverrideManager : BaseOverrideEmployeeDefaultSetting
  {
    public new int? Value { get; set; }
  }
  [DatabaseTable(false)]
  public class OverrideHoursCost : BaseOverrideEmployeeDefaultSetting
  {
    public new decimal? Value { get; set; }
  }
  [DatabaseTable(false)]
  public class OverrideHoursSale : BaseOverrideEmployeeDefaultSetting
  {
    public new decimal? Value { get; set; }
  }
  [DatabaseTable(false)]
  public class OverrideProfitTarget : BaseOverrideEmployeeDefaultSetting
  {
    public new decimal? Value { get; set; }
  }
  [DatabaseTable(false)]
  public class OverrideEmail : BaseOverrideEmployeeDefaultSetting
  {
    private string _value;

    new public string Value { get { return _value; } set { _value = string.IsNullOrWhiteSpace(value) ? null : value; } }
    new public bool IsMandatory { get { return true; } }
  }

  [DatabaseTable(false)]
  public class OverrideTimeSheetApprover : BaseOverrideEmployeeDefaultSetting
  {
    public new int? Value { get; set; }
    /// <summary>
    /// Fixed true, like the other wrappers that hide IsMandatory.
    /// </summary>
    new public bool IsMandatory { get { return true; } }
  }

  [DatabaseTable(false)]
  public class OverrideForceSso : BaseOverrideEmployeeDefaultSetting
  {
    public new bool? Value { get; set; }
  }

  [DatabaseTable(false)]
  public class OverrideEmploymentType : BaseOverrideEmployeeDefaultSetting
  {
    public new int? Value { get; set; }
  }

  [DatabaseTable(false)]
  public class OverrideDomainLogin : BaseOverrideEmployeeDefaultSetting
  {
    private string _value;

    /// <summary>
    /// Same blank-to-null rule as OverrideEmail.Value, but this wrapper keeps the base settable
    /// IsMandatory.
    /// </summary>
    new public string Value { get { return _value; } set { _value = string.IsNullOrWhiteSpace(value) ? null : value; } }
  }
}
