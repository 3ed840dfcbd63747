// Stand-in for the CRM server: keywords (an address's, all, and the addresses that carry chosen
// ones), keyword containers with their keyword sets, keyword assignment and address links.
// Servers before version 20 know no containers, before 18 build 1005 no AssignKeywords.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using MobileCRMWebEdition.cobraMobileServiceReference;

namespace CrmServer
{
    public partial class CrmService
    {
        public bool ConnectData(CobraItemBase child, CobraItemBase parent, string relationField, AuthenticationData authenticationData)
        {
            return Assign(parent, new[] { child }, new CobraItemBase[0]);
        }

        public bool DisconnectData(CobraItemBase child, CobraItemBase parent, string relationField, AuthenticationData authenticationData)
        {
            return Assign(parent, new CobraItemBase[0], new[] { child });
        }

        public bool AssignKeywords(CobraItemBase[] keywordsToAdd, CobraItemBase[] keywordsToRemove, CobraItemBase address, AuthenticationData authenticationData)
        {
            if (new Version(version) < new Version(18, 0, 1005, 0))
            {
                throw new FaultException("AssignKeywords is not offered before version 18 build 1005.");
            }
            return Assign(address, keywordsToAdd, keywordsToRemove);
        }

        private bool Assign(CobraItemBase address, CobraItemBase[] keywordsToAdd, CobraItemBase[] keywordsToRemove)
        {
            HashSet<int> assigned;
            if (!data.KeywordAssignments.TryGetValue(address.ID, out assigned))
            {
                assigned = data.KeywordAssignments[address.ID] = new HashSet<int>();
            }
            assigned.UnionWith(keywordsToAdd.Select(k => k.ID));
            assigned.ExceptWith(keywordsToRemove.Select(k => k.ID));
            return true;
        }

        /// <summary>
        /// With search keywords: the addresses that carry any (OR) or all (AND) of them. With an
        /// address: its keywords, direct and indirect. Else: all keywords. Keywords come as a flat list.
        /// </summary>
        public DataPage GetKeywordData(KeywordFilterCriteriaItem filter, CrmUser user)
        {
            if (filter.SearchKeywords != null)
            {
                var wanted = filter.SearchKeywords.Select(k => k.ID).ToList();
                var addresses = data.Table("ADDRESSES").Records.Where(r =>
                {
                    var carried = data.AddressKeywords((int)r.RecordId);
                    return filter.OperatorType == FilterOperatorType.Or ? wanted.Any(carried.ContainsKey) : wanted.All(carried.ContainsKey);
                });
                return Page(addresses, filter, r => AddressRecord((int)r.RecordId, filter.DisplayMode, user));
            }
            if (filter.DataItem != null)
            {
                var carried = data.AddressKeywords(filter.DataItem.ID);
                return Page(data.Keywords.Values.Where(k => carried.ContainsKey(k.ID)), filter, k => Copy(k, null, carried));
            }
            return Page(data.Keywords.Values, filter, k => Copy(k, null, null));
        }

        /// <summary>
        /// The keyword containers with their keywords (a tree, or a flat list), keyword sets and the
        /// keywords of the sets, as the filter options ask. With an address: only the containers and
        /// keywords it carries.
        /// </summary>
        public DataPage GetKeywordContainerData(KeywordContainerFilterCriteriaItem filter)
        {
            if (new Version(version).Major < 20)
            {
                throw new FaultException("Keyword containers are not offered before version 20.");
            }
            var carried = filter.DataItem == null ? null : data.AddressKeywords(filter.DataItem.ID);
            var containers = new List<CobraItemBase>();
            foreach (var container in data.KeywordContainers)
            {
                var keywords = filter.FilterOptions.HasFlag(KeywordContainerFilterOptions.LoadAllKeywords) ? Tree(container.Keywords, carried) : new KeywordItem[0];
                if (carried != null && keywords.Length == 0)
                    continue;
                containers.Add(new KeywordContainer
                {
                    ID = container.ID,
                    Name = container.Name,
                    Keywords = filter.KeywordsDisplayMode == KeywordsDisplayMode.Tree ? keywords : Flat(keywords).ToArray(),
                    Keywordsets = !filter.FilterOptions.HasFlag(KeywordContainerFilterOptions.LoadKeywordsets) ? null : (container.Keywordsets ?? new KeywordSet[0]).Select(s => new KeywordSet
                    {
                        ID = s.ID,
                        Name = s.Name,
                        Keywords = filter.FilterOptions.HasFlag(KeywordContainerFilterOptions.LoadKeywordSetKeywords) ? s.Keywords.Select(k => Copy(data.Keywords[k.ID], null, carried)).ToArray() : null
                    }).ToArray()
                });
            }
            return Page(containers, filter, c => c);
        }

        /// <summary>
        /// The links of an address: where it is the source, to the destination, and the other way round.
        /// </summary>
        public DataPage GetAddressLinkData(AddressLinkFilterCriteriaItem filter, CrmUser user)
        {
            var id = filter.DataItem.ID;
            var links = data.AddressLinks.Where(l => l.Source == id || l.Destination == id).Select(l => new AddressLinkItem
            {
                IsSource = l.Source == id,
                LinkCaption = l.Caption,
                LinkedObject = AddressRecord(l.Source == id ? l.Destination : l.Source, DisplayMode.List, user)
            });
            return Page(links, filter, l => l);
        }

        private KeywordItem[] Tree(IEnumerable<KeywordItem> keywords, Dictionary<int, bool> carried)
        {
            return (keywords ?? new KeywordItem[0]).Where(k => carried == null || carried.ContainsKey(k.ID)).Select(k => Copy(k, Tree(k.ChildKeywords, carried), carried)).ToArray();
        }

        private static IEnumerable<KeywordItem> Flat(IEnumerable<KeywordItem> keywords)
        {
            foreach (var keyword in keywords)
            {
                var children = keyword.ChildKeywords;
                keyword.ChildKeywords = null;
                yield return keyword;
                foreach (var child in Flat(children))
                    yield return child;
            }
        }

        private static KeywordItem Copy(KeywordItem keyword, KeywordItem[] children, Dictionary<int, bool> carried)
        {
            return new KeywordItem
            {
                ID = keyword.ID,
                RecordId = keyword.ID,
                KeywordID = keyword.ID,
                TableName = "KEYWORDS",
                Caption = keyword.Caption,
                ChildKeywords = children,
                Assigned = carried != null && carried.ContainsKey(keyword.ID),
                AssignmentType = carried != null && carried.ContainsKey(keyword.ID) && carried[keyword.ID] ? KeywordAssignmentType.Direct : KeywordAssignmentType.Indirect
            };
        }

        private CobraItemBase AddressRecord(int id, DisplayMode displayMode, CrmUser user)
        {
            var table = data.Table("ADDRESSES");
            return Answer(table, table.Find(id), new FilterCriteriaItem { TableName = table.Name, DisplayMode = displayMode }, user);
        }

        /// <summary>
        /// Counts an address's directly assigned keywords ($KEYWORDS) and its links ($ADDRESSLINKS).
        /// </summary>
        partial void CountOptionalData(string name, CobraItemBase record, ref int count)
        {
            var id = (int)record.RecordId;
            if (name == "$KEYWORDS")
                count = data.AddressKeywords(id).Count(k => k.Value);
            if (name == "$ADDRESSLINKS")
                count = data.AddressLinks.Count(l => l.Source == id || l.Destination == id);
        }
    }
}
