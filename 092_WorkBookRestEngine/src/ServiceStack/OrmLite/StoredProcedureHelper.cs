/*
 * Runs a stored procedure named after TModel's model definition, turning the readable, non-null
 * properties of the passed object into parameters named by field alias or property name, with
 * directions taken from DirectionAttribute. The result type picks how the command runs: an int
 * result gets the count from ExecuteNonQuery, other types are filled from each result set of a
 * reader. After execution, output, input-output and return-value parameters are copied back into
 * the model through its field definitions.
 */
using System.Reflection;
using System.Collections.Generic;
using System.Linq;
using System;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using System.Data;

namespace ServiceStack.OrmLite
{
    using System.Data.Common;

    public static class StoredProcedureHelper
    {
        public static TReturn ExecuteStoredProcedure<TReturn, TModel>(this IDbConnection connection, object model) where TReturn : new() where TModel : class
        {
            ModelDefinition modelDefinition = ModelDefinition<TModel>.Definition;

            return connection.Exec(command =>
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandText = modelDefinition.ModelName;
                

                // Properties come from the runtime type of model, while names, aliases and
                // directions come from TModel's definition matched by property name.
                PropertyInfo[] properties = model.GetType().GetSerializableProperties();
                foreach (var pi in properties)
                {
                    var getter = pi.GetGetMethod();

                    if (getter != null)
                    {
                        var value = getter.Invoke(model, new object[] { });

                        // A property whose value is null adds no parameter at all.
                        if (value != null)
                        {
                            var parameter = command.CreateParameter();
                            parameter.DbType = OrmLiteConfig.DialectProvider.GetColumnDbType(pi.PropertyType);
                            parameter.Direction = ParameterDirection.Input;
                            parameter.Value = value ?? DBNull.Value;
                            var fieldDef = modelDefinition.FieldDefinitions.FirstOrDefault(f => String.Equals(f.Name, pi.Name));

                            // An alias wins over the property name, e.g. a property UserId aliased
                            // user_id becomes parameter user_id.
                            if ((fieldDef != null) && (!String.IsNullOrEmpty(fieldDef.Alias)))
                            {
                                parameter.ParameterName = fieldDef.Alias;
                            }
                            else
                            {
                                parameter.ParameterName = pi.Name;
                            }
                            if (fieldDef != null)
                            {
                                // The attribute overrides the Input direction set above.
                                var attr = fieldDef.PropertyInfo.GetCustomAttribute<DirectionAttribute>();
                                if (attr != null)
                                {
                                    parameter.Direction = attr.Direction;
                                }
                            }
                            command.Parameters.Add(parameter);
                        }
                        
                    }
                }

                TReturn ret = default(TReturn);

                // default(TReturn) serves as a type probe: for int it is 0, which matches, so the
                // ExecuteNonQuery count is converted and returned.
                if (ret is int)
                {
                    ret = (TReturn)Convert.ChangeType(command.ExecuteNonQuery(), typeof(TReturn));
                }
                else if (ret is string)
                {
                    ret = (TReturn)Convert.ChangeType(command.ExecuteScalar(), typeof(TReturn));
                }
                else
                {
                    ret = new TReturn();
                    // The reader is disposed before output parameters are read below.
                    using (var reader = command.ExecuteReader())
                    {
                        var indexCache = new Dictionary<string, int>();
                        do
                        {
                            // Every result set populates the same object using TModel's field
                            // definitions, sharing one column-index cache.
                            ret.PopulateWithSqlReader(reader, modelDefinition.FieldDefinitionsArray, indexCache);
                        }
                        while (reader.NextResult());
                    }
                }
                foreach (IDataParameter parameter in command.Parameters)
                {
                    if (parameter.Direction == ParameterDirection.InputOutput
                    || parameter.Direction == ParameterDirection.Output
                    || parameter.Direction == ParameterDirection.ReturnValue)
                    {
                        // Single throws unless exactly one field definition's FieldName equals the
                        // parameter name.
                        modelDefinition.FieldDefinitions.Single(x => x.FieldName == parameter.ParameterName).SetValue(model, parameter.Value);
                    }
                }

                return ret;
            });
        }
    }
}
