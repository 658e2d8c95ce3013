// Stand-in for WCF RIA Services (client side): an answer's entities and complex objects read as the client's types of
// the same name, whatever namespace the server's type stands in. The server writes its types' data contract
// namespaces; before the contract's serializer reads an answer, each object in it (by the contract's declared types,
// or by the name of its xsi:type among the contract's known types) is put in the namespace of the client's type.
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml.Linq;

namespace System.ServiceModel.DomainServices.Client
{
    internal sealed class WireNamespaces : IEndpointBehavior, IClientMessageInspector
    {
        private static readonly XNamespace Instance = "http://www.w3.org/2001/XMLSchema-instance";
        private static readonly ConcurrentDictionary<Type, Dictionary<string, PropertyInfo>> Members = new ConcurrentDictionary<Type, Dictionary<string, PropertyInfo>>();
        private readonly Type contract;
        private readonly Dictionary<string, Type> knownTypes;

        public WireNamespaces(Type contract, IEnumerable<Type> knownTypes)
        {
            this.contract = contract;
            this.knownTypes = knownTypes.GroupBy(t => ContractName(t).LocalName).ToDictionary(g => g.Key, g => g.First());
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
            if (reply.IsFault || reply.IsEmpty)
                return;
            XElement body;
            using (var reader = reply.GetReaderAtBodyContents())
            {
                reader.MoveToContent();
                body = (XElement)XNode.ReadFrom(reader);
            }
            var end = contract.GetMethod("End" + body.Name.LocalName.Substring(0, body.Name.LocalName.Length - "Response".Length));
            if (end != null)
            {
                foreach (var result in body.Elements())
                    Rewrite(result, end.ReturnType);
            }
            var rewritten = Message.CreateMessage(reply.Version, null, body.CreateReader());
            rewritten.Headers.CopyHeadersFrom(reply);
            rewritten.Properties.CopyProperties(reply.Properties);
            reply = rewritten;
        }

        /// <summary>Puts the element's members (and theirs) in the namespaces of the client's type that the element holds.</summary>
        private void Rewrite(XElement element, Type type)
        {
            var typeName = (string)element.Attribute(Instance + "type");
            Type known;
            if (typeName != null && knownTypes.TryGetValue(typeName.Substring(typeName.IndexOf(':') + 1), out known))
            {
                type = known;
                var name = ContractName(known);
                element.SetAttributeValue(XNamespace.Xmlns + "c", name.NamespaceName);
                element.SetAttributeValue(Instance + "type", "c:" + name.LocalName);
            }
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(byte[]))
                return;
            if (typeof(IEnumerable).IsAssignableFrom(type))
            {
                var itemType = ItemType(type);
                foreach (var item in element.Elements())
                {
                    if (IsDataContract(itemType))
                        Rename(item, ContractName(itemType));
                    Rewrite(item, itemType);
                }
                return;
            }
            if (!IsDataContract(type))
                return;
            var members = Members.GetOrAdd(type, FindMembers);
            foreach (var child in element.Elements())
            {
                PropertyInfo member;
                if (members.TryGetValue(child.Name.LocalName, out member))
                {
                    Rename(child, XName.Get(child.Name.LocalName, ContractNamespace(member.DeclaringType)));
                    Rewrite(child, member.PropertyType);
                }
            }
        }

        /// <summary>Gives the element the name, less the default namespace that the server declared on it.</summary>
        private static void Rename(XElement element, XName name)
        {
            element.Attributes().Where(a => a.IsNamespaceDeclaration && a.Name.Namespace == XNamespace.None).Remove();
            element.Name = name;
        }

        /// <summary>A type the client reads member by member: a [DataContract], or a class of the client's own.</summary>
        private static bool IsDataContract(Type type)
        {
            return type.IsDefined(typeof(DataContractAttribute), false)
                || (type.IsClass && type != typeof(object) && !type.IsArray && type.Namespace != null && !type.Namespace.StartsWith("System", StringComparison.Ordinal));
        }

        private static Dictionary<string, PropertyInfo> FindMembers(Type type)
        {
            // A data contract's members are its own and its data contract bases'; another class's, its public properties.
            var members = new Dictionary<string, PropertyInfo>();
            var contract = type.IsDefined(typeof(DataContractAttribute), false);
            for (var t = type; t != null && t != typeof(object) && (!contract || t.IsDefined(typeof(DataContractAttribute), false)); t = t.BaseType)
            {
                foreach (var property in t.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    var member = (DataMemberAttribute)Attribute.GetCustomAttribute(property, typeof(DataMemberAttribute), true);
                    if (contract ? member != null : property.GetMethod != null && property.GetMethod.IsPublic && property.GetIndexParameters().Length == 0)
                    {
                        var name = member != null && member.Name != null ? member.Name : property.Name;
                        if (!members.ContainsKey(name))
                            members[name] = property;
                    }
                }
            }
            return members;
        }

        private static XName ContractName(Type type)
        {
            var contract = (DataContractAttribute)Attribute.GetCustomAttribute(type, typeof(DataContractAttribute), false);
            return XName.Get(contract != null && contract.Name != null ? contract.Name : type.Name, ContractNamespace(type));
        }

        private static string ContractNamespace(Type type)
        {
            var contract = (DataContractAttribute)Attribute.GetCustomAttribute(type, typeof(DataContractAttribute), false);
            return contract != null && contract.Namespace != null ? contract.Namespace : "http://schemas.datacontract.org/2004/07/" + type.Namespace;
        }

        private static Type ItemType(Type type)
        {
            if (type.IsArray)
                return type.GetElementType();
            var enumerable = type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>)
                ? type
                : type.GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return enumerable != null ? enumerable.GetGenericArguments()[0] : typeof(object);
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            return null;
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(this);
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }
    }
}
