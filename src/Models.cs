/*
 * Groups keyword items under first-letter headers and resolves selection lists that are loaded
 * from the server into two in-memory dictionaries. KeywordsByFirstLetter turns a flat keyword list
 * into one header item per distinct uppercase first character, with the keywords nested in each
 * header's ChildKeywords. SelectionListManager must run GetSelectionListsFromServer before any
 * lookup; until then, every lookup returns an empty list. GetUserListEntries resolves a list name
 * in one of several ways: directly, by user list number, by a comma pair, or through another
 * property's value. It then fills placeholders in the entries from the data item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using MobileCRMWebEdition.cobraMobileServiceReference;
using MobileCRMWebEdition.App_Code.Manager;
using DevExpress.Web.Mvc;
using System.Text.RegularExpressions;
using System.Web.SessionState;

namespace MobileCRMWebEdition
{
    /// <summary>
    /// A list of keyword items tagged with a category Key; HasItems is true once at least one item
    /// has been added.
    /// </summary>
    public class KeywordInGroup : List<KeywordItem>
    {
        public KeywordInGroup() { }
        public KeywordInGroup(string category) { Key = category; }
        public string Key { get; set; }
        public bool HasItems { get { return this.Count > 0; } }
    }

    /// <summary>
    /// After construction the list holds only the header items, one per letter, and the keywords
    /// themselves sit inside each header's ChildKeywords.
    /// </summary>
    public class KeywordsByFirstLetter : List<KeywordItem>
    {
        public CobraTablePermission Permission { get; private set; }

        public KeywordsByFirstLetter() { }
        public KeywordsByFirstLetter(List<KeywordItem> keywords, CobraTablePermission permission)
        {
            Permission = permission;
            var groups = new Dictionary<string, KeywordItem>();

            foreach (var k in keywords)
            {
                //If a record has a caption with a length of 0, then AddGroup fails.
                if (!string.IsNullOrEmpty(k.Caption))
                {
                    // Uppercased with the current culture, so captions "apple" and "Avocado" both
                    // go under the "A" header, in input order.
                    var firstLetter = k.Caption[0].ToString().ToUpper();

                    if (!groups.ContainsKey(firstLetter))
                        AddGroup(firstLetter, groups);

                    // ChildKeywords is an array, so each keyword copies it into a list, appends,
                    // and stores a new array.
                    var childKeyWords = groups[firstLetter].ChildKeywords.ToList();
                    childKeyWords.Add(k);

                    groups[firstLetter].ChildKeywords = childKeyWords.ToArray();
                }
            }
        }

        private void AddGroup(string firstLetter, Dictionary<string, KeywordItem> groups)
        {
            // ViewId adds the character code to 600000, so "A" (code 65) gives 600065 and each
            // letter gets its own id.
            var keyWordItem = new KeywordItem
            {
                KeywordItemViewType = KeywordItemViewType.GroupLetter,
                Caption = firstLetter,
                ViewId = 600000 + firstLetter[0],
                ChildKeywords = new KeywordItem[0]
            };

            // Headers appear in order of first occurrence in the input, not sorted alphabetically.
            Add(keyWordItem);
            groups[firstLetter] = keyWordItem;
        }
    }

    /// <summary>
    /// This class manages the retrieval of selection lists (auto-word-fill and dropdown lists).
    /// The selection lists are retrieved from server side.
    /// </summary>
    public class SelectionListManager
    {
        private bool _selectionListsLoaded = false;
        /// <summary>
        /// Keyed by the uppercased logical name; lookups uppercase their argument to match.
        /// </summary>
        private readonly Dictionary<string, SelectionList> _selectionListCache = new Dictionary<string, SelectionList>();
        /// <summary>
        /// Maps a list's caption, case-sensitively, to its logical name, for lists chosen by their
        /// user-facing name.
        /// </summary>
        private readonly Dictionary<string, string> _nameMappings = new Dictionary<string, string>();
        private const string POS_LIST_DEPENDS = "$POS_LIST";
        private const string POS_LIST_EMPTY = "$Empty$";
        private readonly SelectionList _currentDynamicSelectionList;
        public bool DynamicSelectionListNeedsUpdate { get; set; }
        private readonly string _dynamicSelectionListPropertyValue = "$$INIT$$";


        public bool SelectionListsLoaded { get { return _selectionListsLoaded; } }
        public string DynamicSelectionListPropertyValue { get { return _dynamicSelectionListPropertyValue; } }

        /// <summary>
        /// Returns the manager held in session under "SELECTIONLISTMANAGER". With no session, or no
        /// such entry, it returns a new unloaded manager, which this method does not store.
        /// </summary>
        public static SelectionListManager GetInstance(HttpContextBase httpContext)
        {
           SelectionListManager instance = null;
           if (httpContext.Session != null)
                instance = httpContext.Session["SELECTIONLISTMANAGER"] as SelectionListManager;
            
            return instance ?? new SelectionListManager();
        }

        public void GetSelectionListsFromServer()
        {
            // Clearing first lets a repeated call reload instead of colliding with existing keys.
            _selectionListCache.Clear();
            _nameMappings.Clear();
            var selectionLists = DataManager.GetSelectionLists();

            foreach (var sl in selectionLists)
            {
                // Dictionary.Add throws on a repeated key. A list whose uppercased logical name
                // repeats is skipped; one whose caption alone repeats is cached but not reachable
                // by caption.
                try
                {
                    _selectionListCache.Add(sl.LogicalName.ToUpper(), sl);
                    _nameMappings.Add(sl.Caption, sl.LogicalName);
                }
                catch(Exception exception)
                {
                    Console.WriteLine(exception);
                }
            }
            // Set even when some entries were skipped.
            _selectionListsLoaded = true;
        }

        public List<string> FindSelectionList(string selectionList, string selectionListPropertyName, object currentFieldValue, CobraItemBase dataItem)
        {
            // "$FIELD_CONTENT" is answered from the dynamic list rather than the cache, and gives
            // an empty list when that is null.
            if (selectionList == "$FIELD_CONTENT")
            {
                if (_currentDynamicSelectionList == null)
                    return new List<string>();
                return _currentDynamicSelectionList.SelectionListItems.Select(s => s.LongName).ToList();
            }
            return GetUserListEntries(selectionList, selectionListPropertyName, dataItem);
        }
        /// <summary>
        /// Returns the entries of the specified selection list. A list that depends on another property
        /// is resolved from that property's value in the data item.
        /// </summary>
        public List<string> GetUserListEntries(string selectionListName, string selectionListPropertyName, CobraItemBase dataItem)
        {
            if (string.IsNullOrEmpty(selectionListName)) return new List<string>();
            List<string> retVal = null; //Assume the selection list name cannot be resolved

            // Uppercased so the constant comparisons below ignore case.
            var listName = selectionListName.ToUpper();
            if (listName == "CONTACTTYPES")
                return GetSelectionListItems("CONTACTTYPES");

            //Allows a selection list to depend on another property (e.g. position, swot type etc..)
            if (listName.Equals(POS_LIST_DEPENDS))
            {
                DynamicDataProperty selectionPickerProperty = null;
                if (dataItem != null)
                    selectionPickerProperty = dataItem.Properties.FirstOrDefault(p => string.Compare(p.PropertyName, selectionListPropertyName, StringComparison.CurrentCultureIgnoreCase) == 0);

                if (selectionPickerProperty == null) //If the property was not found return an empty list
                {
                    return new List<string>();
                }

                var positionFieldProperty = dataItem.Properties.FirstOrDefault(p => p.PropertyName == selectionPickerProperty.Category.Substring(1));

                string selectionListKeyValue = null;
                if (positionFieldProperty != null)
                    selectionListKeyValue = (string)positionFieldProperty.PropertyValue;

                // If the value is empty, listName stays "$POS_LIST" and falls through to the
                // direct lookup below. If the caption is unknown, listName becomes "" and the
                // result is empty unless something is cached under that key.
                if (!string.IsNullOrEmpty(selectionListKeyValue))
                {
                    var dependentSelectionList = GetSelectionList(selectionListKeyValue, true);
                    listName = dependentSelectionList != null ? dependentSelectionList.LogicalName.ToUpper() : "";
                }
            }

            // "USERLIST12" gives one match and looks up that list. A number too large for int
            // fails TryParse and falls to the comma split instead.
            MatchCollection matches = Regex.Matches(listName, "USERLIST[0-9]+", RegexOptions.IgnoreCase);
            if (matches.Count == 1 && int.TryParse(matches[0].Value.Replace("USERLIST", string.Empty), out _))
            {
                retVal = GetSelectionListItems(matches[0].Value.ToUpper());

            }
            else
            {
                // Split always yields at least one part. "A,B" looks up list "B", while a name
                // with no comma returns its items at once, skipping the placeholder filling below.
                var vals = listName.Split(new[] { ',' });
                if (vals.Length >= 2)
                    retVal = GetSelectionListItems(vals[1].ToUpperInvariant());
                else if (vals.Length == 1)
                    return GetSelectionListItems(listName);
            }

            if (retVal != null)
            {
                for (var i = 0; i <= retVal.Count - 1; i++)
                {
                    // Any exception leaves this entry at its last assigned value, and the loop
                    // continues with the next.
                    try
                    {
                        var item = retVal[i];

                        // Matches placeholders such as "<Phone,PHONE1>". The part after the last
                        // comma, uppercased, is matched as a prefix against property names, taking
                        // the alphabetically first match; its string value replaces the whole
                        // placeholder.
                        retVal[i] = Regex.Replace(item, @"<[^<]*,[A-Z|a-z|0-9|\{|\}|\-]+>", (Match m) =>
                            {
                                var logicalFieldName = m.Value.Substring(1, m.Value.Length - 2).ToUpperInvariant();
                                if (logicalFieldName.Contains(','))
                                    logicalFieldName = logicalFieldName.Split(new[] { ',' })[1];
                                var dp = dataItem?.Properties?.OrderBy(p => p.PropertyName)
                                    .FirstOrDefault(p => !string.IsNullOrEmpty(p.PropertyName) && p.PropertyName.StartsWith(logicalFieldName, StringComparison.InvariantCultureIgnoreCase));

                                if (dp != null && dp.PropertyValue != null)
                                    return dp.PropertyValue as string;

                                // Marker for a missing or null value, stripped by the next step.
                                return "$$emptyfield$$";
                            }
                        );
                        // Also removes one preceding space, so "Call <Phone,PHONE1>" with no phone
                        // value becomes "Call".
                        retVal[i] = Regex.Replace(retVal[i], @"( )?\$\$emptyfield\$\$", string.Empty); //remove empty marker
                    }
                    catch (Exception) { }
                }
            }
            return retVal ?? new List<string>();
        }

        /// <summary>
        /// With searchByUserLevelName, a caption is first mapped to its logical name; the cache
        /// lookup itself ignores case.
        /// </summary>
        private SelectionList GetSelectionList(string listName, bool searchByUserLevelName = false)
        {
            if (searchByUserLevelName && _nameMappings.ContainsKey(listName))
                listName = _nameMappings[listName];

            if (_selectionListCache.ContainsKey(listName.ToUpper()))
                return _selectionListCache[listName.ToUpper()];

            return null;
        }

        /// <summary>
        /// Returns each item's LongName, and an empty list, never null, when the list is unknown or
        /// has no items.
        /// </summary>
        private List<string> GetSelectionListItems(string listShortName)
        {
            if (_selectionListCache.ContainsKey(listShortName.ToUpper()))
            {
                var selectionList = _selectionListCache[listShortName.ToUpper()];

                if (selectionList.SelectionListItems != null)
                    return selectionList.SelectionListItems.Select(s => s.LongName).ToList();
            }

            return new List<string>();
        }

        /// <summary>
        /// Returns the properties whose Category, after its first character, names this property.
        /// This is the reverse of the dependency that GetUserListEntries follows, and the name
        /// comparison is case-sensitive.
        /// </summary>
        public List<DynamicDataProperty> GetPosListDependentFields(DynamicDataProperty property, CobraItemBase dataItem)
        {
            var retVal = new List<DynamicDataProperty>();
            if (dataItem != null && dataItem.Properties != null && property != null)
                retVal = dataItem.Properties.Where(dp => !string.IsNullOrEmpty(dp.Category) && dp.Category.Substring(1) == property.PropertyName).ToList();

            return retVal;
        }
        /// <summary>
        /// Same rule applied to a list configuration's search fields, matched against the search
        /// field's Name.
        /// </summary>
        public List<SearchField> GetPosListDependentSearchFields(SearchField searchField, ListConfiguration listConfig)
        {
            var retVal = new List<SearchField>();
            if (listConfig != null && listConfig.SearchFields != null)
                retVal = listConfig.SearchFields.Where(sf => !string.IsNullOrEmpty(sf.Category) && sf.Category.Substring(1) == searchField.Name).ToList();

            return retVal;
        }
    }
}
