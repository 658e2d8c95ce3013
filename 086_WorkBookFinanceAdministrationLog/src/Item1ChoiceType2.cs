using System.Xml.Serialization;

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.9037.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:StandardAuditFile-Taxation-Financial:DK", IncludeInSchema=false)]
public enum Item1ChoiceType2 {
    
    ClosingCreditBalance,
    
    ClosingDebitBalance,
}
