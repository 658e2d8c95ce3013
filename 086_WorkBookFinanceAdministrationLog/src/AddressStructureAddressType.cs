using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:StandardAuditFile-Taxation-Financial:DK")]
public enum AddressStructureAddressType {
    
    StreetAddress,
    
    PostalAddress,
    
    BillingAddress,
    
    ShipToAddress,
    
    ShipFromAddress,
}
