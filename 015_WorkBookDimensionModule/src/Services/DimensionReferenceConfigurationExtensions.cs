/*
 * Reads a configured column of a DimensionStructure by combining OrmLite model metadata with
 * reflection. Each method treats an empty configured name as unconfigured and returns a default.
 * It throws WorkBookServerException when no field alias or name matches. Otherwise it reads the
 * matched property and converts the value to the caller's type.
 */
using System.Linq;
using ServiceStack.OrmLite;
using WorkBook.Shared.ServiceModel.DTO.Dimension;
using WorkBook.Shared.ServiceModel.Exceptions;
using JetBrains.Annotations;
using ServiceStack;

namespace WorkBook.Dimension.Module.Services
{
    public static class DimensionReferenceConfigurationExtensions
    {
        /// <returns>The string value of the foreign column reference, if configured. Otherwise null</returns>
        /// <exception cref="WorkBookServerException"> if column is configured but no such column exists on the dimension structure</exception>
        [CanBeNull]
        public static string GetReferenceColumnValue(this DimensionReferenceConfiguration configuration,
            DimensionStructure structure)
        {
            if (string.IsNullOrEmpty(configuration.ReferenceColumnName))
            {
                return null;
            }

            // The configured name is compared with each field's alias when it has one, else its
            // property name, so an aliased field matches only by its alias.
            var column = ModelDefinition<DimensionStructure>.Definition.FieldDefinitions.FirstOrDefault(x =>
                (x.Alias ?? x.Name) == configuration.ReferenceColumnName);

            if (column == null)
            {
                throw new WorkBookServerException(
                    $"Dimension configuration error: Reference column {configuration.ReferenceColumnName} does not exist on DimensionStructure");
            }

            // This finds the correct property name according to field defintion alias if any
            var value = structure.GetType().GetProperty(column.Name)
                .GetValue(structure);

            // A null property value yields null, the same as an unconfigured column; any other
            // value goes through ToString, so an int 42 becomes "42".
            return value?.ToString();
        }

        public static bool GetNormalizedColumnValue(this DimensionReferenceConfiguration configuration,
            DimensionStructure structure)
        {
            if (string.IsNullOrEmpty(configuration.NormalizedColumnName))
            {
                return false;
            }

            var column = ModelDefinition<DimensionStructure>.Definition.FieldDefinitions.FirstOrDefault(x =>
                (x.Alias ?? x.Name) == configuration.NormalizedColumnName);

            if (column == null)
            {
                throw new WorkBookServerException(
                    $"Dimension configuration error: Normalized column {configuration.NormalizedColumnName} does not exist on DimensionStructure");
            }

            var value = structure.GetType().GetProperty(column.Name)
                .GetValue(structure);

            // Only a boxed bool true passes this pattern; null, false or a value of another type
            // gives false.
            return value is true;
        }
    }
}
