/*
 * Copies every element of the LINQ query into a new EntitySet by enumerating it once through
 * AddRange.
 */
namespace WorkBook.Server.Services.Setup.Agent {
using System.Linq;
using System.Data.Linq;

    public static class IQueryableExtensionsClass {
        public static EntitySet<T> ToEntitySet<T>(this IQueryable<T> source) where T : class {
            EntitySet<T> set = new EntitySet<T>();
            set.AddRange(source);
            return set;
        }
    }
}
