/*
 * Declares data classes that XmlSerializer maps to and from elements in the urn:vim25 namespace.
 * Only ManagedObjectReference carries data: a type string and a value string. The other classes
 * have no members, so they serialize as elements with no content and read back with nothing set.
 */
namespace VimApi_40 {
    /// <summary>
    /// The XmlType namespace puts the serialized type name in urn:vim25, so these classes match
    /// elements of that namespace.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class ManagedObjectReference {

        private string typeField;

        private string valueField;

        /// <summary>
        /// The type string is written as an XML attribute named after the property, not as a child
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }

        /// <summary>
        /// The value is the element's own text, so type "A" with Value "B" becomes an element like
        /// &lt;x type="A"&gt;B&lt;/x&gt;.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
    
    /// <summary>
    /// Has no members, so it serializes as an empty element and deserializing one sets nothing.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class KeyValue {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class IpPool {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class OvfValidateHostParams {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class LicenseSource {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class LocalizedMethodFault {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class HostIpmiInfo {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class HostFlagInfo {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:vim25")]
    [System.SerializableAttribute()]
    public class VirtualMachineConfigInfo {
    }
}
