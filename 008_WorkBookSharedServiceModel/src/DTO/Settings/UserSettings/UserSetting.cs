/*
 * Maps two tables, aliased UserSettingDefinition and UserSetting. A definition names a setting and
 * gives its DefaultValue and a DataType string. Each UserSetting row stores a string Value for one
 * definition, linked through SettingId.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using System.Security.Principal;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.UserSettings
{
    [AliasAttribute("UserSettingDefinition")]
    public class UserSettingDefinitionDTO
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        public string Name { get; set; }

        public string DefaultValue { get; set; }

        public bool IsHidden { get; set; }

        public string DataType { get; set; }
    }

    [AliasAttribute("UserSetting")]
    public class UserSettingDTO
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// UserId and CompanyId are both nullable, so a row may point at a user, a company, both or
        /// neither.
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Resources.Resource), "Id")]
        public int? UserId { get; set; }

        [ForeignKeyInformation(typeof(DTO.Core.Company), "Id")]
        public int? CompanyId { get; set; }

        [ForeignKeyInformation(typeof(UserSettingDefinitionDTO), "Id")]
        public int SettingId { get; set; }

        public string Value { get; set; }
    }
}
