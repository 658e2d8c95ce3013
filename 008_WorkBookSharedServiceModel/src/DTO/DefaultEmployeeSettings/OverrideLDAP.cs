/*
 * Carries one optional boolean as an employee default-setting override.
 */
namespace WorkBook.Shared.ServiceModel.DTO.DefaultEmployeeSettings
{
    [DatabaseTable(false)]
    public class OverrideLDAP : BaseOverrideEmployeeDefaultSetting

    {
        /// <summary>
        /// Nullable, so an unset value stays distinct from false.
        /// </summary>
        public bool? Value { get; set; }
    }

}
