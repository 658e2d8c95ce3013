/*
 * Finds reference links between a type and the other types in its assembly, using reflection. A
 * property counts as a link if it carries ForeignKeyInformationAttribute, or if it follows a
 * naming convention where "XId" points to a type named X. FindOwnReferences follows links out of
 * T, and FindOthersReferences finds links into T. FindUsedAsReturnType finds ServiceStack request
 * types that respond with T. GetObjectReferences combines the outgoing and incoming lists into a
 * tree of a chosen depth. The class holds no state, so the methods can be called in any order and
 * each call scans the assembly again.
 */
using System.Collections;
using System.Reflection;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.RestService.Core.Pages.CustomMetadata;

public class ForeignKeyObjectSearch
{
    /// <summary>
    /// Returns one entry per qualifying property on T. ForeignObjectReferenceKeyName is the
    /// property on T and ForeignObjectKeyName is the key on the target type. An unmarked property
    /// whose target type is not found is dropped rather than returned half-filled.
    /// </summary>
    public List<FKInformation> FindOwnReferences(Type T)
    {
        var info = new List<FKInformation>();
        // The && binds first, so a property qualifies if it has the attribute, or if its name is
        // longer than two characters and ends in "Id". A bare "Id" property is therefore left out
        // unless it is marked.
        var props = T.GetProperties().Where(x => x.GetCustomAttribute<ForeignKeyInformationAttribute>() != null || (x.Name.Length > 2) && x.Name.EndsWith("Id"));
        foreach (var prop in props)
        {
            var ipr = new FKInformation();
            var attrib = prop.GetCustomAttribute<ForeignKeyInformationAttribute>();

            // For example, an unmarked "CustomerId" gives "Customer". A marked property uses the
            // attribute's type name instead, whatever the property is called.
            var type = attrib != null ? attrib.ForeignKeyInformation.Name : prop.Name.Substring(0, prop.Name.Length - 2);

            ipr.ForeignObjectReferenceKeyName = prop.Name;
            // A property without the attribute takes this branch. The target is then looked up by
            // simple name in T's own assembly, and its key is assumed to be "Id".
            if (attrib == null && prop.Name.EndsWith("Id"))
            {
                var asmb = T.Assembly;
                try
                {
                    // The lookup returns the first type with that simple name in the order
                    // GetTypes lists them, so two Customer types in different namespaces resolve
                    // to whichever comes first.
                    var iType = GetTypeByName(type, asmb, false);

                    if (iType == null)
                        continue;

                    ipr.ForeignObject = iType;
                    ipr.ForeignObjectFullAssemblyName = iType.AssemblyQualifiedName;
                    ipr.ForeignObjectName = iType.Name;
                    ipr.ForeignObjectKeyName = "Id";
                    ipr.EnumId = 0;
                    ipr.Description = string.Empty;
                }
                catch
                {
                    // Any exception from scanning the assembly comes out as this
                    // InvalidOperationException, and the original exception is not attached to it.
                    throw new InvalidOperationException("Could not load Object or Assembly");
                }
            }
            else
            {
                // Only attribute-marked properties reach here, so the attribute supplies both the
                // target type and its key name.
                ipr.ForeignObject = attrib?.ForeignKeyInformation;
                ipr.ForeignObjectFullAssemblyName = attrib?.ForeignKeyInformation.AssemblyQualifiedName;
                ipr.ForeignObjectName = attrib?.ForeignKeyInformation.Name;
                ipr.ForeignObjectKeyName = attrib?.ForeignKeyName;
                ipr.EnumId = attrib?.EnumId ?? 0;
                ipr.Description = attrib?.Description ?? string.Empty;
            }

            info.Add(ipr);
        }

        return info;

    }

