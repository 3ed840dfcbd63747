/*
 * Reads and changes the keywords assigned to an address through the service client, and flattens
 * keyword data into one list of KeywordItem nodes linked by ViewId and ParentViewId for display as
 * a tree. GetAddressKeywords returns the IDs of the address's non-indirect assignments.
 * GetAllAddressKeywordsV2 and GetKeywordSets use those IDs to set IsSelected. AddKeywords and
 * RemoveKeywords pick the write call by server version. The V2 readers load keyword containers on
 * major version 20 or later and keyword groups by first letter below that. Both branches hand
 * their keywords to AddKeywordToList, which fills in the view fields recursively.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using MobileCRMWebEdition.cobraMobileServiceReference;
using System.Collections;
using System.Threading.Tasks;
using MobileCRMWebEdition;


namespace MobileCRMWebEdition.App_Code.Manager
{
    /// <summary>
    /// Has no fields, so every method works only from its arguments, AccountManager and the server
    /// calls it makes.
    /// </summary>
    public class KeywordManager
    {
        /// <summary>
        /// Asks the KEYWORDS table for the rows tied to one ADDRESSES item, and reads only the
        /// items on the returned page. An address with no assignments gives an empty list, not
        /// null.
        /// </summary>
        public static List<int> GetAddressKeywords(int addressId)
        {
            KeywordFilterCriteriaItem filterCriteria = new KeywordFilterCriteriaItem() { DataItem = new DynamicDataItem { TableName = "ADDRESSES", ID = addressId }, TableName = "KEYWORDS" };
            DataPage assignmentPage = DataManager.GetData(filterCriteria);

            List<int> assignedAddressKeywordIDs = new List<int>();

            foreach (CobraItemBase ci in assignmentPage.CurrentPageItems)
            {
                // Entries that are not KeywordItem are skipped, and so are indirect assignments.
                // The result therefore holds only keywords assigned to the address itself.
                if (ci is KeywordItem k && k.AssignmentType != KeywordAssignmentType.Indirect)
                {
                    assignedAddressKeywordIDs.Add(k.ID);
                }
            }
            return assignedAddressKeywordIDs;
        }

        /// <summary>
        /// Returns before opening a client when the sequence is null or empty. Count() enumerates
        /// the sequence once here, and the sequence is enumerated again further down.
        /// </summary>
        public static async Task AddKeywords(int addressId, IEnumerable<int> keywordsToAdd)
        {
            if (keywordsToAdd == null || keywordsToAdd.Count() == 0)
                return;

            using (var client = ServerEndpointManager.GetCobraClient(false))
            {
                // Servers older than major 18, or major 18 with a build below 1005, get one
                // ConnectData call per keyword. Any later version gets a single AssignKeywords
                // call. For example, 18.x build 1004 takes the loop, while 18.x build 1005 or any
                // 19.x takes the batch call.
                if ((AccountManager.ServerVersion().Major == 18 && AccountManager.ServerVersion().Build < 1005) || AccountManager.ServerVersion().Major < 18)
                {
                    foreach (var key in keywordsToAdd)
                    {
                        // Each call is awaited before the next one starts. If one throws, the
                        // keywords before it stay connected and the rest are never sent.
                        await client.ConnectDataAsync(new KeywordItem { TableName = "KEYWORDS", ID = key },
                            new DynamicDataItem { TableName = "ADDRESSES", ID = addressId }, "",
                            AccountManager.AuthenticationData());
                    }
                }
                else
                {
                    // AssignKeywords takes the keywords to add first and the keywords to remove
                    // second. Here the removal array is empty. The arrays are CobraItemBase[]:
                    // Mono's serializer cannot write a KeywordItem[] in their place.
                    await client.AssignKeywordsAsync(keywordsToAdd.Select<int, CobraItemBase>(k => new KeywordItem { TableName = "KEYWORDS", ID = k }).ToArray(), new CobraItemBase[0], new DynamicDataItem { TableName = "ADDRESSES", ID = addressId },
                        AccountManager.AuthenticationData());
                }
            }
        }

        /// <summary>
        /// Works like AddKeywords with the same version rule, but uses DisconnectData on old
        /// servers and passes the IDs as the removal array on newer ones.
        /// </summary>
        public static async Task RemoveKeywords(int addressId, IEnumerable<int> keywordsToRemove)
        {
            if (keywordsToRemove == null || keywordsToRemove.Count() == 0)
                return;

            using (var client = ServerEndpointManager.GetCobraClient(false))
            {
                if ((AccountManager.ServerVersion().Major == 18 && AccountManager.ServerVersion().Build < 1005) || AccountManager.ServerVersion().Major < 18)
                {
                    foreach (var key in keywordsToRemove)
                    {
                        await client.DisconnectDataAsync(new KeywordItem { TableName = "KEYWORDS", ID = key },
                            new DynamicDataItem { TableName = "ADDRESSES", ID = addressId }, "",
                            AccountManager.AuthenticationData());
                    }
                }
                else
                {
                    // The add array is empty and the removals go second, which is the same
                    // argument order AssignKeywords has in AddKeywords.
                    await client.AssignKeywordsAsync(new CobraItemBase[0], keywordsToRemove.Select<int, CobraItemBase>(k => new KeywordItem { TableName = "KEYWORDS", ID = k }).ToArray(), new DynamicDataItem { TableName = "ADDRESSES", ID = addressId }, AccountManager.AuthenticationData());
                }
            }
        }
        /// <summary>
        /// Returns the keywords of one address as a flat node list. Every node has IsSelected
        /// false, because no selection list is passed on. On version 20 or later the server filters
        /// the containers by address. Older servers return the address's keywords, which are then
        /// grouped by first letter.
        /// </summary>
        public static List<KeywordItem> GetAddressKeywordsV2(int addressId, KeywordsDisplayMode displayMode = KeywordsDisplayMode.Tree)
        {
            List<KeywordItem> keywords = new List<KeywordItem>();
            if (AccountManager.ServerVersion().Major >= 20)
            {
                List<KeywordContainer> keywordContainers = DataManager.GetData(new KeywordContainerFilterCriteriaItem
                {
                    DataItem = new DynamicDataItem { TableName = "ADDRESSES", ID = addressId },
                    FilterOptions = KeywordContainerFilterOptions.LoadAllKeywords, KeywordsDisplayMode = displayMode
                }).CurrentPageItems.Cast<KeywordContainer>().ToList();
                // Container view IDs count up from 6,000,000 within this call, one per container
                // in the order the server returns them.
                var id = 6_000_000;
                foreach (var kc in keywordContainers)
                {
                    // The counter advances for every container even when Tree mode adds no
                    // container node, so those IDs then go unused.
                    var containerJsTreeId = id++; 
                    // Outside Tree mode no container node is added, so its keywords are roots.
                    if (displayMode == KeywordsDisplayMode.Tree)
                    {
                        keywords.Add(new KeywordItem
                        {
                            KeywordItemViewType = KeywordItemViewType.Container, DatabaseId = kc.ID, DisplayName = kc.Name,
                            ViewId = containerJsTreeId, ParentViewId = 0
                        });
                    }

                    AddKeywordToList(keywords, kc.Keywords, displayMode == KeywordsDisplayMode.Tree ? containerJsTreeId : 0);
                }
            }
            else
            {
                using (var client = ServerEndpointManager.GetCobraClient(false))
                {
                    var filterCriteria = new KeywordFilterCriteriaItem() { TableName = "KEYWORDS", DataItem = new DynamicDataItem { TableName = "ADDRESSES", ID = addressId } };
                    // Calls the client directly, not DataManager. The page must be read before the
                    // using block disposes the client.
                    DataPage currentPage = client.GetData(filterCriteria, AccountManager.AuthenticationData());
                    // Cast throws if any page item is not a KeywordItem. Each group it yields
                    // supplies an ID, Caption, ViewId and ChildKeywords, which are used for the
                    // GroupLetter node.
                    var groupKeywordDependingOnFirstLetter = new KeywordsByFirstLetter(currentPage.CurrentPageItems.Cast<KeywordItem>().ToList(), currentPage.Permission);
                    foreach (var item in groupKeywordDependingOnFirstLetter)
                    {
                        keywords.Add(new KeywordItem
                        {
                            KeywordItemViewType = KeywordItemViewType.GroupLetter, DatabaseId = item.ID,
                            DisplayName = item.Caption, ViewId = item.ViewId, ParentViewId = 0
                        });
                        // The group's ViewId becomes the parent of its keywords, so each keyword
                        // sits under its letter node.
                        AddKeywordToList(keywords, item.ChildKeywords, item.ViewId);
                    }
                }
            }

            return keywords;
        }
        /// <summary>
        /// Lists every keyword rather than only the address's keywords, and marks the ones assigned
        /// to the address with IsSelected. For example, if GetAddressKeywords returns 12 and 40,
        /// only the nodes with ID 12 and 40 are selected. This costs one extra server request for
        /// the assignments.
        /// </summary>
        public static List<KeywordItem> GetAllAddressKeywordsV2(int addressId, KeywordsDisplayMode displayMode = KeywordsDisplayMode.Tree)
        {
            List<KeywordItem> keywords = new List<KeywordItem>();
            if (AccountManager.ServerVersion().Major >= 20)
            {
                List<KeywordContainer> keywordContainers = DataManager.GetData(new KeywordContainerFilterCriteriaItem
                {
                    FilterOptions = KeywordContainerFilterOptions.LoadAllKeywords, KeywordsDisplayMode = displayMode
                }).CurrentPageItems.Cast<KeywordContainer>().ToList();
                // Fetched once and reused for every container. Each keyword then does a linear
                // Contains check against it.
                List<int> addressKeywords = GetAddressKeywords(addressId);
                var id = 6_000_000;
                foreach (var kc in keywordContainers)
                {
                    var containerJsTreeId = id++;
                    if (displayMode == KeywordsDisplayMode.Tree)
                    {
                        keywords.Add(new KeywordItem
                        {
                            KeywordItemViewType = KeywordItemViewType.Container, DatabaseId = kc.ID, DisplayName = kc.Name,
                            ViewId = containerJsTreeId, ParentViewId = 0
                        });
                    }

                    AddKeywordToList(keywords, kc.Keywords, displayMode == KeywordsDisplayMode.Tree ? containerJsTreeId : 0, addressKeywords);
                }
            }
            else
            {
                using (var client = ServerEndpointManager.GetCobraClient(false))
                {
                    var filterCriteria = new KeywordFilterCriteriaItem() { TableName = "KEYWORDS" };
                    DataPage currentPage = client.GetData(filterCriteria, AccountManager.AuthenticationData());
                    var groupKeywordDependingOnFirstLetter = new KeywordsByFirstLetter(currentPage.CurrentPageItems.Cast<KeywordItem>().ToList(), currentPage.Permission);
                    // Below version 20 the assignments are fetched after the full keyword page,
                    // while the client is still open.
                    List<int> addressKeywords = GetAddressKeywords(addressId);
                    foreach (var item in groupKeywordDependingOnFirstLetter)
                    {
                        keywords.Add(new KeywordItem
                        {
                            KeywordItemViewType = KeywordItemViewType.GroupLetter, DatabaseId = item.ID,
                            DisplayName = item.Caption, ViewId = item.ViewId, ParentViewId = 0
                        });
                        AddKeywordToList(keywords, item.ChildKeywords, item.ViewId, addressKeywords);
                    }
                }
            }

            return keywords;
        }
        /// <summary>
        /// Builds the same structure as GetAllAddressKeywordsV2 with no address involved, so no
        /// node is selected.
        /// </summary>
        public static List<KeywordItem> GetAllKeywordsV2(KeywordsDisplayMode displayMode = KeywordsDisplayMode.Tree)
        {
            List<KeywordItem> keywords = new List<KeywordItem>();
            if (AccountManager.ServerVersion().Major >= 20)
            {
                List<KeywordContainer> keywordContainers = DataManager.GetData(new KeywordContainerFilterCriteriaItem
                {
                    FilterOptions = KeywordContainerFilterOptions.LoadAllKeywords, KeywordsDisplayMode = displayMode
                }).CurrentPageItems.Cast<KeywordContainer>().ToList();
                var id = 6_000_000;
                foreach (var kc in keywordContainers)
                {
                    var containerJsTreeId = id++;
                    if (displayMode == KeywordsDisplayMode.Tree)
                    {
                        keywords.Add(new KeywordItem
                        {
                            KeywordItemViewType = KeywordItemViewType.Container, DatabaseId = kc.ID, DisplayName = kc.Name,
                            ViewId = containerJsTreeId, ParentViewId = 0
                        });
                    }

                    AddKeywordToList(keywords, kc.Keywords, displayMode == KeywordsDisplayMode.Tree ? containerJsTreeId : 0);
                }
            }
            else
            {
                using (var client = ServerEndpointManager.GetCobraClient(false))
                {
                    var filterCriteria = new KeywordFilterCriteriaItem() { TableName = "KEYWORDS" };
                    DataPage currentPage = client.GetData(filterCriteria, AccountManager.AuthenticationData());
                    var groupKeywordDependingOnFirstLetter = new KeywordsByFirstLetter(currentPage.CurrentPageItems.Cast<KeywordItem>().ToList(), currentPage.Permission);
                    foreach (var item in groupKeywordDependingOnFirstLetter)
                    {
                        keywords.Add(new KeywordItem
                        {
                            KeywordItemViewType = KeywordItemViewType.GroupLetter, DatabaseId = item.ID,
                            DisplayName = item.Caption, ViewId = item.ViewId, ParentViewId = 0
                        });
                        AddKeywordToList(keywords, item.ChildKeywords, item.ViewId);
                    }
                }
            }

            return keywords;
        }
        /// <summary>
        /// Returns an empty list on servers below version 20. Otherwise it lists each container
        /// that has keyword sets, each set under its container, and each set's keywords under that
        /// set. An addressId of 0 or less skips the assignment lookup, so nothing is selected.
        /// </summary>
        public static List<KeywordItem> GetKeywordSets(int addressId = 0)
        {
            List<KeywordItem> keywordSetList = new List<KeywordItem>();
            if (AccountManager.ServerVersion().Major < 20)
            {
                return keywordSetList;
            }

            List<KeywordContainer> keywordContainers = DataManager.GetData(new KeywordContainerFilterCriteriaItem
            {
                FilterOptions = KeywordContainerFilterOptions.LoadAllKeywords |
                                KeywordContainerFilterOptions.LoadKeywordsets |
                                KeywordContainerFilterOptions.LoadKeywordSetKeywords,
                KeywordsDisplayMode = KeywordsDisplayMode.Tree
            }).CurrentPageItems.Cast<KeywordContainer>().ToList();

            List<int> addressKeywords;
            if (addressId > 0)
            {
                addressKeywords = GetAddressKeywords(addressId);
            }
            else
            {
                addressKeywords = new List<int>(0);
            }

            var containerId = 6_000_000;
            var keywordSetId = 7_000_000;
            foreach (var kc in keywordContainers)
            {
                // The skip happens before the counter advances, so containers without sets use no
                // view ID. For example, if A has no sets and B has two, B gets 6,000,000 and its
                // sets get 7,000,000 and 7,000,001.
                if (kc.Keywordsets == null || kc.Keywordsets.Length == 0)
                    continue;

                var containerJsTreeId = containerId++;

                keywordSetList.Add(new KeywordItem
                {
                    KeywordItemViewType = KeywordItemViewType.Container, DatabaseId = kc.ID, DisplayName = kc.Name,
                    ViewId = containerJsTreeId, ParentViewId = 0
                });

                // The set counter is passed by ref so numbering goes on across containers instead
                // of restarting at 7,000,000 for each one.
                AddKeywordSetToList(keywordSetList, kc.Keywordsets, containerJsTreeId,ref keywordSetId, addressKeywords);
            }
            return keywordSetList;
        }
        /// <summary>
        /// Changes the KeywordItem objects it is given and appends them in pre-order: each keyword
        /// first, then its children. With a null selectedKeywords every IsSelected is false. For
        /// example, keyword 5 with child 9 under container 6,000,000 gives (5, parent 6,000,000),
        /// then (9, parent 5).
        /// </summary>
        private static void AddKeywordToList(List<KeywordItem> list, IEnumerable<KeywordItem> keywords, int parentViewId, List<int> selectedKeywords = null)
        {
            foreach (var item in keywords)
            {
                item.KeywordItemViewType = KeywordItemViewType.Keyword;
                item.DatabaseId = item.ID;
                item.DisplayName = item.Caption;
                // The view ID equals the database ID, which is why the recursive call below can
                // pass item.ID as the parent view ID.
                item.ViewId = item.ID;
                item.ParentViewId = parentViewId;
                item.IsSelected = selectedKeywords?.Contains(item.ID) ?? false;
                list.Add(item);
                // A null or empty ChildKeywords ends the recursion for this branch.
                if (item.ChildKeywords?.Any() ?? false)
                {
                    AddKeywordToList(list, item.ChildKeywords, item.ID, selectedKeywords);
                }
            }
        }

        /// <summary>
        /// Adds a Set node for each keyword set, with the set's keywords as its children. The
        /// counter passed by ref gives each set the next view ID. Below version 20 it adds nothing.
        /// </summary>
        private static void AddKeywordSetToList(List<KeywordItem> list, IEnumerable<KeywordSet> keywordSets,
            int parentViewId, ref int currentViewId, List<int> selectedKeywords = null)
        {
            if (AccountManager.ServerVersion().Major < 20)
            {
                return;
            }
            foreach (var item in keywordSets)
            {
                var setViewId = currentViewId++;
                var setItem = new KeywordItem
                {
                    KeywordItemViewType = KeywordItemViewType.Set, DatabaseId = item.ID, DisplayName = item.Name,
                    ViewId = setViewId, ParentViewId = parentViewId
                };
                foreach (var keyword in item.Keywords)
                {
                    keyword.KeywordItemViewType = KeywordItemViewType.Keyword;
                    keyword.DatabaseId = keyword.ID;
                    keyword.DisplayName = keyword.Caption;
                    // Adding the hash of the set's name gives the same keyword a different ViewId
                    // in each differently named set. The keyword objects themselves are still
                    // changed in place.
                    keyword.ViewId = keyword.ID + setItem.DisplayName.GetHashCode();
                    keyword.ParentViewId = setViewId;
                    keyword.IsSelected = selectedKeywords?.Contains(keyword.ID) ?? false;
                    list.Add(keyword);
                }

                // This runs after the loop, so it reads the IsSelected values just set. A set with
                // no keywords counts as selected, because All is true on an empty sequence.
                setItem.IsSelected = item.Keywords.All(x => x.IsSelected);

                // The set node is appended after its keywords, so in this list child nodes come
                // before their parent.
                list.Add(setItem);
            }
        }
    }
}
