// Stand-in for WCF RIA Services' System.ServiceModel.DomainServices.Client.Entity (client side): no registry serves it.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace System.ServiceModel.DomainServices.Client
{
    /// <summary>Which values of an entity ExtractState reads and as what ApplyState takes them.</summary>
    public enum ExtractType
    {
        ModifiedState,
        OriginalState
    }

    /// <summary>The change-tracking state of an entity.</summary>
    public enum EntityState
    {
        Detached = 0,
        Unmodified = 1,
        Modified = 2,
        New = 3,
        Deleted = 4,
    }

    /// <summary>
    /// An entity the client loads from a domain service: it keeps its original values when first
    /// changed, validates its members by their validation attributes and reports its state.
    /// </summary>
    [DataContract]
    public abstract class Entity : INotifyPropertyChanged, IEditableObject, INotifyDataErrorInfo, IRevertibleChangeTracking
    {
        private EntityState entityState = EntityState.Detached;
        private Dictionary<string, object> originalValues;
        private Dictionary<string, object> editSnapshot;
        private ValidationResultCollection validationErrors;
        private PropertyChangedEventHandler propertyChanged;
        private EventHandler<DataErrorsChangedEventArgs> errorsChanged;

        protected Entity()
        {
        }

        /// <summary>Public, as the client's screens subscribe to an entity's changes directly (entity.PropertyChanged += ...).</summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { propertyChanged += value; }
            remove { propertyChanged -= value; }
        }

        event EventHandler<DataErrorsChangedEventArgs> INotifyDataErrorInfo.ErrorsChanged
        {
            add { errorsChanged += value; }
            remove { errorsChanged -= value; }
        }

        /// <summary>The set the entity lives in, or null while detached.</summary>
        [Display(AutoGenerateField = false)]
        public EntitySet EntitySet { get; internal set; }

        internal EntitySet LastSet { get; set; }

        [Display(AutoGenerateField = false)]
        public EntityState EntityState
        {
            get { return entityState; }
            internal set
            {
                if (entityState != value)
                {
                    var hadChanges = HasChanges;
                    entityState = value;
                    if (value == EntityState.Modified && EntitySet != null)
                        EntitySet.TrackChanged(this);
                    RaisePropertyChanged("EntityState");
                    if (hadChanges != HasChanges)
                    {
                        RaisePropertyChanged("HasChanges");
                        // The set's container, and so the domain context, hears of it.
                        if (EntitySet != null && EntitySet.EntityContainer != null)
                            EntitySet.EntityContainer.OnSetChanged(EntitySet);
                    }
                }
            }
        }

        [Display(AutoGenerateField = false)]
        public bool HasChanges
        {
            get { return entityState == EntityState.Modified || entityState == EntityState.New || entityState == EntityState.Deleted; }
        }

        [Display(AutoGenerateField = false)]
        public bool IsReadOnly
        {
            get { return EntitySet != null && !EntitySet.CanEdit && entityState != EntityState.New; }
        }

        [Display(AutoGenerateField = false)]
        public bool HasValidationErrors
        {
            get { return validationErrors != null && validationErrors.Count > 0; }
        }

        /// <summary>The validation errors of the entity and its members.</summary>
        [Display(AutoGenerateField = false)]
        public ICollection<ValidationResult> ValidationErrors
        {
            get
            {
                if (validationErrors == null)
                    validationErrors = new ValidationResultCollection(this);
                return validationErrors;
            }
        }

        /// <summary>The operations the server allows on this entity type, by name (custom update methods).</summary>
        [Display(AutoGenerateField = false)]
        public IEnumerable<EntityAction> EntityActions
        {
            get { return customActions; }
        }

        private List<EntityAction> customActions = new List<EntityAction>();

        /// <summary>True while the entity is filled from a server answer (no change tracking then).</summary>
        protected internal bool IsDeserializing { get; internal set; }

        // An entity read from a server answer is made without its constructor: its members are set as in a merge.
        [OnDeserializing]
        private void OnDeserializing(StreamingContext context)
        {
            customActions = new List<EntityAction>();
            IsDeserializing = true;
        }

        [OnDeserialized]
        private void OnDeserialized(StreamingContext context)
        {
            IsDeserializing = false;
        }

        bool INotifyDataErrorInfo.HasErrors
        {
            get { return HasValidationErrors; }
        }

        IEnumerable INotifyDataErrorInfo.GetErrors(string propertyName)
        {
            if (validationErrors == null)
                return Enumerable.Empty<ValidationResult>();
            if (string.IsNullOrEmpty(propertyName))
                return validationErrors.Where(r => r.MemberNames == null || !r.MemberNames.Any()).ToList();
            return validationErrors.Where(r => r.MemberNames != null && r.MemberNames.Contains(propertyName)).ToList();
        }

        internal void OnValidationErrorsChanged(IEnumerable<string> memberNames)
        {
            var handler = errorsChanged;
            foreach (var name in memberNames.DefaultIfEmpty(null))
            {
                if (handler != null)
                    handler(this, new DataErrorsChangedEventArgs(name));
            }
            RaisePropertyChanged("HasValidationErrors");
        }

        /// <summary>The key values of the entity; the generated entities override it.</summary>
        public virtual object GetIdentity()
        {
            var keys = GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.IsDefined(typeof(KeyAttribute), true))
                .OrderBy(p => p.Name, StringComparer.Ordinal)
                .Select(p => p.GetValue(this, null))
                .ToArray();
            if (keys.Length == 0)
                return null;
            if (keys.Length == 1)
                return keys[0];
            return EntityKey.Create(keys);
        }

        /// <summary>A copy of the entity holding its values from before the first change, or null if unchanged.</summary>
        public Entity GetOriginal()
        {
            if (originalValues == null)
                return null;
            var copy = (Entity)MemberwiseClone();
            copy.originalValues = null;
            copy.editSnapshot = null;
            copy.validationErrors = null;
            copy.propertyChanged = null;
            copy.errorsChanged = null;
            copy.EntitySet = null;
            foreach (var pair in originalValues)
                SetMember(copy, pair.Key, pair.Value);
            copy.entityState = EntityState.Detached;
            return copy;
        }

        internal IDictionary<string, object> OriginalValues
        {
            get { return originalValues; }
        }

        /// <summary>Called by a generated setter before it stores a new value of a data member.</summary>
        protected void RaiseDataMemberChanging(string propertyName)
        {
            if (IsDeserializing)
                return;
            if (IsReadOnly)
                throw new InvalidOperationException(string.Format("The entity of type '{0}' is read-only: its set does not allow edits.", GetType().Name));
            if (entityState == EntityState.Unmodified || (entityState == EntityState.Modified && originalValues == null))
            {
                if (originalValues == null)
                    originalValues = ReadDataMembers(this);
            }
        }

        /// <summary>Called by a generated setter after it stored a new value of a data member.</summary>
        protected void RaiseDataMemberChanged(string propertyName)
        {
            if (!IsDeserializing && entityState == EntityState.Unmodified)
                EntityState = EntityState.Modified;
            RaisePropertyChanged(propertyName);
        }

        protected void RaisePropertyChanged(string propertyName)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
        {
            var handler = propertyChanged;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>Checks a new member value against the member's validation attributes; throws if it fails.</summary>
        protected void ValidateProperty(string propertyName, object value)
        {
            if (IsDeserializing)
                return;
            ValidateProperty(new ValidationContext(this, null, null) { MemberName = propertyName }, value);
        }

        protected virtual void ValidateProperty(ValidationContext validationContext, object value)
        {
            if (IsDeserializing)
                return;
            var property = GetType().GetProperty(validationContext.MemberName, BindingFlags.Public | BindingFlags.Instance);
            if (property != null)
            {
                var editable = property.GetCustomAttributes(typeof(EditableAttribute), true).OfType<EditableAttribute>().FirstOrDefault();
                if (editable != null && !editable.AllowEdit)
                {
                    var initial = !(editable.AllowInitialValue && (entityState == EntityState.Detached || entityState == EntityState.New));
                    if (initial)
                        throw new InvalidOperationException(string.Format("The member '{0}' is not editable.", validationContext.MemberName));
                }
            }
            var results = new List<ValidationResult>();
            Validator.TryValidateProperty(value, validationContext, results);
            var errors = (ValidationResultCollection)ValidationErrors;
            errors.ReplaceErrors(validationContext.MemberName, results);
            if (results.Count > 0)
                throw new ValidationException(results[0], null, value);
        }

        /// <summary>Called when the entity is loaded or re-loaded from the server.</summary>
        protected virtual void OnLoaded(bool isInitialLoad)
        {
        }

        internal void Loaded(bool isInitialLoad)
        {
            OnLoaded(isInitialLoad);
        }

        /// <summary>Applies the server's values to this entity as the given load behaviour asks.</summary>
        internal void Merge(Entity other, LoadBehavior loadBehavior)
        {
            if (loadBehavior == LoadBehavior.KeepCurrent)
                return;
            var incoming = ReadDataMembers(other);
            IsDeserializing = true;
            try
            {
                foreach (var pair in incoming)
                {
                    if (loadBehavior == LoadBehavior.MergeIntoCurrent && originalValues != null)
                    {
                        object original;
                        if (originalValues.TryGetValue(pair.Key, out original) && !Equals(original, ReadMember(this, pair.Key)))
                        {
                            originalValues[pair.Key] = pair.Value;
                            continue;
                        }
                    }
                    SetMember(this, pair.Key, pair.Value);
                }
            }
            finally
            {
                IsDeserializing = false;
            }
            if (loadBehavior == LoadBehavior.RefreshCurrent)
            {
                originalValues = null;
                if (entityState == EntityState.Modified)
                    EntityState = EntityState.Unmodified;
            }
            Loaded(false);
        }

        /// <summary>
        /// The entity's data member values: ModifiedState the current ones, OriginalState those from before the first
        /// change (the current ones when nothing changed).
        /// </summary>
        public IDictionary<string, object> ExtractState(ExtractType extractType)
        {
            if (extractType == ExtractType.OriginalState && originalValues != null)
                return new Dictionary<string, object>(originalValues);
            return ReadDataMembers(this);
        }

        /// <summary>
        /// Applies data member values to the entity. As ModifiedState they are edits (the entity records them as
        /// changes); as OriginalState they are taken as the entity's unchanged values (no change is recorded, the
        /// members' changes are raised).
        /// </summary>
        public void ApplyState(IDictionary<string, object> state, ExtractType applyAs)
        {
            if (state == null)
                throw new ArgumentNullException("state");
            if (applyAs == ExtractType.ModifiedState)
            {
                foreach (var property in DataMembers(GetType()))
                {
                    object value;
                    if (state.TryGetValue(property.Name, out value) && !Equals(value, property.GetValue(this, null)))
                        property.SetValue(this, value, null);
                }
                return;
            }
            IsDeserializing = true;
            try
            {
                foreach (var pair in state)
                {
                    SetMember(this, pair.Key, pair.Value);
                    if (originalValues != null && originalValues.ContainsKey(pair.Key))
                        originalValues[pair.Key] = pair.Value;
                }
            }
            finally
            {
                IsDeserializing = false;
            }
            foreach (var name in state.Keys)
                RaisePropertyChanged(name);
        }

        /// <summary>
        /// Takes over another entity's state: its data member values and its original values, so that this entity has
        /// the changes the other has (and none where it has none); the members' changes are raised.
        /// </summary>
        public void ApplyState(Entity other)
        {
            if (other == null)
                throw new ArgumentNullException("other");
            var values = ReadDataMembers(other);
            IsDeserializing = true;
            try
            {
                foreach (var pair in values)
                    SetMember(this, pair.Key, pair.Value);
            }
            finally
            {
                IsDeserializing = false;
            }
            originalValues = other.originalValues == null ? null : new Dictionary<string, object>(other.originalValues);
            if (entityState == EntityState.Unmodified && originalValues != null)
                EntityState = EntityState.Modified;
            else if (entityState == EntityState.Modified && originalValues == null)
                EntityState = EntityState.Unmodified;
            foreach (var name in values.Keys)
                RaisePropertyChanged(name);
        }

        public void AcceptChanges()
        {
            originalValues = null;
            if (customActions.Count > 0)
            {
                customActions.Clear();
                OnActionStateChanged();
            }
            editSnapshot = null;
            if (entityState == EntityState.Deleted)
                EntityState = EntityState.Detached;
            else if (entityState != EntityState.Detached)
                EntityState = EntityState.Unmodified;
        }

        public void RejectChanges()
        {
            if (originalValues != null)
            {
                IsDeserializing = true;
                try
                {
                    foreach (var pair in originalValues)
                    {
                        SetMember(this, pair.Key, pair.Value);
                        RaisePropertyChanged(pair.Key);
                    }
                }
                finally
                {
                    IsDeserializing = false;
                }
                originalValues = null;
            }
            if (validationErrors != null)
                validationErrors.Clear();
            if (entityState == EntityState.Modified)
                EntityState = EntityState.Unmodified;
        }

        bool IChangeTracking.IsChanged
        {
            get { return HasChanges; }
        }

        void IEditableObject.BeginEdit()
        {
            editSnapshot = ReadDataMembers(this);
        }

        void IEditableObject.CancelEdit()
        {
            if (editSnapshot == null)
                return;
            var snapshot = editSnapshot;
            editSnapshot = null;
            foreach (var pair in snapshot)
            {
                if (!Equals(ReadMember(this, pair.Key), pair.Value))
                {
                    SetMember(this, pair.Key, pair.Value);
                    RaisePropertyChanged(pair.Key);
                }
            }
        }

        public void EndEdit()
        {
            ((IEditableObject)this).EndEdit();
        }

        void IEditableObject.EndEdit()
        {
            editSnapshot = null;
            if (validationErrors != null && validationErrors.Count > 0)
                return;
            var results = new List<ValidationResult>();
            Validator.TryValidateObject(this, new ValidationContext(this, null, null), results, true);
            foreach (var result in results)
                ValidationErrors.Add(result);
        }

        /// <summary>Calls a custom update method of the server on this entity when the changes are submitted.</summary>
        protected void InvokeAction(string actionName, params object[] parameters)
        {
            if (string.IsNullOrEmpty(actionName))
                throw new ArgumentNullException(nameof(actionName));
            if (!CanInvokeAction(actionName))
                throw new InvalidOperationException(string.Format("The custom method '{0}' cannot be invoked on this entity now.", actionName));
            customActions.Add(new EntityAction(actionName, parameters));
            if (entityState == EntityState.Unmodified)
                EntityState = EntityState.Modified;
            OnActionStateChanged();
        }

        /// <summary>True if the named custom method may be invoked now (not yet invoked, entity not removed).</summary>
        protected bool CanInvokeAction(string actionName)
        {
            return !IsActionInvoked(actionName) && entityState != EntityState.Deleted && entityState != EntityState.Detached
                && (EntitySet == null || EntitySet.CanEdit || entityState == EntityState.New);
        }

        protected bool IsActionInvoked(string actionName)
        {
            return customActions.Any(a => a.Name == actionName);
        }

        /// <summary>
        /// True once the association's backing EntityRef/EntityCollection has been created (generated entities
        /// create it on first access of the association property and pass the field, so the check never creates it).
        /// </summary>
        protected bool IsAssociationLoaded(object association)
        {
            return association != null;
        }

        /// <summary>Same check as <see cref="IsAssociationLoaded"/>, under the name older generated entities call.</summary>
        protected bool IsRelatedEntityLoaded(object association)
        {
            return IsAssociationLoaded(association);
        }

        /// <summary>Called when a custom method was invoked or the entity's state changed; generated entities refresh their Can/Is properties.</summary>
        protected virtual void OnActionStateChanged()
        {
        }

        /// <summary>Raises the change of the generated Can{Action} and Is{Action}Invoked properties.</summary>
        protected void UpdateActionState(string name, string canInvokePropertyName, string isInvokedPropertyName)
        {
            RaisePropertyChanged(canInvokePropertyName);
            RaisePropertyChanged(isInvokedPropertyName);
        }

        internal static Dictionary<string, object> ReadDataMembers(Entity entity)
        {
            var values = new Dictionary<string, object>();
            foreach (var property in DataMembers(entity.GetType()))
                values[property.Name] = property.GetValue(entity, null);
            return values;
        }

        internal static IEnumerable<PropertyInfo> DataMembers(Type type)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && p.IsDefined(typeof(DataMemberAttribute), true));
        }

        private static object ReadMember(Entity entity, string name)
        {
            var property = entity.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            return property == null ? null : property.GetValue(entity, null);
        }

        private static void SetMember(Entity entity, string name, object value)
        {
            // Generated setters check the edit rules; the stored original goes straight into the backing field.
            var field = FindBackingField(entity.GetType(), name);
            if (field != null)
            {
                field.SetValue(entity, value);
                return;
            }
            var property = entity.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (property != null && property.CanWrite)
            {
                var wasDeserializing = entity.IsDeserializing;
                entity.IsDeserializing = true;
                try { property.SetValue(entity, value, null); }
                finally { entity.IsDeserializing = wasDeserializing; }
            }
        }

        private static FieldInfo FindBackingField(Type type, string propertyName)
        {
            var candidates = new[] { "_" + char.ToLowerInvariant(propertyName[0]) + propertyName.Substring(1), "_" + propertyName, "<" + propertyName + ">k__BackingField" };
            for (var t = type; t != null && t != typeof(Entity); t = t.BaseType)
            {
                foreach (var candidate in candidates)
                {
                    var field = t.GetField(candidate, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                    if (field != null)
                        return field;
                }
            }
            return null;
        }

        public override string ToString()
        {
            var identity = GetIdentity();
            return identity == null ? GetType().Name : GetType().Name + " : " + identity;
        }
    }

    /// <summary>A custom update method invoked on an entity, sent along with its changes.</summary>
    public class EntityAction
    {
        public EntityAction(string name, params object[] parameters)
        {
            Name = name;
            Parameters = parameters ?? new object[0];
        }

        public string Name { get; private set; }

        public IEnumerable<object> Parameters { get; private set; }

        public bool HasParameters
        {
            get { return Parameters.Any(); }
        }
    }

    /// <summary>The validation errors of an entity or complex object; tells its owner when they change.</summary>
    internal sealed class ValidationResultCollection : Collection<ValidationResult>
    {
        private readonly Entity entity;
        private readonly ComplexObject complexObject;

        public ValidationResultCollection(Entity entity)
        {
            this.entity = entity;
        }

        public ValidationResultCollection(ComplexObject complexObject)
        {
            this.complexObject = complexObject;
        }

        public void ReplaceErrors(string memberName, IEnumerable<ValidationResult> results)
        {
            var stale = this.Where(r => r.MemberNames != null && r.MemberNames.Contains(memberName)).ToList();
            var fresh = results.ToList();
            if (stale.Count == 0 && fresh.Count == 0)
                return;
            foreach (var result in stale)
                Items.Remove(result);
            foreach (var result in fresh)
                Items.Add(result);
            Notify(new[] { memberName });
        }

        protected override void InsertItem(int index, ValidationResult item)
        {
            base.InsertItem(index, item);
            Notify(item.MemberNames);
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            Notify(item.MemberNames);
        }

        protected override void ClearItems()
        {
            var names = this.SelectMany(r => r.MemberNames ?? Enumerable.Empty<string>()).Distinct().ToList();
            base.ClearItems();
            Notify(names);
        }

        private void Notify(IEnumerable<string> memberNames)
        {
            var names = (memberNames ?? Enumerable.Empty<string>()).ToList();
            if (entity != null)
                entity.OnValidationErrorsChanged(names);
            if (complexObject != null)
                complexObject.OnValidationErrorsChanged(names);
        }
    }
}
