// Stand-in for ServiceStack's ServiceStack.FluentValidation namespace (no registry serves
// ServiceStack): its types derive from / hand on to the served FluentValidation package.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using ServiceStack.FluentValidation.Results;
using FV = global::FluentValidation;

namespace ServiceStack.FluentValidation
{
    /// <summary>Base class of the validators: FluentValidation's, answering with this namespace's ValidationResult.</summary>
    public abstract class AbstractValidator<T> : FV.AbstractValidator<T>
    {
        /// <summary>
        /// Validate and ValidateAsync hide the base methods with new rather than override them.
        /// Only a call made through this class gets the copied ValidationResult. A call through
        /// FluentValidation's AbstractValidator or IValidator&lt;T&gt; runs the base method and
        /// gets FluentValidation's own result type, unlike ServiceStack, whose validators answer
        /// with its own result type.
        /// </summary>
        public new ValidationResult Validate(T instance) => new ValidationResult(base.Validate(instance).Errors);

        public new async System.Threading.Tasks.Task<ValidationResult> ValidateAsync(T instance, System.Threading.CancellationToken cancellation = default) =>
            new ValidationResult((await base.ValidateAsync(instance, cancellation).ConfigureAwait(false)).Errors);
    }

    /// <summary>Thrown when a request fails validation; the host answers it with 400 and the failures.</summary>
    public class ValidationException : FV.ValidationException
    {
        public ValidationException(string message)
            : base(message)
        {
        }

        public ValidationException(string message, IEnumerable<FV.Results.ValidationFailure> errors)
            : base(message, errors)
        {
        }

        public ValidationException(IEnumerable<FV.Results.ValidationFailure> errors)
            : base(BuildErrorMessage(errors), errors)
        {
        }

        /// <summary>The code of the first failure, or null.</summary>
        public string ErrorCode => Errors?.FirstOrDefault()?.ErrorCode;

        private static string BuildErrorMessage(IEnumerable<FV.Results.ValidationFailure> errors) =>
            string.Join(Environment.NewLine, (errors ?? Enumerable.Empty<FV.Results.ValidationFailure>()).Select(e => e.ErrorMessage));
    }

    /// <summary>FluentValidation's global options.</summary>
    public static class ValidatorOptions
    {
        public static FV.ValidatorConfiguration Global => FV.ValidatorOptions.Global;
    }

    public interface IValidator<T> : FV.IValidator<T>
    {
    }

    /// <summary>The rule builders that callers import through this namespace, handed on to FluentValidation's.</summary>
    public static class DefaultValidatorExtensions
    {
        public static FV.IRuleBuilderOptions<T, TProperty> NotEmpty<T, TProperty>(this FV.IRuleBuilder<T, TProperty> ruleBuilder) =>
            FV.DefaultValidatorExtensions.NotEmpty(ruleBuilder);

        public static FV.IRuleBuilderOptions<T, TProperty> NotNull<T, TProperty>(this FV.IRuleBuilder<T, TProperty> ruleBuilder) =>
            FV.DefaultValidatorExtensions.NotNull(ruleBuilder);

        public static FV.IRuleBuilderOptions<T, TProperty> Empty<T, TProperty>(this FV.IRuleBuilder<T, TProperty> ruleBuilder) =>
            FV.DefaultValidatorExtensions.Empty(ruleBuilder);

        public static FV.IRuleBuilderOptions<T, TProperty> Must<T, TProperty>(this FV.IRuleBuilder<T, TProperty> ruleBuilder, Func<TProperty, bool> predicate) =>
            FV.DefaultValidatorExtensions.Must(ruleBuilder, predicate);

        public static FV.IRuleBuilderOptions<T, TProperty> When<T, TProperty>(this FV.IRuleBuilderOptions<T, TProperty> rule, Func<T, bool> predicate) =>
            FV.DefaultValidatorOptions.When(rule, predicate);

        public static FV.IRuleBuilderOptions<T, TProperty> Unless<T, TProperty>(this FV.IRuleBuilderOptions<T, TProperty> rule, Func<T, bool> predicate) =>
            FV.DefaultValidatorOptions.Unless(rule, predicate);

        public static FV.IRuleBuilderOptions<T, TProperty> WithMessage<T, TProperty>(this FV.IRuleBuilderOptions<T, TProperty> rule, string errorMessage) =>
            FV.DefaultValidatorOptions.WithMessage(rule, errorMessage);

        public static FV.IRuleBuilderOptions<T, TProperty> WithErrorCode<T, TProperty>(this FV.IRuleBuilderOptions<T, TProperty> rule, string errorCode) =>
            FV.DefaultValidatorOptions.WithErrorCode(rule, errorCode);
    }
}

namespace ServiceStack.FluentValidation.Results
{
    /// <summary>One failed rule.</summary>
    public class ValidationFailure : FV.Results.ValidationFailure
    {
        public ValidationFailure()
        {
        }

        public ValidationFailure(string propertyName, string error, object attemptedValue = null, string errorCode = null)
            : base(propertyName, error, attemptedValue)
        {
            if (errorCode != null)
                ErrorCode = errorCode;
        }
    }

    /// <summary>The outcome of a validation: valid when it holds no failures.</summary>
    public class ValidationResult : FV.Results.ValidationResult
    {
        public ValidationResult()
        {
        }

        public ValidationResult(IEnumerable<FV.Results.ValidationFailure> failures)
            : base(failures)
        {
        }
    }
}
