using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

[Serializable]
[XmlType(Namespace = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2")]
[DebuggerStepThrough]
[GeneratedCode("xsd", "4.7.3081.0")]
[DesignerCategory("code")]
public class TextType1
{
    [XmlText]
    public string Value { get; set; }
}
