/*
 * Finds every class derived from TextType1 in its assembly, expects eleven of them, and
 * round-trips each one through XmlSerializer.
 */
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Xunit;

public class UblTests
{
    const string cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";

    [Fact]
    public void Each_text_element_reads_and_writes_its_text()
    {
        var types = typeof(TextType1).Assembly.GetTypes().Where(t => t.BaseType == typeof(TextType1)).ToList();
        Assert.Equal(11, types.Count);
        foreach (var type in types)
        {
            // The element name is the type name without its last four characters, in the common
            // basic components namespace, so a type named NoteType would give Note.
            XName name = XName.Get(type.Name.Substring(0, type.Name.Length - 4), cbc);
            var serializer = new XmlSerializer(type);
            var read = (TextType1)serializer.Deserialize(new XElement(name, "some text").CreateReader());
            Assert.Equal("some text", read.Value);
            var written = new StringWriter();
            serializer.Serialize(written, read);
            XElement root = XElement.Parse(written.ToString());
            Assert.Equal(name, root.Name);
            Assert.Equal("some text", root.Value);
        }
    }
}
