/*
 * Writes one set of environment details to Save.xml as an EnvironmentDetails root holding a single
 * Detail element, then reads that file back and shows a success message. The writer is held in a
 * field and replaced on each save, and each save overwrites the file. A second method builds
 * test-doc.xml in memory from fixed values.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Windows.Forms;

namespace BRAddInInstaller
{
    public class XMLHandler
    {
        /// <summary>
        /// A relative path, so it resolves against the process's current directory, and the
        /// read-back in InsertValueToXML relies on the same name.
        /// </summary>
        private string filename = "Save.xml";

        private XmlTextWriter writer;

        public void SaveXML(Details details)
        {
           

            writer = new XmlTextWriter(filename, Encoding.UTF8);
            writer.Formatting = Formatting.Indented;

            writer.WriteStartElement("EnvironmentDetails");
            writer.WriteStartElement("Detail");
            writer.WriteStartElement("Group");
            writer.WriteString(details.Group);
            writer.WriteEndElement();
            
            writer.WriteStartElement("Environment");
            writer.WriteString(details.Environment);
            writer.WriteEndElement();

            writer.WriteStartElement("Comment");
            writer.WriteString(details.Comment);
            writer.WriteEndElement();

            writer.WriteStartElement("URL");
            writer.WriteString(details.Url);
            writer.WriteEndElement();

            writer.WriteStartElement("Track");
            writer.WriteString(details.Track);
            writer.WriteEndElement();

            // Ends Detail, and the next end call closes the root.
            writer.WriteEndElement();

            writer.WriteEndElement();



            // Close flushes and releases the file. It has to run before InsertValueToXML reads the
            // file back.
            writer.Close();

            InsertValueToXML(details);
            // Shown only if the write and the reload both finish, because exceptions from either
            // are not caught.
            MessageBox.Show("Success");
            
        }
        public void SaveXml2(Details details)
        {
            // Builds the whole tree in memory and writes it in one Save call, unlike the streaming
            // writer above.
            XmlDocument xmlDocument = new XmlDocument();
            XmlNode detailsNode = xmlDocument.CreateElement("Details");
            xmlDocument.AppendChild(detailsNode);

            XmlNode childNode = xmlDocument.CreateElement("Group");
            XmlAttribute attr = xmlDocument.CreateAttribute("age");
            attr.Value = "42";
            childNode.Attributes.Append(attr);
            childNode.InnerText = "John Doe";
            detailsNode.AppendChild(childNode);

            // Create a fictious username Node.
            childNode = xmlDocument.CreateElement("user");
            attr = xmlDocument.CreateAttribute("age");
            attr.Value = "39";
            childNode.Attributes.Append(attr);
            childNode.InnerText = "Jane Doe";
            detailsNode.AppendChild(childNode);

            // Save doc.
            xmlDocument.Save("test-doc.xml");
        }

        public void InsertValueToXML(Details details)
        {
            // Throws if the file is missing or is not well-formed XML.
            XDocument inputFile = XDocument.Load(filename);
        }
      
    }
}
