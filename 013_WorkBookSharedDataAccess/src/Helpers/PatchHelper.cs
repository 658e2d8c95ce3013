using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using ServiceStack.DataAnnotations;
using ServiceStack.OrmLite;
using ServiceStack.Text;

namespace WorkBook.Shared.DataAccess.Helpers
{
    /// <summary>
    /// Turns a patch dictionary (field name to new value, both as strings) into parameters of a stored procedure
    /// command: one parameter per patched field of T, named as the field's column (its alias, else its name) and
    /// holding the value parsed into the field's type. The row's Id identifies the row and is not a patched field.
    /// Written from its caller in 031 (EmployeeSettingsService's EmpHrsPriceEdit).
    /// </summary>
    public static class PatchHelper
    {
        public static void AddParams<T>(IDbCommand cmd, Dictionary<string, string> patch)
        {
            if (patch == null)
            {
                return;
            }

            var properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (var field in patch)
            {
                if (string.Equals(field.Key, "Id", StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }

                var property = properties.FirstOrDefault(x => string.Equals(x.Name, field.Key, StringComparison.OrdinalIgnoreCase));
                if (property == null)
                {
                    throw new ArgumentException($"{typeof(T).Name} has no field {field.Key}");
                }

                var name = property.GetCustomAttribute<AliasAttribute>()?.Name ?? property.Name;
                var value = string.IsNullOrEmpty(field.Value) ? null : TypeSerializer.DeserializeFromString(field.Value, property.PropertyType);
                cmd.AddParam(name, value ?? DBNull.Value);
            }
        }
    }
}
