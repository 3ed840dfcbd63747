// Stand-in for the CRM server: the selection lists of CrmData.xml (element SelectionLists, one
// SelectionList contract object per list).
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using MobileCRMWebEdition.cobraMobileServiceReference;

namespace CrmServer
{
    public partial class CrmData
    {
        public List<SelectionList> SelectionLists { get; } = new List<SelectionList>();

        private void LoadSelectionLists(XElement root)
        {
            var lists = root.Element("SelectionLists");
            if (lists != null)
            {
                SelectionLists.AddRange(lists.Elements().Select(Build).Cast<SelectionList>());
            }
        }
    }
}