    /// <summary>
    /// Returns the request types in T's assembly whose operation responds with T itself, or with a
    /// generic enumerable that has T among its type arguments, such as List&lt;Customer&gt; for T =
    /// Customer. Each entry's Description holds the first route's verbs joined by commas, or an
    /// empty string when there is no route.
    /// </summary>
    public List<FKInformation> FindUsedAsReturnType(Type T)
    {
        var info = new List<FKInformation>();
        var asmb = Assembly.GetAssembly(T);
        if (asmb == null)
            return info;

        foreach (var t in asmb.GetTypes())
        {
            var ops = HostContext.Metadata.GetOperation(t);
            // The property pattern skips both a null operation and an operation without a response
            // type.
            if (ops is { ResponseType: { } })
            {
                if (ops.ResponseType != T)
                {
                    if (!(ops.ResponseType.IsGenericType && ops.ResponseType.HasInterface(typeof(IEnumerable))))
                        continue;

                    // Any type argument counts, so a Dictionary<string, T> response also matches.
                    // A T[] response does not match, because an array is not a generic type.
                    var gentype = ops.ResponseType.GetGenericArguments().FirstOrDefault(x => x == T);
                    if (gentype == null)
                        continue;
                }

                var ipr = new FKInformation()
                          {
                              ForeignObject = t,
                              ForeignObjectFullAssemblyName = t.AssemblyQualifiedName,
                              ForeignObjectName = t.Name,
                              Description = ops.Routes != null && ops.Routes.Count > 0 ? ops.Routes.First().Verbs.Join(",") : ""
                          };
                info.Add(ipr);
            }
        }

        return info;

    }

    /// <summary>
    /// Returns links into T from every type in its assembly, including T itself. ForeignObject is
    /// the referencing type and ForeignObjectKeyName is the property on it, while
    /// ForeignObjectReferenceKeyName is the key on T. These are the same roles as in
    /// FindOwnReferences, seen from the other side.
    /// </summary>
    public List<FKInformation> FindOthersReferences(Type T)
    {
        var response = new List<FKInformation>();
        var refassembly = Assembly.GetAssembly(T);
        if (refassembly == null)
            return response;

        var objname = T.Name;
        var types = refassembly.GetTypes().Where(x => x != null);
        foreach (var type in types)
        {
            var properties = type.GetProperties();
            foreach (var propertyInfo in properties)
            {
                var attrib = propertyInfo.GetCustomAttribute<ForeignKeyInformationAttribute>();
                if (attrib != null)
                {
                    // A marked property that points at another type is skipped outright; it is not
                    // tried again under the naming rule.
                    if (attrib.ForeignKeyInformation != T)
                        continue;

                    var x = new FKInformation
                            {
                                ForeignObject = type,
                                ForeignObjectFullAssemblyName = type.AssemblyQualifiedName,
                                ForeignObjectName = type.Name,
                                ForeignObjectKeyName = propertyInfo.Name,
                                ForeignObjectReferenceKeyName = attrib.ForeignKeyName,
                                EnumId = attrib.EnumId,
                                Description = attrib.Description
                            };
                    response.Add(x);
                }
                else
                {
                    // Together with the case-insensitive compare below, an unmarked property
                    // matches only when its name is T's name plus "Id". For T = Order, "OrderId"
                    // matches, but "OrderLineId" strips to "OrderLine" and is dropped.
                    if (!propertyInfo.Name.EndsWith("Id") || !propertyInfo.Name.StartsWith(objname))
                        continue;

                    var targetname = propertyInfo.Name.Substring(0, propertyInfo.Name.Length - 2);
                    if (targetname.ToLowerInvariant() != T.Name.ToLowerInvariant())
                        continue;

                    attrib = propertyInfo.GetCustomAttribute<ForeignKeyInformationAttribute>();
                    var x = new FKInformation
                            {
                                ForeignObject = type,
                                ForeignObjectFullAssemblyName = type.AssemblyQualifiedName,
                                ForeignObjectName = type.Name,
                                ForeignObjectKeyName = propertyInfo.Name,
                                ForeignObjectReferenceKeyName = "Id",
                                EnumId = attrib?.EnumId ?? 0,
                                Description = attrib?.Description ?? string.Empty
                            };
                    response.Add(x);
                }
            }
        }

        return response;
    }

