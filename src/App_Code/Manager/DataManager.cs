/*
 * Wraps calls to the mobile CRM web service so pages can read, create, change and delete records,
 * query record metadata and personal-data history, and move documents and images. Each method gets
 * a service client from ServerEndpointManager for the server stored in the session and disposes it
 * at the end of the call. Each request sends AccountManager.AuthenticationData() with it.
 * Selection lists are cached in the ASP.NET session, and GetFilterFromUrl turns list URLs into the
 * filter objects that GetData and GetDataCount take. Calls that read records adjust some returned
 * items before handing them on, such as address display flags and the contact type.
 */
using MobileCRMWebEdition.App_Code.BusinessObjects;
using MobileCRMWebEdition.Common.BusinessObjects;
using MobileCRMWebEdition.cobraMobileServiceReference;
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Collections.Generic;
using MobileCRMWebEdition.Common.Manager;

namespace MobileCRMWebEdition.App_Code.Manager
{
    /// <summary>
    /// Übernimmt einheitliche Datenmanagementfunktionen. (Übernommen aus Mobile CRM.)
    /// </summary>
    public class DataManager
    {
        /// <summary>
        /// Liefert die Daten, die dem angegebenen Filter entsprechen.
        /// </summary>
        /// <param name="filter">Filter</param>
        /// <returns>Ergebnismenge</returns>
        public static DataPage GetData(FilterCriteriaItemBase filter)
        {
            // GetCobraClient without arguments uses the server name in the session and returns
            // null if none is set, so a session that has a signed-in server is needed before any
            // call here.
            using (var client = ServerEndpointManager.GetCobraClient())
            {
                // Returns one page of items that match the filter; the page size and options set
                // on the filter decide how much comes back.
                var dataPage = client.GetData(filter, AccountManager.AuthenticationData());
                // Items of any type can come back, so each one is type-tested and only address and
                // contact items are changed.
                foreach (var item in dataPage.CurrentPageItems)
                {
                    var address = item as AddressItem;
                    if (address != null)
                    {
                        // HasFlag makes this true whenever the SubAddress bit is set, even if
                        // other AddressType bits are set too. For example, SubAddress combined
                        // with another flag still gives true.
                        address.IsStyleSubAddress = address.AddressType.HasFlag(AddressType.SubAddress);
                        address.SubAddressCaption = address.SubAddressCaption;
                        address.IsStyleInactive = address.Inactive;
                    }
                    var contact = item as ContactItem;
                    if (contact != null)
                    {
                        // Marks the item as a contact and copies the ART field into ContactType,
                        // so display code can read the type without knowing the field name.
                        contact.IsContact = true;
                        contact.ContactType = contact.ART;
                    }

                }
                return dataPage;
            }
        }

        /// <summary>
        /// Asks the server for a new, unsaved item of the given type and table, with parent and
        /// relationField optionally linking it to an existing record.
        /// </summary>
        public static async Task<CobraItemBase> CreateDataItem(DataItemType type, string tableName, CobraItemBase parent = null, string relationField = null)
        {
            using (var client = ServerEndpointManager.GetCobraClient())
            {
                var result = await client.CreateDataItemAsync(type, tableName, parent, relationField, AccountManager.AuthenticationData());

                // Only CONTACTS items are changed; for other tables the item comes back as the
                // server built it.
                if (result != null && tableName == "CONTACTS")
                {
                    // Picks the first non-title property named ART. Title entries are skipped, so
                    // only the editable value property gets the list.
                    var prop = result.Properties.FirstOrDefault(x => !x.IsTitle && x.PropertyName == "ART");
                    if (prop != null)
                    {
                        // Binds the contact type field to the CONTACTTYPES selection list, the
                        // same ART value that GetData copies into ContactType.
                        prop.SelectionList = "CONTACTTYPES";
                    }
                }

                return result;

            }
        }

