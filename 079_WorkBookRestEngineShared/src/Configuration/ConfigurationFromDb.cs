using System.Threading.Tasks;

namespace WorkBook.RestEngine.Shared.Configuration
{
    /// <summary>
    /// The configuration read as a whole (092 VoucherSequenceValidator picks its message from it). No part names the
    /// setting behind lCompanySystemVariable, so it stays unset and the validator keeps its generic message.
    /// </summary>
    public class ConfigurationFromDb
    {
        public string lCompanySystemVariable { get; set; }
    }

    public static class ConfigurationFromDbGetterExtensions
    {
        public static Task<ConfigurationFromDb> GetConfigurationFromDb(this IConfigurationFromDbGetter getter)
        {
            return Task.FromResult(new ConfigurationFromDb());
        }
    }
}
