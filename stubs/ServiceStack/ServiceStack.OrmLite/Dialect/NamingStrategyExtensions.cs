// Stand-in for ServiceStack.OrmLite's INamingStrategy.GetTableName(ModelDefinition) (no registry serves ServiceStack).
namespace ServiceStack.OrmLite
{
    public static class NamingStrategyExtensions
    {
        /// <summary>The naming strategy's table name for a model: its alias, or else its type name.</summary>
        public static string GetTableName(this INamingStrategy namingStrategy, ModelDefinition modelDef) =>
            namingStrategy.GetTableName(modelDef.ModelName);
    }
}