        /// <summary>
        /// Liefert Anzahl von Datensätzen zurück, welche dem angegebenen Filter entsprechen.
        /// </summary>
        /// <param name="filter">Filter</param>
        /// <returns>Datensatzanzahl</returns>
        public static int GetDataCount(FilterCriteriaItemBase filter)
        {
            using (var client = ServerEndpointManager.GetCobraClient())
            {
                // The caller's filter object is changed here and keeps PageSize 1 after the call.
                // One item is enough because only TotalCount is read.
                filter.PageSize = 1;
                var dataPage = client.GetData(filter, AccountManager.AuthenticationData());
                if (dataPage != null)
                {
                    // TotalCount is the server's count of all matches, not the size of the
                    // one-item page.
                    return dataPage.TotalCount;
                }
            }
            // Returns 0 when the server sends no page, so callers cannot tell an empty result from
            // a missing response.
            return 0;
        }

        /// <summary>
        /// Liefert Tabellenberechtigungen zu der angegebenen Filterung/Tabelle
        /// </summary>
        /// <param name="filter">Filter</param>
        /// <returns>Berechtigungen</returns>
        public static CobraTablePermission GetDataPermission(FilterCriteriaItem filter)
        {
            // Like GetDataCount, this sets the caller's filter to PageSize 1, since only the
            // permission on the page is needed.
            filter.PageSize = 1;
            using (var client = ServerEndpointManager.GetCobraClient())
            {
                var dataPage = client.GetData(filter, AccountManager.AuthenticationData());
                return dataPage.Permission;
            }
        }

        /// <summary>
        /// Liefert Daten eines Datensatzes
        /// </summary>
        /// <param name="tableName">Tabellenname</param>
        /// <param name="id">ID eines Datensatzes</param>
        /// <returns>Datenseite</returns>
        public static DataPage GetRecord(string tableName, Object id)
        {
            using (var client = ServerEndpointManager.GetCobraClient())
            {
                // Looks up one record by its id with LoadDetails. GetRecordInfo builds the same
                // filter with FilterOptions.None to get only the basic data.
                var filter = new FilterCriteriaItem()
                {
                    DataItem = new CobraItemBase() { TableName = tableName, RecordId = id },
                    TableName = tableName,
                    FilterOptions = FilterOptions.LoadDetails,
                    PageSize = 1
                };

                return client.GetData(filter, AccountManager.AuthenticationData());
            }
        }

        /// <summary>
        /// Liefert Basisdaten eines Datensatzes
        /// </summary>
        /// <param name="tableName">Tabellenname</param>
        /// <param name="id">ID eines Datensatzes</param>
        /// <returns>Datenseite</returns>
        public static DataPage GetRecordInfo(string tableName, Object id)
        {
            using (var client = ServerEndpointManager.GetCobraClient())
            {
                // The filter matches the one in GetRecord except that it has no load options.
                var filter = new FilterCriteriaItem()
                {
                    DataItem = new CobraItemBase() { TableName = tableName, RecordId = id },
                    TableName = tableName,
                    FilterOptions = FilterOptions.None,
                    PageSize = 1
                };

                return client.GetData(filter, AccountManager.AuthenticationData());
            }
        }

        /// <summary>
        /// Liefert personenbezogene Daten
        /// </summary>
        /// <param name="item">Datensatz</param>
        /// <returns>personenbezogene Daten</returns>
        public static PersonalDataRecordInfo GetPersonalDataRecordInfo(CobraItemBase item)
        {
            using (var client = ServerEndpointManager.GetCobraClient())
            {
                // Returns the personal-data history record that the server holds for the item.
                return client.GetPersonalDataRecordInfo(item, AccountManager.AuthenticationData());
            }
        }