    /// <summary>
    /// Builds a tree for T from FindOthersReferences and FindOwnReferences, copying each entry into
    /// a node that keeps the type, its name and both key names. With deepness 1 or less the lists
    /// stay flat. Each extra level replaces every node that has a type with that type's own tree.
    /// </summary>
    public ForeignObjectInformation GetObjectReferences(Type T, int deepness = 1)
    {
        var response = new ForeignObjectInformation();

        response.ForeignObject = T;
        response.ForeignObjectName = T.Name;
        response.ForeignReferences = FindOthersReferences(T).ConvertAll(x => new ForeignObjectInformation
                                                                             {
                                                                                 ForeignObject = x.ForeignObject,
                                                                                 ForeignObjectKeyName = x.ForeignObjectKeyName,
                                                                                 ForeignObjectReferenceKeyName = x.ForeignObjectReferenceKeyName,
                                                                                 ForeignObjectName = x.ForeignObjectName
                                                                             });

        response.OwnReferences = FindOwnReferences(T).ConvertAll(x => new ForeignObjectInformation
                                                                      {
                                                                          ForeignObject = x.ForeignObject,
                                                                          ForeignObjectKeyName = x.ForeignObjectKeyName,
                                                                          ForeignObjectReferenceKeyName = x.ForeignObjectReferenceKeyName,
                                                                          ForeignObjectName = x.ForeignObjectName
                                                                      });

        // For example, deepness 2 on Order turns an OwnReferences entry for Customer into
        // Customer's node, whose own lists stay flat. Deepness drops by one per call, so types
        // that point at each other stop at the given depth instead of looping forever.
        if (deepness > 1)
        {
            for (var i = 0; i < response.ForeignReferences.Count; i++)
            {
                var insideT = response.ForeignReferences[i].ForeignObject;
                if (insideT != null)
                {
                    response.ForeignReferences[i] = GetObjectReferences(insideT, deepness - 1);
                }
            }

            for (var i = 0; i < response.OwnReferences.Count; i++)
            {
                var insideT = response.OwnReferences[i].ForeignObject;
                if (insideT != null)
                {
                    response.OwnReferences[i] = GetObjectReferences(insideT, deepness - 1);
                }
            }
        }

        return response;
    }

    /// <summary>
    /// Matches the simple Name with case-sensitive equality and ignores the namespace, so a generic
    /// type must be asked for with its arity suffix, such as "Repository`1". Without
    /// throwOnDuplicate the first match returns at once. With it, all matches are collected: more
    /// than one throws, one is returned, and none gives null.
    /// </summary>
    public Type? GetTypeByName(string? className, Assembly asm, bool throwOnDuplicate = false)
    {
        if (className == null)
            return null;

        var classList = new List<Type>();

        var types = asm.GetTypes();
        for (var i = 0; i < types.Length; i++)
        {
            if (types[i].Name == className)
            {
                if (throwOnDuplicate)
                    classList.Add(types[i]);
                else
                    return types[i];
            }
        }

        if (classList.Count > 1)
            throw new Exception("Found more classes with name " + className);

        return classList.FirstOrDefault();
    }
}

/// <summary>
/// Describes one link between two types. ForeignObjectKeyName names a property on ForeignObject,
/// and ForeignObjectReferenceKeyName names the matching property on the other side.
/// </summary>
public class FKInformation
{
    public Type? ForeignObject { get; set; }
    public string? ForeignObjectName { get; set; }
    public string? ForeignObjectFullAssemblyName { get; set; }
    public string? ForeignObjectKeyName { get; set; }
    public string? ForeignObjectReferenceKeyName { get; set; }
    public int EnumId { get; set; }
    public string? Description { get; set; }
    public bool ReturnType { get; set; }
}

public class ForeignObjectInformation : FKInformation
{
    /// <summary>
    /// Both lists start empty rather than null, so a leaf node can be enumerated without a null
    /// check.
    /// </summary>
    public List<ForeignObjectInformation> OwnReferences { get; set; } = new List<ForeignObjectInformation>();
    public List<ForeignObjectInformation> ForeignReferences { get; set; } = new List<ForeignObjectInformation>();
}
