/*
 * Serializes a Rename request for the object "vm-42" to XML text under a Rename root in the
 * urn:vim25 namespace and prints it. It then reads the text back with the same serializer and
 * prints the three fields.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using VimApi_40;

// Builds a Rename request, writes it as the urn:vim25 "Rename" element, reads it back.
class Program
{
    static void Main()
    {
        // The root override replaces the element name the type would otherwise get, and
        // Deserialize below expects that same root.
        var serializer = new XmlSerializer(typeof(RenameRequestType), new XmlRootAttribute("Rename") { Namespace = "urn:vim25" });
        var request = new RenameRequestType
        {
            _this = new ManagedObjectReference { type = "VirtualMachine", Value = "vm-42" },
            newName = "web01"
        };
        var writer = new StringWriter();
        serializer.Serialize(writer, request);
        Console.WriteLine(writer);

        var back = (RenameRequestType)serializer.Deserialize(new StringReader(writer.ToString()));
        Console.WriteLine("_this.type = " + back._this.type);
        Console.WriteLine("_this.Value = " + back._this.Value);
        Console.WriteLine("newName = " + back.newName);
    }
}