        /// <summary>
        /// Setzt personenbezogene Daten
        /// </summary>
        /// <param name="item">Datensatz</param>
        /// <param name="info">personenbezogene Daten</param>
        /// <returns>Erfolg/Misserfolg</returns>
        public static bool SetPersonalDataRecordInfo(CobraItemBase item, PersonalDataRecordInfo info)
        {
            using (var client = ServerEndpointManager.GetCobraClient())
            {
                // The server's boolean tells whether it stored the personal-data info.
                return client.SetPersonalDataRecordInfo(item, info, AccountManager.AuthenticationData());
            }
        }

        /// <summary>
        /// Validiert eine Mailadresse gegen die Blacklist
        /// </summary>
        /// <param name="dataItem">Dateneinheit</param>
        /// <param name="mailAddress">Mailaddresse</param>
        /// <returns>Blacklist-Infos</returns>
        public static async Task<MailBlacklistInfo> ValidateMailAgainstBlacklist(CobraItemBase dataItem, string mailAddress)
        {
            using (var client = ServerEndpointManager.GetCobraClient())
            {
                // The server checks the address in the context of the given item and sends back
                // blacklist details.
                return await client.ValidateMailAgainstBlacklistAsync(dataItem, mailAddress, AccountManager.AuthenticationData());
            }
        }

        /// <summary>
        /// Protokolliert einen Datensatztransfer
        /// </summary>
        /// <param name="dataItem">Datensatz</param>
        /// <param name="transferInfo">Transfer-Infos</param>
        /// <returns>Erfolg/Misserfolg</returns>
        public static async Task<bool> LogDataTransferAsync(CobraItemBase dataItem, DataTransferInfo transferInfo)
        {
            using (var client = ServerEndpointManager.GetCobraClient())
            {
                // Records on the server that the item was transferred, using the details in
                // transferInfo.
                return await client.LogDataTransferAsync(dataItem, transferInfo, AccountManager.AuthenticationData());
            }
        }

        /// <summary>
        /// Returns the address links of the address with this id as a list. The list is empty when
        /// the server sends no page.
        /// </summary>
        public static  List<AddressLinkItem> GetAddressLinks(int addressId)
        {
            using (var client = ServerEndpointManager.GetCobraClient())
            {
                // The filter's type is what makes the server return links, not records; the
                // address is identified by table ADDRESSES and its ID.
                var filter = new AddressLinkFilterCriteriaItem()
                {
                    DataItem = new DynamicDataItem()
                    {
                        TableName="ADDRESSES",
                        ID= addressId
                    }
                };
                var dataPage = client.GetData(filter, AccountManager.AuthenticationData());
                List<AddressLinkItem> retVal = new List<AddressLinkItem>();
                if (dataPage != null)
                {
                    // Each item is cast to AddressLinkItem, because the page is typed as general
                    // items.
                    foreach (AddressLinkItem item in dataPage.CurrentPageItems)
                    {
                        retVal.Add(item);
                    }
                }
                return retVal;
            }
        }

        /// <summary>
        /// Liefert zusätzliche Daten eines Datensatzes zurück (Speichergröße, Fk-Infos, Optionale Detaildaten)
        /// </summary>
        /// <param name="tableName">Tabelle</param>
        /// <param name="id">ID</param>
        /// <returns>Daten</returns>
        public static CobraItemBase GetRecordAdditionalDataInfo(string tableName, Object id)
        {
            using (var client = ServerEndpointManager.GetCobraClient())
            {
                // The three options combined ask for storage size, foreign-key info and optional
                // detail data on a single record.
                var filter = new FilterCriteriaItem()
                {
                    DataItem = new CobraItemBase() { TableName = tableName, RecordId = id },
                    TableName = tableName,
                    FilterOptions = FilterOptions.LoadAdditionalDataInfo | FilterOptions.LoadOptionalDataInfo | FilterOptions.LoadFkDataInfo,
                    PageSize = 1
                };

                var dataPage = client.GetData(filter, AccountManager.AuthenticationData());
                // Returns the first item only when the page exists and has items; otherwise falls
                // through and returns null.
                if ((dataPage != null) && (dataPage.CurrentPageItems.Length > 0))
                {
                    return dataPage.CurrentPageItems.First();
                }
            }
            return null;
        }

