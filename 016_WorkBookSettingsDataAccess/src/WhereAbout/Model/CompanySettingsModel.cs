/*
 * Maps a company's setting rows. Each row is keyed by company and setting enum and holds its value
 * as text.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.Constants;

namespace WorkBook.Settings.DataAccess.WhereAbout.Model;

[Alias("CompVariables")]
internal class CompanySettingsModel
{
    [PrimaryKey]
    [Alias("compid")]
    public int CompanyId { get; set; }

    /// <summary>
    /// Forms a composite key with CompanyId, so a company holds one row per setting.
    /// </summary>
    [PrimaryKey]
    [Alias("SettingID")]
    public CompanyVariableEnum Id { get; set; }

    public string Value { get; set; }
}
