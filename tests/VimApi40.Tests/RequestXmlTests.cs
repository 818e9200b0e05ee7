/*
 * Round-trips VimApi_40 request types through XmlSerializer and inspects the XML in between. Write
 * roots each request at an element named after the operation in the urn:vim25 namespace and
 * serializes it to a string. It then reads that string back into a new object and returns the
 * text, so tests can check both the markup and the restored values.
 */
using System.IO;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using VimApi_40;
using Xunit;

public class RequestXmlTests
{
    static string Write<T>(string operation, T request, out T back)
    {
        var serializer = new XmlSerializer(typeof(T), new XmlRootAttribute(operation) { Namespace = "urn:vim25" });
        var writer = new StringWriter();
        serializer.Serialize(writer, request);
        back = (T)serializer.Deserialize(new StringReader(writer.ToString()));
        return writer.ToString();
    }

    [Fact]
    public void RenameRoundTripsWithItsReference()
    {
        var xml = Write("Rename", new RenameRequestType { _this = new ManagedObjectReference { type = "VirtualMachine", Value = "vm-42" }, newName = "web01" }, out var back);
        Assert.Matches("<Rename [^>]*xmlns=\"urn:vim25\">", xml);
        // The reference's type becomes an attribute and its Value becomes the element text.
        Assert.Contains("<_this type=\"VirtualMachine\">vm-42</_this>", xml);
        Assert.Equal(new[] { "VirtualMachine", "vm-42", "web01" }, new[] { back._this.type, back._this.Value, back.newName });
    }

    [Fact]
    public void AddLicenseWritesEachLabelAsItsOwnElement()
    {
        var request = new AddLicenseRequestType { _this = new ManagedObjectReference { type = "LicenseManager", Value = "LicenseManager" }, licenseKey = "K", labels = new[] { new KeyValue(), new KeyValue() } };
        var xml = Write("AddLicense", request, out var back);
        // Each array item is its own labels element with no wrapper, and an empty KeyValue is
        // written self-closed.
        Assert.Equal(2, Regex.Matches(xml, "<labels />").Count);
        Assert.Equal(2, back.labels.Length);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void VideoRamSizeIsWrittenOnlyWhenSpecified(bool specified)
    {
        var request = new QueryMemoryOverheadRequestType { _this = new ManagedObjectReference { type = "HostSystem", Value = "host-7" }, memorySize = 1024, videoRamSize = 16, videoRamSizeSpecified = specified };
        var xml = Write("QueryMemoryOverhead", request, out var back);
        // videoRamSizeSpecified decides whether the element is written at all; when it is false
        // the restored object has 0 and false, while memorySize comes back either way.
        Assert.Equal(specified, xml.Contains("<videoRamSize>16</videoRamSize>"));
        Assert.Equal(specified, back.videoRamSizeSpecified);
        Assert.Equal(specified ? 16 : 0, back.videoRamSize);
        Assert.Equal(1024, back.memorySize);
    }
}
