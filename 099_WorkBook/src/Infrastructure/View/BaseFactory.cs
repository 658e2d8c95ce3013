/*
 * Keeps a string-keyed map of view info entries that subclasses fill through Add and read back by
 * key. CreateNewObject is raised with the new object whenever a subclass calls OnCreateNewObject.
 */
namespace Infrastructure.View {
    using System.Collections.Generic;

    public abstract class BaseFactory<T, T1> : IFactory<T> where T : IContainerControlView where T1 : BaseViewInfo {
        protected IDictionary<string, T1> mapper = new Dictionary<string, T1>();

        public abstract void Initialize();

        public abstract T CreateInstance(string relateInstance);

        public event CreateNewObjectHandler CreateNewObject;

        protected void Add(string key, T1 page) {

            // The first entry stored for a key is kept, and later Adds with the same key are
            // ignored.
            if (!mapper.ContainsKey(key)) {
                mapper.Add(key, page);
            }
        }

        public virtual T1 GetViewInfo(string mappingKey) {
            if (Exist(mappingKey))
                return mapper[mappingKey];

            return default(T1);
        }

        public bool Exist(string mappingKey) {
            // A null key is rejected here because Dictionary.ContainsKey throws on null;
            // GetViewInfo relies on this check to return default instead.
            if (mappingKey == null)
                return false;

            return mapper.ContainsKey(mappingKey);
        }

        protected void OnCreateNewObject(object newObject) {
            if (CreateNewObject != null)
                CreateNewObject(newObject);
        }

    }
}