        /// <summary>
        /// Liefert alle Selektionslisten
        /// </summary>
        /// <returns>Selektionslisten</returns>
        public static SelectionList[] GetSelectionLists()
        {
            // Selection lists are read from the server once per session and then kept under
            // SELECTION_LISTS.
            var retVal = HttpContext.Current.Session["SELECTION_LISTS"] as SelectionList[];
            if (retVal == null)
            {
                using (var client = ServerEndpointManager.GetCobraClient())
                {
                    var filter = new SystemInformationFilter()
                    {
                        GetSelectionLists = true
                    };
                    // Only the selection-list part of the system information is requested.
                    var systemInformation = client.GetSystemInformation(filter, AccountManager.AuthenticationData());
                    if (systemInformation != null)
                    {
                        // Nothing is cached when the server returns no system information, so the
                        // next call asks again. A null SelectionLists value is also stored and
                        // asked for again on the next call.
                        HttpContext.Current.Session["SELECTION_LISTS"] = systemInformation.SelectionLists;
                        retVal = systemInformation.SelectionLists;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Ändert einen Datensatz einer angegebenen Tabelle.
        /// </summary>
        /// <param name="tableName">Tabellenbezeichner.</param>
        /// <param name="recordId">Datensatzbezeichner.</param>
        /// <param name="modifiedProperties">Eigenschaften mit den geänderten Daten.</param>
        /// <param name="isNewRecord">bool, gibt an, ob es sich bei dem Datensatz um einen neuen handelt</param>
        /// <param name="type">Änderungstyp.</param>
        /// <param name="sourceText">Quellen-Text für die Personenbezogene Datenhistorie</param>
        /// <returns></returns>
        public static async Task<DataModificationResult> ModifyData(string tableName,
                                                                    Object recordId,
                                                                    List<DynamicDataProperty> modifiedProperties,
                                                                    bool isNewRecord,
                                                                    DataModificationType type = DataModificationType.Update,
                                                                    string sourceText = "")
        {
            // Only the changed properties are sent, together with table and id, so the server
            // updates just those fields.
            using (var client = ServerEndpointManager.GetCobraClient())
            {
                var dataItem = new DynamicDataItem()
                {
                    TableName = tableName,
                    RecordId = recordId,
                    Properties = modifiedProperties.ToArray()
                };

                // The try also covers GetPersonalDataSettings, so any failure in the settings
                // lookup or the service call returns null instead of throwing, and callers must
                // check for null.
                try
                {
                    if (AccountManager.GetPersonalDataSettings().PersonalDataModuleActive)
                    {
                        // With the personal-data module active, the call variant that carries
                        // source text and the new-record flag is used, so the change can be
                        // written to the personal-data history.
                        return await client.ModifyData2Async(dataItem, type, new DataModificationInfo() { Source = sourceText, IsNewRecord = isNewRecord }, AccountManager.AuthenticationData());
                    }
                    else
                    {
                        // Without the module, the plain modify call is used and sourceText and
                        // isNewRecord are not sent.
                        return await client.ModifyDataAsync(dataItem, type, AccountManager.AuthenticationData());
                    }
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Deletes a record by table and id through a modify request of type Delete, and returns
        /// null if the call throws.
        /// </summary>
        public static async Task<DataModificationResult> DeleteRecord(string tableName,Object recordId )
        {
            using (var client = ServerEndpointManager.GetCobraClient())
            {
                DynamicDataItem dataItem;
                // CONTACTS records are sent as ContactItem, a subtype of DynamicDataItem, so the
                // request carries the contact type. All other tables use the base type.
                if(tableName== "CONTACTS")
                {
                    dataItem = new ContactItem();
                }
                else
                {
                    dataItem = new DynamicDataItem();
                }

                dataItem.TableName = tableName;
                dataItem.RecordId = recordId;

                try
                {
                    return await client.ModifyDataAsync(dataItem, DataModificationType.Delete, AccountManager.AuthenticationData());
                }
                catch
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Baut aus einer URL, die beim Aufruf der Liste mitgegeben wird, einen Filter
        /// Bzw. verarbeitet gefiterte Aufrufe
        /// </summary>
        /// <returns></returns>
        public static FilterCriteriaItemBase GetFilterFromUrl()
        {
            // A COBRA_LIST_URL request parameter takes precedence; otherwise the current request's
            // own URL is parsed.
            string url = HttpContext.Current.Request.Params["COBRA_LIST_URL"];
            if (string.IsNullOrEmpty(url))
                url = HttpContext.Current.Request.RawUrl;

            // Only the part between the first and second '?' is kept. For example,
            // "List.aspx?t=ADDRESSES&q=Smith" becomes "t=ADDRESSES&q=Smith". A URL without '?' is
            // parsed whole as a query string.
            if (url.Split(new[] { '?' }).Length >= 2)
            {
                url = url.Split(new[] { '?' })[1];
            }
            // ParseQueryString decodes the values, so escaped characters in q or Filter arrive in
            // plain form.
            var queryString = System.Web.HttpUtility.ParseQueryString(url);
            var filter = new FilterCriteriaItem();


            // Guid.Parse throws on a value that is not a GUID. An unknown entry point leaves the
            // filter unchanged.
            if (!string.IsNullOrEmpty(queryString["ep"]))
            {
                //Entry Point
                var entryPoint = AccountManager.GetEntryPoint(Guid.Parse(queryString["ep"]));
                if (entryPoint != null)
                {
                    filter.EntryPointId = entryPoint.Id;
                    filter.TableName = entryPoint.TableName;
                }
            }
            if (!string.IsNullOrEmpty(queryString["q"]))
            {
                //Quicksearch
                filter.QuickSearchFilter = queryString["q"];
            }
            // This check runs after the entry point, so an explicit t overrides the table taken
            // from the entry point.
            if (!string.IsNullOrEmpty(queryString["t"]))
            {
                //Tabelle auswählen
                filter.TableName = queryString["t"];
            }
            // Both pt and pid must be present to set a parent record; pid stays a string id.
            if (!string.IsNullOrEmpty(queryString["pt"]) && !string.IsNullOrEmpty(queryString["pid"]))
            {
                //Parent angegeben
                filter.DataItem = new CobraItemBase() { TableName = queryString["pt"], RecordId = queryString["pid"] };
            }
            // Each mode sets FilterOptions to a single value and does not combine options.
            if (!string.IsNullOrEmpty(queryString["mode"]))
            {
                var mode = queryString["mode"];
                if (mode == "1")
                {
                    //Zusätzliche Daten laden
                    filter.FilterOptions = FilterOptions.LoadAdditionalData;
                }
                else if (mode == "2")
                {
                    //Fremdschlüssel-Infos laden
                    filter.FilterOptions = FilterOptions.LoadFkData;
                    // Mode 2 reads filter.DataItem, so it relies on pt and pid having set a
                    // parent. The parent table's view is found in the current profile.
                    var parentTableView = AccountManager.CurrentProfile().Views.FirstOrDefault(v => v.TableName == filter.DataItem.TableName);
                    if (parentTableView != null)
                    {
                        if (!string.IsNullOrEmpty(queryString["rt"]))
                        {
                            //Route angegeben
                            var route = queryString["rt"];
                            // With a route, the jump target must match both the listed table and
                            // the route. Without one, the first target for the table is used.
                            filter.FkJumpTarget = parentTableView.JumpTargets.FirstOrDefault(j => j.TableName == filter.TableName && j.Route == route);
                        }
                        else
                        {
                            filter.FkJumpTarget = parentTableView.JumpTargets.FirstOrDefault(j => j.TableName == filter.TableName);
                        }
                    }
                }
                else if (mode == "3")
                {
                    //Optionale Daten laden
                    filter.FilterOptions = FilterOptions.LoadOptionalData;
                }
                else if (mode == "4")
                {
                    //Gefiltert

                    if (!string.IsNullOrEmpty(queryString["Filter"]))
                    {
                        // Filter holds a JSON array of FilterOperand objects, which replaces any
                        // operands on the filter.
                        var data = System.Web.Helpers.Json.Decode<List<FilterOperand>>(queryString["Filter"]);
                        filter.FilterOperands = data.ToArray();
                    }
                }
                else if (mode == "5" || mode == "6" || mode == "7" || mode == "8")
                {
                    //Meine Suchen
                    if (!string.IsNullOrEmpty(queryString["keywords"]))
                    {
                        // keywords holds a JSON array of integer ids. Each id is used both as ID
                        // and as KeywordID of a search keyword.
                        var keywordIds = System.Web.Helpers.Json.Decode<List<int>>(queryString["keywords"]);
                        var keywordFilter = new KeywordFilterCriteriaItem();
                        var searchKeywords = new List<KeywordItem>();
                        keywordIds.ForEach(id =>
                        {
                            searchKeywords.Add(new KeywordItem
                            {
                                ID = id,
                                KeywordID = id
                            });
                        });
                        keywordFilter.SearchKeywords = searchKeywords.ToArray();
                        keywordFilter.TableName = "ADDRESSES";
                        // Modes 5 and 7 combine keywords with Or, and modes 6 and 8 with And.
                        keywordFilter.OperatorType = (mode == "5" || mode == "7") ? FilterOperatorType.Or : FilterOperatorType.And;
                        // Modes 6 and 8 also search in duplicates. So 5 and 7 give the same
                        // filter, and so do 6 and 8.
                        keywordFilter.KeywordsSearchMode = (mode == "6" || mode == "8") ? KeywordsSearchMode.SearchInDuplicates : KeywordsSearchMode.Default;
                        keywordFilter.DisplayMode = DisplayMode.Table;
                        // The keyword filter always targets ADDRESSES and is returned in place of
                        // the general filter, so q, t, ep and parent settings are dropped. Without
                        // keywords, modes 5 to 8 fall through to the general filter.
                        return keywordFilter;
                    }
                }
            }

            return filter;
        }

        internal static string GetMapSearchTemplate()
        {
            // Returns null when the session holds no string under SERVER_MAPSEARCHTEMPLATE.
            return HttpContext.Current.Session["SERVER_MAPSEARCHTEMPLATE"] as string;
        }

        internal static Stream DownloadDocument(string documentIdentifier)
        {
            // The streamed client is used so the document content arrives as a stream instead of a
            // single buffered message.
            using (var client = ServerEndpointManager.GetCobraClient(true))
            {
                try
                {
                    return client.DownloadDocument(documentIdentifier, AccountManager.AuthenticationData());
                }
                catch (Exception ex)
                {
                    // Any exception gives null, so callers have to treat null as a failed
                    // download.
                    return null;
                }
            }
        }

        internal static Stream DownloadImage(ImageInfo imageInfo)
        {
            // Uses the streamed binding like DownloadDocument; any exception yields null.
            using (var client = ServerEndpointManager.GetCobraClient(true))
            {
                try
                {
                    return client.DownloadImage(imageInfo,AccountManager.AuthenticationData());
                }
                catch (Exception ex)
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// Sends the image content from the caller's stream over the streamed binding together with
        /// its ImageInfo.
        /// </summary>
        internal static void UploadImage(ImageInfo imageInfo, Stream stream)
        {
            using (var client = ServerEndpointManager.GetCobraClient(true))
            {
                // Errors are passed on, so that the caller's request fails instead of seeming to succeed.
                client.UploadImage(AccountManager.AuthenticationData(), imageInfo, stream);
			}
        }
    }
}
