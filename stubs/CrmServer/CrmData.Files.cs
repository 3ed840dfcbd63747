// Stand-in for the CRM server: the documents of CrmData.xml (<Document Descriptor="...">text</Document>)
// and the record images, which start empty.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace CrmServer
{
    public partial class CrmData
    {
        public Dictionary<string, byte[]> Documents { get; private set; }
        public Dictionary<string, byte[]> Images { get; } = new Dictionary<string, byte[]>();

        private void LoadFiles(XElement root)
        {
            Documents = root.Elements("Document").ToDictionary(d => (string)d.Attribute("Descriptor"), d => Encoding.UTF8.GetBytes(d.Value));
        }
    }
}
