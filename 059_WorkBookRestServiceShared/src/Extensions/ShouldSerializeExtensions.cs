/*
 * Decides, for each response object, which fields may be serialized for the current user.
 * HandleShouldSerialize unwraps nested generic collections to find the element type and acts only
 * when that type is a ShouldSerializeFields. It then flattens the result to its leaf objects and
 * builds base access flags from the session. It adds company-specific flags from one batched
 * company access lookup and stores the allowed field set on each object, narrowed by an optional
 * "OnlyFields" request header.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ServiceStack;
using ServiceStack.Web;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.ShouldSerialize;

namespace WorkBook.RestService.Shared.Extensions
{
    public static class ShouldSerializeExtensions
    {
        public static async System.Threading.Tasks.Task HandleShouldSerialize(object result, IRequest request,
            WorkBookUserSession session)
        {
            if (result == null)
            {
                return;
            }

            var first = GetFirstNonCollectionType(result);
            if (first == null)
            {
                return;
            }

            // Rejects a Task result, or a collection of tasks, with ArgumentException.
            ThrowIfDtoTypeIsTask(first);

            if (typeof(ShouldSerializeFields).IsAssignableFrom(first))
            {
                // The header is a comma-separated list, so "Id,Name" becomes the set {Id, Name};
                // an absent or empty header leaves the set null, and then no narrowing happens.
                var onlyFields = request.Headers.Get("OnlyFields");
                HashSet<string> onlyFieldsHash = null;
                if (!string.IsNullOrEmpty(onlyFields))
                {
                    onlyFieldsHash = onlyFields.Split(',').ToWBHashSet();
                }

                await HandleShouldSerialize(GetFirstNonCollectionDtos(result).Cast<ShouldSerializeFields>(),
                    onlyFieldsHash,
                    session);
            }
        }

        private static void ThrowIfDtoTypeIsTask(Type dtoType)
        {
            if (typeof(System.Threading.Tasks.Task).IsAssignableFrom(dtoType))
                throw new ArgumentException(
                    "Tasks should be awaited earlier in the request handling pipeline.",
                    nameof(dtoType)
                );
        }

        /// <summary>
        /// Follows generic IEnumerable element types until a type is not itself enumerable, so
        /// List&lt;List&lt;Dto&gt;&gt; yields Dto; a string result yields char, because string
        /// implements IEnumerable&lt;char&gt;.
        /// </summary>
        private static Type GetFirstNonCollectionType(object result)
        {
            var itemType = result.GetType();
            while (true)
            {
                if (!IsGenericIEnumerable(itemType, out var nextItemType))
                {
                    break;
                }

                itemType = nextItemType;
            }

            return itemType;
        }

        /// <summary>
        /// Checks the type itself first, then its interfaces, taking the first IEnumerable&lt;&gt;
        /// found; the item type is that interface's type argument.
        /// </summary>
        private static bool IsGenericIEnumerable(Type type, out Type itemType)
        {
            var iEnumerableMaybe = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>)
                ? type
                : type.GetInterfaces()
                    .FirstOrDefault(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>));

            if (iEnumerableMaybe != null)
            {
                itemType = iEnumerableMaybe.GenericTypeArguments[0];
                return true;
            }

            itemType = null;
            return false;
        }

        /// <summary>
        /// Flattens nested collections recursively to their leaf objects; null elements yield
        /// nothing and so are dropped.
        /// </summary>
        private static IEnumerable<object> GetFirstNonCollectionDtos(object itemOrItems)
        {
            if (itemOrItems == null)
            {
                return Enumerable.Empty<object>();
            }

            if (IsGenericIEnumerable(itemOrItems.GetType(), out _))
            {
                return ((IEnumerable<object>)itemOrItems).SelectMany(GetFirstNonCollectionDtos);
            }

            return new[] { itemOrItems };
        }

        private static async System.Threading.Tasks.Task HandleShouldSerialize<T>(IEnumerable<T> items,
            HashSet<string> onlyFields, WorkBookUserSession session) where T : ShouldSerializeFields
        {
            // Base flags come from the session: account types 1, 2 and 3 add Author, Owner and
            // Permitted, any other value adds none, and a portal user also gets PortalUser.
            var functionFlags = ShouldSerializeEnum.NoAccess;

            switch (session.UserAccountType)
            {
                case 1:
                    functionFlags |= ShouldSerializeEnum.Author;
                    break;
                case 2:
                    functionFlags |= ShouldSerializeEnum.Owner;
                    break;
                case 3:
                    functionFlags |= ShouldSerializeEnum.Permitted;
                    break;
            }

            if (session.PortalUser)
            {
                functionFlags |= ShouldSerializeEnum.PortalUser;
            }

            // Company ids are read once per item, and access for all distinct non-null ids is
            // fetched in one call before the loop.
            var itemCompanies = items.ToDictionary(i => i, i => i.GetCompanyId());
            var companies = itemCompanies.Values.Where(companyId => companyId != null)
                .Select(companyid => companyid.GetValueOrDefault()).ToHashSet();
            var companiesAccess = await session.GetCompaniesAccess(companies);

            foreach (var item in items)
            {
                var companyId = itemCompanies[item];

                var accessFlags = functionFlags;
                if (companyId.HasValue)
                {
                    var companyAccess = companiesAccess[companyId.Value];
                    accessFlags |= item.GetFlags(companyAccess);
                }

                // If the item returns no field set, the header set is used as is; otherwise a
                // header set narrows it, so {Id, Name, Cost} with header "Id,Cost" leaves {Id,
                // Cost}.
                var shouldSerializeFields = item.GetFields(accessFlags) ?? onlyFields;
                if (onlyFields != null && shouldSerializeFields != onlyFields)
                {
                    shouldSerializeFields = shouldSerializeFields.Intersect(onlyFields).ToWBHashSet();
                }

                item.FieldsToSerialize = shouldSerializeFields;
            }
        }
    }
}
