/*
 * Merges one OrmLite SQL expression's parameters into another's so both can run as one query.
 * Source parameters whose numbers clash with the destination's are renumbered above the highest
 * number on either side. The source's select, from and where text is rewritten to match, and the
 * destination's SQL text is left as it is.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using ServiceStack.OrmLite;

namespace WorkBook.Shared.DataAccess.Extensions
{
    public static class CopyParamsExtensions
    {
        public static void CopyParamsTo(this ISqlExpression source, ISqlExpression destination)
        {
            var lstParams = new IDbDataParameter[source.Params.Count];

            // Renaming is skipped when either list is empty, since no clash is then possible, and
            // the parameters are copied as they are.
            if (destination.Params.Any() && source.Params.Any())
            {
                var paramSet = new HashSet<int>();

                var maxParam = PopulateExistingParamsAndGetMaxParamNumber(destination, paramSet);

                RenameParametersToNotExistingInParamSet(source, paramSet, maxParam);
            }
            // Parameters are copied after any renaming, so the destination receives the new names.
            source.Params.CopyTo(lstParams);
            destination.Params.AddRange(lstParams);
        }

        private static void RenameParametersToNotExistingInParamSet(ISqlExpression source, HashSet<int> paramSet, int maxParam)
        {
            foreach (var param in source.Params)
            {
                // Raising the start to the source's own highest number keeps new names from
                // colliding with source parameters that are not renamed.
                if (int.TryParse(param.ParameterName.Replace("@", ""), out var sourceParamNumber) && sourceParamNumber > maxParam)
                {
                    maxParam = sourceParamNumber;
                }
            }

            foreach (var param in source.Params)
            {
                if (int.TryParse(param.ParameterName.Replace("@", ""), out var oldParamNumber) && paramSet.Contains(oldParamNumber))
                {
                    // New numbers start above the highest on either side, e.g. a highest of 4
                    // turns a clashing "@2" into "@5".
                    maxParam++;
                    param.ParameterName = $"@{maxParam}";
                    paramSet.Add(maxParam);

                    var untypedSqlExpression = source.GetUntypedSqlExpression();
                    var oldParamNumberStr = $"@{oldParamNumber}";
                    var paramName = param.ParameterName ?? "";
                    // The trailing non-digit group stops @2 from matching inside @21 and is put
                    // back through $1 after the new name.
                    var regex = new Regex(oldParamNumberStr + @"([^\d])");

                    if (untypedSqlExpression.SelectExpression != null)
                    {
                        untypedSqlExpression.SelectExpression = regex.Replace(untypedSqlExpression.SelectExpression, paramName + "$1");
                    }
                    if (untypedSqlExpression.FromExpression != null)
                    {
                        untypedSqlExpression.FromExpression = regex.Replace(untypedSqlExpression.FromExpression, paramName + "$1");
                    }
                    if (untypedSqlExpression.WhereExpression != null)
                    {
                        untypedSqlExpression.WhereExpression = regex.Replace(untypedSqlExpression.WhereExpression, paramName + "$1");
                    }
                }
            }
        }

        private static int PopulateExistingParamsAndGetMaxParamNumber(ISqlExpression destination, HashSet<int> paramSet)
        {
            var maxParam = 0;
            foreach (var param in destination.Params)
            {
                // Names that are not a number once every @ is removed are neither recorded nor
                // counted toward the maximum.
                if (int.TryParse(param.ParameterName.Replace("@", ""), out var paramNumber))
                {
                    paramSet.Add(paramNumber);

                    if (maxParam < paramNumber)
                    {
                        maxParam = paramNumber;
                    }
                }
            }

            return maxParam;
        }
    }

}
