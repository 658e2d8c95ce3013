// Stand-in for WCF RIA Services' binary endpoint of a domain service (System.ServiceModel.DomainServices.Hosting;
// no registry serves WCF RIA Services). DomainServiceHttpModule hands it the requests for "<folder>/A-B-C.svc/binary":
// each is the binary-encoded SOAP message that the client's WCF channel sends, whose action names the operation
// ("http://tempuri.org/<Service>/<Operation>") and whose body holds its parameters. The operation runs through the
// domain service's own Query, Invoke or Submit, and the answer is what the generated client contract reads: a
// QueryResult, the return value or the change set entries, or a DomainServiceFault.
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel.Channels;
using System.ServiceModel.DomainServices.Server;
using System.Web;
using System.Web.SessionState;
using System.Xml.Linq;
using Binary = System.Data.Linq.Binary;

namespace System.ServiceModel.DomainServices.Hosting
{
    internal sealed class DomainServiceHttpHandler : IHttpHandler, IRequiresSessionState
    {
        private const string WireNamespace = "DomainServices";
        private static readonly MessageEncoder Encoder = new BinaryMessageEncodingBindingElement().CreateMessageEncoderFactory().Encoder;
        private readonly Type domainServiceType;

        public DomainServiceHttpHandler(Type domainServiceType)
        {
            this.domainServiceType = domainServiceType;
        }

        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            var request = Encoder.ReadMessage(context.Request.InputStream, int.MaxValue, context.Request.ContentType);
            var action = request.Headers.Action ?? string.Empty;
            XElement body;
            using (var reader = request.GetReaderAtBodyContents())
            {
                reader.MoveToContent();
                body = (XElement)XNode.ReadFrom(reader);
            }
            Message reply;
            try
            {
                var operationName = action.Substring(action.LastIndexOf('/') + 1);
                var result = Run(context, operationName, body);
                var response = new XElement(XName.Get(operationName + "Response", body.Name.NamespaceName), result);
                reply = Message.CreateMessage(request.Version, action + "Response", response.CreateReader());
            }
            catch (Exception ex)
            {
                reply = Message.CreateMessage(request.Version, Fault(ex), action + "DomainServiceFault");
                context.Response.StatusCode = 500;
            }
            reply.Headers.RelatesTo = request.Headers.MessageId;
            context.Response.ContentType = Encoder.ContentType;
            Encoder.WriteMessage(reply, context.Response.OutputStream);
        }

        /// <summary>Runs the named operation with the body's parameters; returns the result element ("{operation}Result").</summary>
        private XElement Run(HttpContext context, string operationName, XElement body)
        {
            var description = DomainServiceDescription.GetDescription(domainServiceType);
            var wire = new WireFormat(description);
            var resultName = XName.Get(operationName + "Result", body.Name.NamespaceName);
            // The service is built through its parameterless constructor in this stub, whereas WCF
            // RIA Services asks DomainService.Factory, which a site can replace, for the instance.
            using (var service = (DomainService)Activator.CreateInstance(domainServiceType))
            {
                if (operationName == "SubmitChanges")
                {
                    service.Initialize(new DomainServiceContext(context, DomainOperationType.Submit));
                    var entries = body.Elements().SelectMany(e => e.Elements()).Select(wire.ReadEntry).ToList();
                    service.Submit(new ChangeSet(entries));
                    return new XElement(resultName, entries.Select(e => wire.WriteEntry(e)));
                }
                var operation = description.GetQueryMethod(operationName) ?? description.GetInvokeOperation(operationName);
                if (operation == null)
                {
                    throw new InvalidOperationException(string.Format("{0} has no operation '{1}'.", domainServiceType.Name, operationName));
                }
                var values = operation.Method.GetParameters().Select(p =>
                {
                    var element = body.Elements().FirstOrDefault(e => e.Name.LocalName == p.Name);
                    return element != null ? wire.Read(element, p.ParameterType) : p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null;
                }).ToArray();
                IEnumerable<ValidationResult> errors;
                if (operation.Operation == DomainOperation.Query)
                {
                    service.Initialize(new DomainServiceContext(context, DomainOperationType.Query));
                    int totalCount;
                    var results = service.Query(new QueryDescription(operation, values), out errors, out totalCount);
                    CheckErrors(errors);
                    var roots = results.Cast<object>().ToList();
                    // The client composes (filters, sorts, pages) the results itself, so their count is the total count.
                    return new XElement(resultName,
                        new XElement(XName.Get("TotalCount", WireNamespace), roots.Count),
                        new XElement(XName.Get("IncludedResults", WireNamespace), Included(roots).Select(i => wire.Write(XName.Get("anyType", "http://schemas.microsoft.com/2003/10/Serialization/Arrays"), typeof(object), i))),
                        new XElement(XName.Get("RootResults", WireNamespace), roots.Select(r => wire.Write(WireFormat.ContractName(operation.AssociatedType), operation.AssociatedType, r))));
                }
                service.Initialize(new DomainServiceContext(context, DomainOperationType.Invoke));
                var value = service.Invoke(new InvokeDescription(operation, values), out errors);
                CheckErrors(errors);
                return operation.ReturnType == typeof(void) ? null : wire.Write(resultName, operation.ReturnType, value);
            }
        }

