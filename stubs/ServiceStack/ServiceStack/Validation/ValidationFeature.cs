// Stand-in for ServiceStack's ValidationFeature and RegisterValidators (no registry serves
// ServiceStack): the FluentValidation validators of a request DTO run before its service; a
// failing request is answered 400 with the failures.
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Funq;
using ServiceStack.Host;
using ServiceStack.Web;
using FV = global::FluentValidation;

namespace ServiceStack.Validation
{
    public class ValidationFeature : IPlugin
    {
        public void Register(IAppHost appHost)
        {
            if (!appHost.GlobalRequestFiltersAsync.Contains(ValidateRequestAsync))
                appHost.GlobalRequestFiltersAsync.Add(ValidateRequestAsync);
        }

        /// <summary>Validates the request DTO with its registered IValidator&lt;T&gt;; failures end the request with 400.</summary>
        public static async Task ValidateRequestAsync(IRequest req, IResponse res, object requestDto)
        {
            if (requestDto == null)
                return;
            // Validators are looked up here as IValidator<T> of the separate FluentValidation
            // package, unlike ServiceStack itself, which validates with its own bundled
            // ServiceStack.FluentValidation types; the failure is still wrapped in that bundled
            // ValidationException below.
            var validatorType = typeof(FV.IValidator<>).MakeGenericType(requestDto.GetType());
            var resolver = HostContext.AppHost?.Container;
            if (resolver == null || !(resolver.TryResolve(validatorType) is FV.IValidator validator))
                return;

            var contextType = typeof(FV.ValidationContext<>).MakeGenericType(requestDto.GetType());
            var context = (FV.IValidationContext)Activator.CreateInstance(contextType, requestDto);
            var result = await validator.ValidateAsync(context).ConfigureAwait(false);
            if (result.IsValid)
                return;

            var error = new ServiceStack.FluentValidation.ValidationException(result.Errors);
            var errorResponse = DtoUtils.CreateErrorResponse(requestDto, error);
            await ResponseWriter.WriteAsync(HostContext.AppHost, req, res, errorResponse).ConfigureAwait(false);
            res.End();
        }
    }

    public static class ValidationExtensions
    {
        /// <summary>Registers every validator class (a FluentValidation AbstractValidator&lt;T&gt;) of the assemblies as IValidator&lt;T&gt;.</summary>
        public static void RegisterValidators(this Container container, params Assembly[] assemblies)
        {
            var registerMethod = typeof(Container).GetMethods()
                .First(m => m.Name == nameof(Container.RegisterAutoWiredAs) && m.GetParameters().Length == 0);

            foreach (var assembly in assemblies)
            {
                foreach (var type in assembly.GetTypes())
                {
                    if (type.IsAbstract || type.IsGenericTypeDefinition || type.GetConstructor(Type.EmptyTypes) == null)
                        continue;
                    var validatedType = GetValidatedType(type);
                    if (validatedType == null)
                        continue;
                    var serviceType = typeof(FV.IValidator<>).MakeGenericType(validatedType);
                    registerMethod.MakeGenericMethod(type, serviceType).Invoke(container, null);
                }
            }
        }

        /// <summary>
        /// This stub registers every validator class in the whole assembly of validatorType, unlike
        /// ServiceStack's RegisterValidator, which registers only the one validator type it is
        /// given.
        /// </summary>
        public static void RegisterValidator(this Container container, Type validatorType) =>
            container.RegisterValidators(validatorType.Assembly);

        private static Type GetValidatedType(Type validatorType)
        {
            for (var type = validatorType; type != null && type != typeof(object); type = type.BaseType)
            {
                if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(FV.AbstractValidator<>))
                    return type.GetGenericArguments()[0];
            }
            return null;
        }
    }
}
