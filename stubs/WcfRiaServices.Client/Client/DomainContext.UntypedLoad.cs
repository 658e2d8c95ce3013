// Stand-in for WCF RIA Services' DomainContext (client side): the untyped Load(EntityQuery) overloads, which hand
// the query on to the typed Load<TEntity> of its entity type.
using System.Linq;
using System.Reflection;

namespace System.ServiceModel.DomainServices.Client
{
    public abstract partial class DomainContext
    {
        public LoadOperation Load(EntityQuery query)
        {
            return Load(query, LoadBehavior.KeepCurrent, true);
        }

        public LoadOperation Load(EntityQuery query, LoadBehavior loadBehavior, bool throwOnError)
        {
            if (query == null)
                throw new ArgumentNullException(nameof(query));
            MethodInfo typedLoad = typeof(DomainContext).GetMethods()
                .Single(m => m.Name == nameof(Load) && m.IsGenericMethodDefinition && m.GetParameters().Length == 3
                             && m.GetParameters()[2].ParameterType == typeof(bool))
                .MakeGenericMethod(query.EntityType);
            try
            {
                return (LoadOperation)typedLoad.Invoke(this, new object[] { query, loadBehavior, throwOnError });
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                throw ex.InnerException;
            }
        }
    }
}