        /// <summary>The entities that the results' [Include] members reach, and theirs in turn, once each (the results left out).</summary>
        private static List<object> Included(List<object> roots)
        {
            var included = new List<object>();
            var seen = new HashSet<object>(roots);
            var pending = new Queue<object>(roots);
            while (pending.Count > 0)
            {
                var entity = pending.Dequeue();
                foreach (var property in IncludedMembers.GetOrAdd(entity.GetType(), FindIncludedMembers))
                {
                    var value = property.GetValue(entity, null);
                    var items = value as IEnumerable ?? new[] { value };
                    foreach (var item in items.Cast<object>().Where(i => i != null && seen.Add(i)))
                    {
                        included.Add(item);
                        pending.Enqueue(item);
                    }
                }
            }
            return included;
        }

        private static readonly ConcurrentDictionary<Type, PropertyInfo[]> IncludedMembers = new ConcurrentDictionary<Type, PropertyInfo[]>();

        /// <summary>The members marked [Include] (no projection): on the property, or on the [MetadataType] class's member of its name.</summary>
        private static PropertyInfo[] FindIncludedMembers(Type type)
        {
            Func<MemberInfo, bool> included = m => m.GetCustomAttributes(typeof(IncludeAttribute), true).Cast<IncludeAttribute>().Any(a => !a.IsProjection);
            var metadata = type.GetCustomAttributes(typeof(MetadataTypeAttribute), true).Cast<MetadataTypeAttribute>().Select(a => a.MetadataClassType).ToList();
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.GetIndexParameters().Length == 0 && (included(p)
                    || metadata.SelectMany(m => m.GetMember(p.Name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)).Any(included)))
                .ToArray();
        }

        private static void CheckErrors(IEnumerable<ValidationResult> errors)
        {
            if (errors != null && errors.Any())
            {
                throw new OperationErrorsException(errors);
            }
        }

        /// <summary>The fault of a failed operation: 401 for a refused authorization, 400 for validation errors, else 500 (or a DomainException's code).</summary>
        private static MessageFault Fault(Exception ex)
        {
            var fault = new DomainServiceFault { ErrorCode = 500, ErrorMessage = ex.Message };
            var domainException = ex as DomainException;
            var operationErrors = ex as OperationErrorsException;
            if (ex is UnauthorizedAccessException)
            {
                fault.ErrorCode = 401;
            }
            else if (domainException != null)
            {
                fault.ErrorCode = domainException.ErrorCode;
                fault.IsDomainException = true;
            }
            else if (operationErrors != null)
            {
                fault.ErrorCode = 400;
                fault.OperationErrors = WireFormat.Infos(operationErrors.Errors);
            }
            else if (ex is ValidationException)
            {
                fault.ErrorCode = 400;
                fault.OperationErrors = WireFormat.Infos(new[] { ((ValidationException)ex).ValidationResult });
            }
            return MessageFault.CreateFault(FaultCode.CreateReceiverFaultCode("DomainServiceFault", WireNamespace), new FaultReason(ex.Message), fault, new DataContractSerializer(typeof(DomainServiceFault)));
        }

        private sealed class OperationErrorsException : Exception
        {
            public OperationErrorsException(IEnumerable<ValidationResult> errors)
                : base("The operation's parameters are not valid.")
            {
                Errors = errors;
            }

            public IEnumerable<ValidationResult> Errors { get; private set; }
        }
    }

    /// <summary>The fault that a failed domain operation sends to the client.</summary>
    [DataContract(Namespace = "DomainServices")]
    internal sealed class DomainServiceFault
    {
        [DataMember]
        public int ErrorCode { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public bool IsDomainException { get; set; }

        [DataMember]
        public ValidationResultInfo[] OperationErrors { get; set; }

        [DataMember]
        public string StackTrace { get; set; }
    }

    /// <summary>A validation error as the client reads it.</summary>
    [DataContract(Namespace = "DomainServices")]
    internal sealed class ValidationResultInfo
    {
        [DataMember]
        public int ErrorCode { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public string[] SourceMemberNames { get; set; }

        [DataMember]
        public string StackTrace { get; set; }
    }

    /// <summary>
    /// Reads and writes the server's objects as the client's data contracts of the same names: an entity or complex
    /// type as the element of its public properties (in the data contract's order, its associations left out), simple
    /// values and their arrays as DataContractSerializer writes them.
    /// </summary>
    internal sealed class WireFormat
    {
        private const string Instance = "http://www.w3.org/2001/XMLSchema-instance";
        private static readonly ConcurrentDictionary<Tuple<Type, XName>, DataContractSerializer> Serializers = new ConcurrentDictionary<Tuple<Type, XName>, DataContractSerializer>();
        private readonly DomainServiceDescription description;
        private readonly Dictionary<XName, Type> entityTypes;
        private readonly Dictionary<Type, List<PropertyInfo>> members = new Dictionary<Type, List<PropertyInfo>>();

        public WireFormat(DomainServiceDescription description)
        {
            this.description = description;
            entityTypes = description.DomainOperationEntries.Select(e => e.AssociatedType)
                .Where(t => t != null && t.IsClass && !t.IsGenericType && !t.IsArray && !IsSimple(t))
                .Distinct().GroupBy(ContractName).ToDictionary(g => g.Key, g => g.First());
        }

        /// <summary>The data contract name of a type: its [DataContract]'s, else its name in the namespace made from its CLR namespace.</summary>
        public static XName ContractName(Type type)
        {
            var contract = (DataContractAttribute)Attribute.GetCustomAttribute(type, typeof(DataContractAttribute), false);
            return XName.Get(contract != null && contract.Name != null ? contract.Name : type.Name,
                contract != null && contract.Namespace != null ? contract.Namespace : "http://schemas.datacontract.org/2004/07/" + type.Namespace);
        }

        public static ValidationResultInfo[] Infos(IEnumerable<ValidationResult> errors)
        {
            return errors.Select(e => new ValidationResultInfo { Message = e.ErrorMessage, SourceMemberNames = e.MemberNames.ToArray() }).ToArray();
        }

        public XElement Write(XName name, Type declaredType, object value)
        {
            if (value is Binary)
            {
                value = ((Binary)value).ToArray();
            }
            if (value == null)
            {
                return new XElement(name, new XAttribute(XName.Get("nil", Instance), true));
            }
            var type = value.GetType();
            if (IsSimple(type))
            {
                return Simple(name, type, value);
            }
            var items = value as IEnumerable;
            if (items != null)
            {
                var itemType = ItemType(type);
                if (IsSimple(itemType))
                {
                    var array = items.Cast<object>().ToArray();
                    var typed = Array.CreateInstance(itemType, array.Length);
                    Array.Copy(array, typed, array.Length);
                    return Simple(name, typed.GetType(), typed);
                }
            }
            if (IsFramework(type))
            {
                return Simple(name, type, value);
            }
            if (items != null)
            {
                var itemType = ItemType(type);
                return new XElement(name, items.Cast<object>().Select(i => Write(ContractName(itemType), itemType, i)));
            }
            var contract = ContractName(type);
            var element = new XElement(name);
            if (type != declaredType)
            {
                element.Add(new XAttribute(XNamespace.Xmlns + "c", contract.NamespaceName), new XAttribute(XName.Get("type", Instance), "c:" + contract.LocalName));
            }
            foreach (var property in Members(type))
            {
                element.Add(Write(contract.Namespace + property.Name, property.PropertyType, property.GetValue(value, null)));
            }
            return element;
        }

        public object Read(XElement element, Type type)
        {
            var nil = element.Attribute(XName.Get("nil", Instance));
            if (nil != null && (bool)nil)
            {
                return null;
            }
            var typeName = (string)element.Attribute(XName.Get("type", Instance));
            if (typeName != null)
            {
                var colon = typeName.IndexOf(':');
                var ns = element.GetNamespaceOfPrefix(colon < 0 ? string.Empty : typeName.Substring(0, colon));
                Type entityType;
                if (ns != null && entityTypes.TryGetValue(ns + typeName.Substring(colon + 1), out entityType))
                {
                    type = entityType;
                }
            }
            if (type == typeof(Binary))
            {
                return new Binary((byte[])Read(element, typeof(byte[])));
            }
            if (IsSimple(type) || type == typeof(object) || IsFramework(type))
            {
                return Serializer(type, element.Name).ReadObject(element.CreateReader());
            }
            if (typeof(IEnumerable).IsAssignableFrom(type))
            {
                var itemType = ItemType(type);
                var items = element.Elements().Select(e => Read(e, itemType)).ToArray();
                var array = Array.CreateInstance(itemType, items.Length);
                Array.Copy(items, array, items.Length);
                return type.IsAssignableFrom(array.GetType()) ? array : Activator.CreateInstance(type, array);
            }
            var value = Activator.CreateInstance(type);
            foreach (var child in element.Elements())
            {
                var property = type.GetProperty(child.Name.LocalName, BindingFlags.Public | BindingFlags.Instance);
                if (property != null && property.CanWrite && property.GetIndexParameters().Length == 0)
                {
                    property.SetValue(value, Read(child, property.PropertyType), null);
                }
            }
            return value;
        }

        /// <summary>One entry of a submitted change set: the entity, its original, the operation and the custom methods called on it.</summary>
        public ChangeSetEntry ReadEntry(XElement element)
        {
            XNamespace ns = "DomainServices";
            var original = element.Element(ns + "OriginalEntity");
            var entry = new ChangeSetEntry(
                (int)element.Element(ns + "Id"),
                Read(element.Element(ns + "Entity"), typeof(object)),
                original == null ? null : Read(original, typeof(object)),
                (DomainOperation)Enum.Parse(typeof(DomainOperation), (string)element.Element(ns + "Operation")));
            var actions = element.Element(ns + "EntityActions");
            if (actions != null)
            {
                entry.EntityActions = actions.Elements().Select(a =>
                {
                    var name = (string)a.Elements().First(e => e.Name.LocalName == "key");
                    var custom = description.GetCustomMethod(entry.Entity.GetType(), name);
                    var types = custom == null ? new Type[0] : custom.Method.GetParameters().Skip(1).Select(p => p.ParameterType).ToArray();
                    var arguments = a.Elements().First(e => e.Name.LocalName == "value").Elements()
                        .Select((e, i) => Read(e, i < types.Length ? types[i] : typeof(object))).ToArray();
                    return new KeyValuePair<string, object[]>(name, arguments);
                }).ToList();
            }
            var associations = element.Element(ns + "Associations");
            if (associations != null)
            {
                entry.Associations = associations.Elements().ToDictionary(
                    a => (string)a.Elements().First(e => e.Name.LocalName == "Key"),
                    a => a.Elements().First(e => e.Name.LocalName == "Value").Elements().Select(i => (int)i).ToArray());
            }
            return entry;
        }

        /// <summary>An entry as it goes back: the entity with the server's values, and the entry's conflicts and validation errors.</summary>
        public XElement WriteEntry(ChangeSetEntry entry)
        {
            XNamespace ns = "DomainServices";
            return new XElement(ns + "ChangeSetEntry",
                entry.ConflictMembers == null ? null : Write(ns + "ConflictMembers", typeof(string[]), entry.ConflictMembers.Select(m => m.ToString()).ToArray()),
                Write(ns + "Entity", typeof(object), entry.Entity),
                new XElement(ns + "Id", entry.Id),
                entry.IsDeleteConflict ? new XElement(ns + "IsDeleteConflict", true) : null,
                new XElement(ns + "Operation", entry.Operation.ToString()),
                entry.StoreEntity == null ? null : Write(ns + "StoreEntity", typeof(object), entry.StoreEntity),
                entry.ValidationErrors == null ? null : Write(ns + "ValidationErrors", typeof(ValidationResultInfo[]), Infos(entry.ValidationErrors)));
        }

        /// <summary>The data members of a type: its [DataMember] properties, or else its public properties that are no associations.</summary>
        private IEnumerable<PropertyInfo> Members(Type type)
        {
            List<PropertyInfo> list;
            if (!members.TryGetValue(type, out list))
            {
                members[type] = list = FindMembers(type).ToList();
            }
            return list;
        }

        private IEnumerable<PropertyInfo> FindMembers(Type type)
        {
            var contract = type.IsDefined(typeof(DataContractAttribute), false);
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.CanRead && p.GetIndexParameters().Length == 0
                    && (contract ? p.IsDefined(typeof(DataMemberAttribute), true) : !p.IsDefined(typeof(IgnoreDataMemberAttribute), true))
                    && !p.IsDefined(typeof(System.Data.Linq.Mapping.AssociationAttribute), true)
                    && !p.IsDefined(typeof(AssociationAttribute), true)
                    && !entityTypes.ContainsValue(p.PropertyType) && !entityTypes.ContainsValue(ItemType(p.PropertyType)))
                .OrderBy(p => p.Name, StringComparer.Ordinal);
        }

        /// <summary>A simple value as DataContractSerializer writes it, through a text writer (an XDocument's writer takes no base64, as a byte[]'s).</summary>
        private static XElement Simple(XName name, Type type, object value)
        {
            var text = new System.IO.StringWriter();
            using (var writer = System.Xml.XmlWriter.Create(text, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                Serializer(type, name).WriteObject(writer, value);
            }
            return XElement.Parse(text.ToString());
        }

        private static DataContractSerializer Serializer(Type type, XName name)
        {
            return Serializers.GetOrAdd(Tuple.Create(type, name), k => new DataContractSerializer(k.Item1, k.Item2.LocalName, k.Item2.NamespaceName));
        }

        private static bool IsSimple(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime)
                || type == typeof(DateTimeOffset) || type == typeof(TimeSpan) || type == typeof(Guid) || type == typeof(Uri) || type == typeof(byte[]);
        }

        /// <summary>A framework type of simple values (a dictionary, a list, a key and value pair): DataContractSerializer's own.</summary>
        private static bool IsFramework(Type type)
        {
            if (type.IsArray)
            {
                return IsSimple(type.GetElementType()) || IsFramework(type.GetElementType());
            }
            return type.Namespace != null && type.Namespace.StartsWith("System", StringComparison.Ordinal)
                && type.GetGenericArguments().All(t => IsSimple(t) || IsFramework(t));
        }

        private static Type ItemType(Type type)
        {
            if (type.IsArray)
            {
                return type.GetElementType();
            }
            var enumerable = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>)
                ? type
                : type.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return enumerable != null ? enumerable.GetGenericArguments()[0] : typeof(object);
        }
    }
}
