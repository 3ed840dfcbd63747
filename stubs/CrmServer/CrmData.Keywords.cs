// Stand-in for the CRM server: its keywords and address links, read from the KeywordData section
// of CrmData.xml: keyword containers (keyword trees and keyword sets) as contract objects, the
// keywords assigned to each address directly, and the links between addresses.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using MobileCRMWebEdition.cobraMobileServiceReference;

namespace CrmServer
{
    public class AddressLink
    {
        public int Source { get; set; }
        public int Destination { get; set; }
        public string Caption { get; set; }
    }

    public partial class CrmData
    {
        public List<KeywordContainer> KeywordContainers { get; } = new List<KeywordContainer>();

        /// <summary>Address id to the ids of the keywords assigned to it directly.</summary>
        public Dictionary<int, HashSet<int>> KeywordAssignments { get; } = new Dictionary<int, HashSet<int>>();

        public List<AddressLink> AddressLinks { get; } = new List<AddressLink>();

        /// <summary>Keyword id to the id of its parent keyword (0 for a root keyword).</summary>
        public Dictionary<int, int> KeywordParents { get; } = new Dictionary<int, int>();

        /// <summary>Keyword id to the keyword, over all containers.</summary>
        public Dictionary<int, KeywordItem> Keywords { get; } = new Dictionary<int, KeywordItem>();

        private void LoadKeywords(XElement root)
        {
            var section = root.Element("KeywordData");
            KeywordContainers.AddRange(section.Elements("KeywordContainer").Select(e => (KeywordContainer)Build(e)));
            foreach (var container in KeywordContainers)
            {
                IndexKeywords(container.Keywords, 0);
            }
            foreach (var assignment in section.Elements("KeywordAssignment"))
            {
                KeywordAssignments[(int)assignment.Attribute("Address")] = new HashSet<int>(((string)assignment.Attribute("Keywords")).Split(',').Select(int.Parse));
            }
            foreach (var link in section.Elements("AddressLink"))
            {
                AddressLinks.Add(new AddressLink { Source = (int)link.Attribute("Source"), Destination = (int)link.Attribute("Destination"), Caption = (string)link.Attribute("Caption") });
            }
        }

        private void IndexKeywords(IEnumerable<KeywordItem> keywords, int parentId)
        {
            foreach (var keyword in keywords ?? Enumerable.Empty<KeywordItem>())
            {
                Keywords[keyword.ID] = keyword;
                KeywordParents[keyword.ID] = parentId;
                IndexKeywords(keyword.ChildKeywords, keyword.ID);
            }
        }

        /// <summary>
        /// The keywords an address carries: the assigned ones (direct) and their parent keywords
        /// up to the root (indirect), keyword id to whether it is assigned directly.
        /// </summary>
        public Dictionary<int, bool> AddressKeywords(int addressId)
        {
            var result = new Dictionary<int, bool>();
            HashSet<int> direct;
            if (KeywordAssignments.TryGetValue(addressId, out direct))
            {
                foreach (var id in direct)
                {
                    result[id] = true;
                    for (var parent = KeywordParents[id]; parent != 0 && !result.ContainsKey(parent); parent = KeywordParents[parent])
                    {
                        result[parent] = false;
                    }
                }
            }
            return result;
        }
    }
}
