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

            writer.WriteEndElement();

            writer.WriteEndElement();



            writer.Close();

            InsertValueToXML(details);
            MessageBox.Show("Success");
            
        }
        public void SaveXml2(Details details)
        {
            XmlDocument my_xml_document = new XmlDocument();
            XmlNode Details = my_xml_document.CreateElement("Details");
            my_xml_document.AppendChild(Details);

            XmlNode Group = my_xml_document.CreateElement("Group");
            XmlAttribute attr = my_xml_document.CreateAttribute("age");
            attr.Value = "42";
            Group.Attributes.Append(attr);
            Group.InnerText = "John Doe";
            Details.AppendChild(Group);

            // Create a fictious username Node.
            Group = my_xml_document.CreateElement("user");
            attr = my_xml_document.CreateAttribute("age");
            attr.Value = "39";
            Group.Attributes.Append(attr);
            Group.InnerText = "Jane Doe";
            Details.AppendChild(Group);

            // Save doc.
            my_xml_document.Save("test-doc.xml");
        }

        public void InsertValueToXML(Details details)
        {
            XDocument inputFile = XDocument.Load("Save.xml");
        }
      
    }
}
