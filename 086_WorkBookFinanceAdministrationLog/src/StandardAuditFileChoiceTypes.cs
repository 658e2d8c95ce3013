using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

[Serializable]
[GeneratedCode("xsd", "4.8.9037.0")]
[XmlType(Namespace = "urn:StandardAuditFile-Taxation-Financial:DK", IncludeInSchema = false)]
public enum ItemChoiceType3
{
    AssetLifeMonth,
    AssetLifeYear,
}

[Serializable]
[GeneratedCode("xsd", "4.8.9037.0")]
[XmlType(Namespace = "urn:StandardAuditFile-Taxation-Financial:DK", IncludeInSchema = false)]
public enum ItemChoiceType4
{
    CreditAmount,
    DebitAmount,
}

[Serializable]
[GeneratedCode("xsd", "4.8.9037.0")]
[XmlType(Namespace = "urn:StandardAuditFile-Taxation-Financial:DK", IncludeInSchema = false)]
public enum ItemChoiceType5
{
    CustomerID,
    Name,
}

[Serializable]
[GeneratedCode("xsd", "4.8.9037.0")]
[XmlType(Namespace = "urn:StandardAuditFile-Taxation-Financial:DK", IncludeInSchema = false)]
public enum ItemChoiceType6
{
    Name,
    SupplierID,
}

[Serializable]
[GeneratedCode("xsd", "4.8.9037.0")]
[XmlType(Namespace = "urn:StandardAuditFile-Taxation-Financial:DK", IncludeInSchema = false)]
public enum ItemsChoiceType
{
    BankAccountName,
    BankAccountNumber,
    IBANNumber,
    SortCode,
}

[Serializable]
[GeneratedCode("xsd", "4.8.9037.0")]
[XmlType(Namespace = "urn:StandardAuditFile-Taxation-Financial:DK", IncludeInSchema = false)]
public enum ItemsChoiceType1
{
    PeriodEnd,
    PeriodEndYear,
    PeriodStart,
    PeriodStartYear,
    SelectionEndDate,
    SelectionStartDate,
}

[Serializable]
[GeneratedCode("xsd", "4.8.9037.0")]
[XmlType(AnonymousType = true, Namespace = "urn:StandardAuditFile-Taxation-Financial:DK")]
public enum TaxInformationStructureTaxType
{
    VAT,
}
