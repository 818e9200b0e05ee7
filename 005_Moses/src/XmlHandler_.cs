using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

namespace Moses
{
    /// <summary>
    /// Singleton reading update flags from Settings.xml, resolved against the current working
    /// directory.
    /// </summary>
    class XmlHandler_
    {
        static volatile XmlHandler_ m_Instance = null;
        static readonly object m_Lock = new object();

        private XmlReader xReader;
        private XmlWriter xWriter;
        private GlobalSettings_ gs = GlobalSettings_.GetInstance();
        private Notify_ noti = Notify_.GetInstance();

        private XmlHandler_()
        {
        }
        public static XmlHandler_ GetInstance()
        {
            if (m_Instance == null)
            {
                lock (m_Lock)
                {
                    if (m_Instance == null)
                        m_Instance = new XmlHandler_();
                }
            }
            return m_Instance;
        }
        /// <summary>
        /// On failure the error is shown and logged and xReader is null.
        /// </summary>
        private void InitXMLReader(string xmlFile)
        {
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.IgnoreWhitespace = true;
                xReader = XmlReader.Create(xmlFile, settings);
            }
            catch (Exception e)
            {
                xReader = null;
                string msg = "ERROR initializing InitXMLReader:\n\nException Text:\n" + e;
                noti.ShowText("XML-Error", msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemLog_ l = SystemLog_.GetInstance();
                l.WriteSysLog("ERROR initializing XmlHandler: Exception Text: " + e.ToString(), this, System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
            }
        }

        private void InitXMLWriter(string xmlFile)
        {
            try
            {
                xWriter = XmlWriter.Create(xmlFile);
            }
            catch (Exception e)
            {
                string msg = "ERROR initializing InitXMLReader:\n\nException Text:\n" + e;
                noti.ShowText("XML-Error", msg, MessageBoxButtons.OK, MessageBoxIcon.Error);
                SystemLog_ l = SystemLog_.GetInstance();
                l.WriteSysLog("ERROR initializing XmlHandler: Exception Text: " + e.ToString(), this, System.Reflection.MethodBase.GetCurrentMethod().Name.ToString());
            }
        }

        /// <summary>
        /// The reader is a shared field, so the read methods must not overlap. Matches at any depth
        /// and the last DoDBUpdate wins; its content must be an integer or this throws. With no
        /// such element, or when the file cannot be opened, gs.DoDBUpdate is left unchanged.
        /// </summary>
        public void SetDBUpdateFlagFromXML()
        {
            InitXMLReader("Settings.xml");
            if (xReader == null)
                return;
            try
            {
                while (xReader.Read())
                {
                    if (xReader.NodeType == XmlNodeType.Element && xReader.Name == "DoDBUpdate")
                        gs.DoDBUpdate = xReader.ReadElementContentAsInt();
                }
            }
            finally
            {
                xReader.Close();
            }
        }

        /// <summary>
        /// Returns an empty string when no NewVersionNbr element exists or the file cannot be
        /// opened; the last one found wins.
        /// </summary>
        public string GetNewVersionNbrFromXML()
        {
            string newVersion = "";
            InitXMLReader("Settings.xml");
            if (xReader == null)
                return newVersion;
            while (xReader.Read())
            {
                if (xReader.NodeType == XmlNodeType.Element && xReader.Name == "NewVersionNbr")
                    newVersion = xReader.ReadElementContentAsString();
            }
            xReader.Close();
            return newVersion;
        }

        /// <summary>
        /// Single() throws unless exactly one DoDBUpdate sits directly under the root; the whole
        /// file is rewritten on save.
        /// </summary>
        public void ResetDBUpdateFlag()
        {
            XDocument doc = XDocument.Load("Settings.xml");
            XElement element;
            element = doc.Root.Elements("DoDBUpdate").Single();
            element.Value = "0";
            doc.Save("Settings.xml");
            
        }

    }
}
