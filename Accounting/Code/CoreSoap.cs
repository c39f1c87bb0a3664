using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web;
using System.Xml.Serialization;

[Serializable]
[XmlType(Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
[DebuggerStepThrough]
[GeneratedCode("xsd", "4.7.3081.0")]
[DesignerCategory("code")]
[XmlRoot("CountrySubentity", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2", IsNullable = false)]
public class CountrySubentityType : TextType1 { }

[Serializable]
[XmlType(Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
[DebuggerStepThrough]
[GeneratedCode("xsd", "4.7.3081.0")]
[DesignerCategory("code")]
[XmlRoot("ConsumersEnergyLevel", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2", IsNullable = false)]
public class ConsumersEnergyLevelType : TextType1 { }

[Serializable]
[XmlType(Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
[DebuggerStepThrough]
[GeneratedCode("xsd", "4.7.3081.0")]
[DesignerCategory("code")]
[XmlRoot("ConditionsDescription", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2", IsNullable = false)]
public class ConditionsDescriptionType : TextType1 { }

[Serializable]
[XmlType(Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
[DebuggerStepThrough]
[GeneratedCode("xsd", "4.7.3081.0")]
[DesignerCategory("code")]
[XmlRoot("CompanyLegalForm", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2", IsNullable = false)]
public class CompanyLegalFormType : TextType1 { }

[Serializable]
[XmlType(Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
[DebuggerStepThrough]
[GeneratedCode("xsd", "4.7.3081.0")]
[DesignerCategory("code")]
[XmlRoot("Comment", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2", IsNullable = false)]
public class CommentType : TextType1 { }

[Serializable]
[XmlType(Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
[DebuggerStepThrough]
[GeneratedCode("xsd", "4.7.3081.0")]
[DesignerCategory("code")]
[XmlRoot("BirthplaceName", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2", IsNullable = false)]
public class BirthplaceNameType : TextType1 { }

[Serializable]
[XmlType(Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
[DebuggerStepThrough]
[GeneratedCode("xsd", "4.7.3081.0")]
[DesignerCategory("code")]
[XmlRoot("AwardingCriterionDescription", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2", IsNullable = false)]
public class AwardingCriterionDescriptionType : TextType1 { }

[Serializable]
[XmlType(Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
[DebuggerStepThrough]
[GeneratedCode("xsd", "4.7.3081.0")]
[DesignerCategory("code")]
[XmlRoot("ApprovalStatus", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2", IsNullable = false)]
public class ApprovalStatusType : TextType1 { }

[Serializable]
[XmlType(Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
[DebuggerStepThrough]
[GeneratedCode("xsd", "4.7.3081.0")]
[DesignerCategory("code")]
[XmlRoot("AdditionalInformation", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2", IsNullable = false)]
public class AdditionalInformationType : TextType1 { }

[Serializable]
[XmlType(Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
[DebuggerStepThrough]
[GeneratedCode("xsd", "4.7.3081.0")]
[DesignerCategory("code")]
[XmlRoot("ActivityType", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2", IsNullable = false)]
public class ActivityTypeType : TextType1 { }

[Serializable]
[XmlType(Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
[DebuggerStepThrough]
[GeneratedCode("xsd", "4.7.3081.0")]
[DesignerCategory("code")]
[XmlRoot("AccountingCost", Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2", IsNullable = false)]
public class AccountingCostType : TextType1 { }
