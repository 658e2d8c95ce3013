// Stand-in for WCF RIA Services' System.ServiceModel.DomainServices.Client.ComplexObject (client side): no registry serves it.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;

namespace System.ServiceModel.DomainServices.Client
{
    /// <summary>A value object without identity that entities and operations carry; validates its members.</summary>
    [DataContract]
    public abstract class ComplexObject : INotifyPropertyChanged, INotifyDataErrorInfo
    {
        private ValidationResultCollection validationErrors;
        private PropertyChangedEventHandler propertyChanged;
        private EventHandler<DataErrorsChangedEventArgs> errorsChanged;

        protected ComplexObject()
        {
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { propertyChanged += value; }
            remove { propertyChanged -= value; }
        }

        event EventHandler<DataErrorsChangedEventArgs> INotifyDataErrorInfo.ErrorsChanged
        {
            add { errorsChanged += value; }
            remove { errorsChanged -= value; }
        }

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

        [Display(AutoGenerateField = false)]
        public bool HasValidationErrors
        {
            get { return validationErrors != null && validationErrors.Count > 0; }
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
        }

        /// <summary>
        /// Empty in this stub, while the library's ComplexObject uses this call to tell its owning
        /// entity that a data member is about to change.
        /// </summary>
        protected void RaiseDataMemberChanging(string propertyName)
        {
        }

        protected void RaiseDataMemberChanged(string propertyName)
        {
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
            ValidateProperty(new ValidationContext(this, null, null) { MemberName = propertyName }, value);
        }

        protected virtual void ValidateProperty(ValidationContext validationContext, object value)
        {
            var results = new List<ValidationResult>();
            Validator.TryValidateProperty(value, validationContext, results);
            ((ValidationResultCollection)ValidationErrors).ReplaceErrors(validationContext.MemberName, results);
            if (results.Count > 0)
                throw new ValidationException(results[0], null, value);
        }
    }

    /// <summary>The identity of an entity with a key made of several members.</summary>
    public abstract class EntityKey : IEquatable<EntityKey>
    {
        public static EntityKey Create(params object[] keyValues)
        {
            if (keyValues == null || keyValues.Length == 0)
                throw new ArgumentNullException(nameof(keyValues));
            return new CompositeKey(keyValues);
        }

        public static EntityKey Create<T1, T2>(T1 v1, T2 v2)
        {
            return new CompositeKey(new object[] { v1, v2 });
        }

        public static EntityKey Create<T1, T2, T3>(T1 v1, T2 v2, T3 v3)
        {
            return new CompositeKey(new object[] { v1, v2, v3 });
        }

        protected abstract object[] Values { get; }

        public bool Equals(EntityKey other)
        {
            return other != null && Values.SequenceEqual(other.Values);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as EntityKey);
        }

        public override int GetHashCode()
        {
            var hash = 17;
            foreach (var value in Values)
                hash = hash * 31 + (value == null ? 0 : value.GetHashCode());
            return hash;
        }

        public override string ToString()
        {
            return "{" + string.Join(",", Values.Select(v => v == null ? "null" : v.ToString())) + "}";
        }

        private sealed class CompositeKey : EntityKey
        {
            private readonly object[] values;

            public CompositeKey(object[] values)
            {
                this.values = values;
            }

            protected override object[] Values
            {
                get { return values; }
            }
        }
    }
}
