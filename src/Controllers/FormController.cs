/*
 * Serves the record form of the web client. It shows one record for reading, creating or editing,
 * saves or discards changes, and streams documents and record images. Most actions find the
 * table's detail view in the current profile and fetch or build the record through DataManager.
 * They then run UpdateEditObjectProperties and SetPersonalDataRecordInfoToProperty, so the view
 * gets title groups, running field ids and personal data settings. Create makes the record on the
 * server at once, which is why DiscardChanges in Create mode deletes it again. Save answers with
 * JSON codes on failure and with the re-read form on success.
 */
using DevExpress.Web.Mvc;
using DevExpress.Web;
using MobileCRMWebEdition.App_Code.BusinessObjects;
using MobileCRMWebEdition.App_Code.Manager;
using MobileCRMWebEdition.cobraMobileServiceReference;
using MobileCRMWebEdition.Common.BusinessObjects;
using MobileCRMWebEdition.Models;
using MobileCRMWebEdition.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;

namespace MobileCRMWebEdition.Controllers
{
    [AuthorizeCustom]
    public class FormController : BaseController
    {
        /// <summary>
        /// Read-only entry point: the whole page is built by GetRecordModel, which puts every
        /// non-title field out of edit mode and appends the record caption to the history taken
        /// from the request.
        /// </summary>
        public ActionResult Index(string tableName, object id)
        {
            //View based
            ViewBag.TableName = tableName;
            ViewBag.RecordId = id;
            return View(GetRecordModel(tableName, id));
        }

        /// <summary>
        /// Wraps the two image URLs and the callback panel name into the model of the shared image
        /// editor template, with no data access.
        /// </summary>
        public ActionResult ImageTemplatePartial(string smallImageUrl, string largeImageUrl, string callbackPanelName)
        {
            var model = new CobraImageTemplateModel {SmallImageUrl = smallImageUrl, LargeImageUrl = largeImageUrl, CallbackPanelName = callbackPanelName};
            return
                 PartialView(
                     "~/Views/Shared/EditorTemplates/CobraImageTemplatePartial.cshtml",
                     model);
        }

        /// <summary>
        /// Table choice: t wins over ep, and ep is used only when t is empty. ep must be a GUID
        /// string, because new Guid throws on any other format. If the entry point is not found, or
        /// neither argument is given, usingTable stays null and the detail view lookup matches only
        /// views whose TableName is null.
        /// </summary>
        public async Task<ActionResult> Create(string ep, string t, string pt = null, Object pid = null, string relField = null)
        {
            var model = new FormViewModel();
            model.Mode = FormViewModel.CrudMode.Create;
            string usingTable = null;
            if (!String.IsNullOrEmpty(t))
            {
                usingTable = t;
            }
            else if (!String.IsNullOrEmpty(ep))
            {
                EntryPoint entryPoint = AccountManager.GetEntryPoint(new Guid(ep));
                //no access to entry point
                if(entryPoint != null)
                {
                    usingTable = entryPoint.TableName;
                }
            }
            //Find the view definition suitable for the current table
            model.DetailView = AccountManager.CurrentProfile().Views.FirstOrDefault(v => v.TableName == usingTable);

            // A parent is set only when both pt and pid are present. CreateDataItem then gets it
            // together with relField, so the new record can be created under that parent.
            CobraItemBase parentIfExist = null;
            //New record which has parent
            if(!String.IsNullOrEmpty(pt)
                && pid != null)
            {
                parentIfExist = new DynamicDataItem() {TableName = pt, RecordId = CobraItemBase.ConvertRecordId(pid) };
            }
            // The record is created on the server here, before the user saves anything. Title
            // fields keep their edit state, and all others are switched to edit mode.
            model.Record = await DataManager.CreateDataItem(DataItemType.DynamicDataItem, usingTable, parentIfExist, relField);
            foreach(var field in model.Record.Properties.Where(f => !f.IsTitle))
            {
                field.EditMode = true;
            }

            //After DataItem object (record) is created, view model("SelectViewItem") is updated
            UpdateEditObjectProperties(model.DetailView, model.Record);

            SetPersonalDataRecordInfoToProperty(model.Record);
            //Add Empty State For New Record
            model.HistoryItems.Add(String.Empty);
            model.HistoryItems.Add(Resources.HistoryItem_AddRecord);

            return this.View("Index", model);
        }

        [HttpPost]
        public async Task<ActionResult> Delete(FormViewModel model)
        {
            // The record is deleted by table name and id. A null result is treated the same as a
            // failed one and turned into a JSON error. On success the null return sends no body,
            // and the SHOULD_RELOAD flag in TempData is left for the next request to read.
            DataModificationResult dataModificationResult = await DataManager.DeleteRecord(model.Record.TableName, model.Record.GetId());
            if (dataModificationResult == null || !dataModificationResult.Success)
            {
                return ThrowJsonError(new InvalidOperationException(Resources.Error_DeleteRecord));
            }
            TempData["SHOULD_RELOAD"] = true;
            return null;
        }

        [HttpPost]
        public ActionResult Edit(FormViewModel model)
        {
            // The posted values sit in ModelState, and MVC HTML helpers prefer ModelState over the
            // model. Clearing it lets the freshly read record below be what the partial renders.
            ModelState.Clear();
            model.Mode = FormViewModel.CrudMode.Edit;

            //Since ViewItem for view can be changed anytime, we have to update Record to show updated view 
            //even we don't have any views change in future. I don't believe that records changed will be reflected to views.
            model.DetailView = AccountManager.CurrentProfile().Views.FirstOrDefault(v => v.TableName == model.Record.TableName);

            // The record is re-read from the server and replaces the posted one. If GetRecord
            // returns null, the posted record stays in the model and is rendered in edit mode as
            // it came in.
            var record = DataManager.GetRecord(model.Record.TableName, model.Record.GetId());
            if(record != null)
            {
                model.Permission = record.Permission;
                model.Record = record.CurrentPageItems.FirstOrDefault();
            }
            if (model.Record != null)
            {
                foreach (var field in model.Record.Properties.Where(f => !f.IsTitle))
                {
                    field.EditMode = true;

                    // Foreign key fields (FK and GFK) get quick search only when the profile has a
                    // list configuration for the field's table with at least one quick search
                    // field.
                    if (field.FieldType == CobraFieldType.FK || field.FieldType == CobraFieldType.GFK)
                    {
                        ListConfiguration listConfig = AccountManager.CurrentProfile().ListConfigurations.FirstOrDefault(t => t.TableName == field.TableName);
                        if (listConfig != null && listConfig.QuickSearchFields.Any())
                        {
                            field.HasQuickSearch = true;   
                        }
                    }
                }

                //After the DataItem object (record) has been retrieved from the server (previously doen in action Index with the method GetRecordModel), the view model("SelectViewItem") is updated
                UpdateEditObjectProperties(model.DetailView, model.Record);

                SetPersonalDataRecordInfoToProperty(model.Record);
                this.ViewBag.TableName = model.Record.TableName;
                this.ViewBag.RecordId = model.Record.GetId();
            }
            return this.PartialView("_FormLayoutPartial", model);
        }

        [HttpPost]
        public string GetAddressMapLink(FormViewModel model)
        {
            // Wraps the posted properties in an AddressItem so its GetMapUrl can build the link
            // from them. The string is returned as the raw response body.
            AddressItem address = new AddressItem { Properties = model.Record.Properties };
            return address.GetMapUrl();
        }

        [HttpGet]
        public FileResult DownloadDocumentItem(String docIdentifier, String fileName)
        {
            try
            {
                // Both query values arrive as Base64 of UTF-8 text and are decoded back here. The
                // MIME type is derived from the extension of the decoded file name.
                String identifierString = Encoding.UTF8.GetString(Convert.FromBase64String(docIdentifier));
                String downloadedFileName = Encoding.UTF8.GetString(Convert.FromBase64String(fileName));
                var mimeType = MimeMapping.GetMimeMapping(downloadedFileName);
                var documentStream = DataManager.DownloadDocument(identifierString);
                // Buffering is turned off so the document stream is written to the client as it is
                // read instead of being held in memory first. Any failure while decoding or
                // opening the stream is wrapped in CustomCobraException with the download error
                // text.
                Response.BufferOutput = false;
                return File(documentStream, mimeType, downloadedFileName);
            }
            catch (Exception ex)
            {
                throw new CustomCobraException(Resources.Error_DownloadDocument, ex);
            }
        }


        [HttpGet]
        public FileResult DownloadImageFull(string tableName, string recordId, long ticks)
        {
            var imageInfo = new ImageInfo();
            imageInfo.ImageType = ImageType.Full;
            imageInfo.TableName = tableName;
            // The record id can be either an integer or a GUID. Both parses are tried, and only
            // the one that succeeds is set on the ImageInfo, so "42" fills RecordId and a GUID
            // string fills RecordGuid.
            int recId;
            if (int.TryParse(recordId, out recId))
            {
                imageInfo.RecordId = recId;
            }
            Guid recGuid;
            if (Guid.TryParse(recordId, out recGuid))
            {
                imageInfo.RecordGuid = recGuid;
            }
            var imageStream = DataManager.DownloadImage(imageInfo);
            // A null or unreadable stream means there is no image. The client then gets a
            // generated 400x400 BMP showing the no-image text instead of an error.
            if (imageStream != null && imageStream.CanRead)
            {
                return base.File(imageStream, "image/jpg");
            }

            return new FileContentResult(CreateEmptyImage(400, 400), "image/bmp");
        }

        [HttpGet]
        public ActionResult DownloadImagePreview(string tableName, string recordId, long ticks)
        {
            var imageInfo = new ImageInfo();
            imageInfo.ImageType = ImageType.Preview;
            imageInfo.TableName = tableName;
            int recId;
            if (int.TryParse(recordId, out recId))
            {
                imageInfo.RecordId = recId;
            }
            Guid recGuid;
            if (Guid.TryParse(recordId, out recGuid))
            {
                imageInfo.RecordGuid = recGuid;
            }
            var imageStream = DataManager.DownloadImage(imageInfo);

            // Same lookup as DownloadImageFull but for the preview size. The placeholder is
            // 128x128.
            if (imageStream != null && imageStream.CanRead)
            {
                return base.File(imageStream, "image/jpg");
            }

            return new FileContentResult(CreateEmptyImage(128, 128), "image/bmp");
        }

        /// <summary>
        /// Draws the NoImage resource text centred on a white canvas of the given size and returns
        /// the bitmap encoded as BMP bytes. The bitmap, graphics and stream are disposed by their
        /// using blocks before the array is handed back.
        /// </summary>
        private byte[] CreateEmptyImage(int width, int height)
        {
            using (var bitmap = new Bitmap(width, height))
            {
                var rect = new RectangleF(0, 0, width, height);
                var format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                using (var graphics = Graphics.FromImage(bitmap))
                {
                    graphics.FillRectangle(Brushes.White, rect);
                    graphics.DrawString(Resources.NoImage, SystemFonts.DefaultFont, Brushes.Black, rect, format);
                    graphics.Save();
                }
                using (var bitmapStream = new MemoryStream())
                {
                    bitmap.Save(bitmapStream, ImageFormat.Bmp);
                    return bitmapStream.ToArray();
                }
            }
        }

        [HttpPost]
        public ActionResult UploadImage(IEnumerable<UploadedFile> files1, IEnumerable<UploadedFile> files2, IEnumerable<UploadedFile> files3)
        {
            // The upload may come from any of three uploader controls. The first non-null
            // collection is used and only its first file is uploaded; further files are ignored.
            var files = files1 ?? files2 ?? files3;
            string tableName = Request.Form["tableName"];
            int recordId = 0;
            // recordId is parsed both as int and as GUID. A failed parse leaves 0 or Guid.Empty,
            // so exactly one of the two identifiers is normally meaningful.
            int.TryParse(Request.Form["recordId"], out recordId);
            Guid recordGuid;
            Guid.TryParse(Request.Form["recordId"], out recordGuid);

            var uploadedFile = files != null ? files.FirstOrDefault() : null;

            if (uploadedFile != null)
            {
                DataManager.UploadImage(new ImageInfo()
                {
                    TableName = tableName,
                    RecordId = recordId,
                    RecordGuid = recordGuid
                }, new MemoryStream(uploadedFile.FileBytes));
            }

            return null;
        }

        [HttpPost]
        public ActionResult DeleteImage(string tableName, string recordId)
        {
            // Nothing is sent unless both table name and record id are present. The image is
            // replaced by sending an empty stream through the same UploadImage call used for
            // uploads. The JSON empty string is returned either way.
            if (!String.IsNullOrEmpty(tableName) && !String.IsNullOrEmpty(recordId))
            {
                int recId;
                int.TryParse(recordId, out recId);
                Guid recGuid;
                Guid.TryParse(recordId, out recGuid);
                DataManager.UploadImage(new ImageInfo() {TableName = tableName, RecordId = recId, RecordGuid = recGuid}, new MemoryStream());
            }
            return Json("");
        }
        
        /// <summary>
        /// The rendered partial is cached for one second only, which absorbs repeated requests
        /// fired in quick succession without showing stale counts for long.
        /// </summary>
        [OutputCache(Duration = 1)]
        public ActionResult AdditionalDataPartial(string tableName, Object id, string caption, Guid? ep, string internalName)
        {
            // Counts of related data come from the server. The model reads them from the result as
            // a DynamicDataItem, and HasKeywords is set only for the ADDRESSES table.
            var parent = DataManager.GetRecordAdditionalDataInfo(tableName, id);
            

            var model = new AdditionalDataViewModel()
            {
                InternalPartialViewName = internalName,
                DataItem = parent as DynamicDataItem, 
                EntryPoint = ep, ParentTableName = tableName, ParentId = id,
                ParentCaption = caption,
                IsAvailable = true,
                HasKeywords = tableName == "ADDRESSES" 
            };
            // Contacts are pulled out into their own count and caption. Every other related table
            // goes into AdditionalTables with both a shortened caption for display and the full
            // caption without its trailing count.
            foreach (DataInfo info in model.DataItem.AdditionalDataInfo)
            {
                if(info.TableName == "CONTACTS")
                {
                    model.ContactsCount = info.RecordCount;
                    model.ContactCaption = GetCaption(info.Caption, true);
                    model.HasContact = true;
                }
                else
                {
                    model.AdditionalTables.Add(new AdditionalDataItem() { TableName = info.TableName, RecordCount = info.RecordCount, Caption = GetCaption(info.Caption, true), OriginalCaption = GetCaption(info.Caption, false) });
                }
            }

            // Foreign key related tables go into FreeTables, and they also carry the route stored
            // in the data info.
            foreach (DataInfo info in model.DataItem.FkDataInfo)
            {
                model.FreeTables.Add(new AdditionalDataItem() { TableName = info.TableName, RecordCount = info.RecordCount, Caption = GetCaption(info.Caption, true), OriginalCaption = GetCaption(info.Caption, false), Route = info.Route });
            }

            // Optional data is matched by pseudo table names. Address links set both a flag and a
            // count. Keywords are counted only when the table permission includes Read, so without
            // it KeywordsLinkCount keeps its default.
            foreach (DataInfo info in model.DataItem.OptionalDataInfo)
            {
                if (info.TableName == "$ADDRESSLINKS")
                {
                    model.HasAddressLinks = info.RecordCount > 0;
                    model.AddressLinkCount = info.RecordCount;
                }

                if (info.TableName == "$KEYWORDS" && info.TablePermission.HasFlag(CobraTablePermission.Read))
                {
                    model.KeywordsLinkCount = info.RecordCount;
                }

                if(info.TableName == "$OPPORTUNITY")
                {
                    model.OpportunityCount = info.RecordCount;
                }
            }

            return PartialView(internalName, model);
        }

        /// <summary>
        /// Removes the last " (digits)" group and everything after it, then optionally shortens the
        /// result. For example "Activities (12)" becomes "Activities". The pattern also matches
        /// empty parentheses " ()", because it allows zero digits.
        /// </summary>
        private string GetCaption(string caption, bool truncate)
        {

            MatchCollection matches = Regex.Matches(caption, @" \([\d]*\)");
            if (matches.Count > 0)
            {
                Match match = matches[matches.Count - 1];
                caption = caption.Substring(0, match.Index);
            }
            // Truncation keeps the result at 23 characters at most. A caption of 30 characters
            // becomes its first 20 characters plus "...", while one of exactly 23 is left as is.
            if (truncate && caption.Length > 23)
            {
                caption = caption.Substring(0, 20) + "...";
            }
            return caption;
        }

        [HttpPost]
        public async Task<ActionResult> Save(FormViewModel model, DataModificationType updateType = DataModificationType.Update, string sourceText = "", bool excludePbd = false)
        {
            if (model != null && model.Record != null)
            {
                ViewBag.TableName = model.Record.TableName;
                ViewBag.RecordId = model.Record.GetId();
            }
            var updatedProperties = new List<DynamicDataProperty>();
            // Only fields flagged IsChanged are sent to the server. With excludePbd set, personal
            // data fields are skipped, so a save from the standard form leaves them untouched.
            foreach (var field in model.Record.Properties.Where(f => f.IsChanged))
            {
                //if only pbd updates are excluded (from standard form)
                if (excludePbd && field.FieldMemberShipExt.HasFlag(CobraFieldMemberShipExt.PersonalDataField)) continue;
                updatedProperties.Add(field);
            }
            //Store
            if (updatedProperties.Any())
            {
                // The create flag tells the server whether this is the first save of a record
                // built by Create. updateType lets SaveIgnoreBlacklist reuse this method with
                // UpdateIgnoreBlacklist.
                DataModificationResult dataModificationResult = await DataManager.ModifyData(model.Record.TableName, model.Record.GetId(), updatedProperties, model.Mode == FormViewModel.CrudMode.Create, updateType, sourceText);
                // Failures are still answered with success true, and the errorMsg code tells the
                // client which case applies. Blacklisted gives "500" and deletion plan gives
                // "501", both echoing the submitted sourceText. Anything else, including a null
                // result, gives "550" with the save error text in sourceText.
                if (dataModificationResult == null || !dataModificationResult.Success)
                {
                    //if blacklisted, try to save again but skip mail validation
                    if(dataModificationResult?.ModificationError == DataModificationError.Blacklisted)
                    {
                        return Json(new { success = true, errorMsg = "500", sourceText = sourceText });
                    }
                    //if recipient at deletion plan - its a extra security check - shouldnt occur because mail validation is already done client side
                    if (dataModificationResult?.ModificationError == DataModificationError.ListedOnDeletionPlan)
                    {
                        return Json(new { success=true, errorMsg="501", sourceText=sourceText});
                    }
                    
                    return Json(new { success = true, errorMsg = "550", sourceText = Resources.Error_SaveRecord });
                }
            }

            // After a successful save the record is read again in Read mode, so the partial shows
            // server-side values and leaves edit mode.
            return PartialView("_FormLayoutPartial", GetRecordModel(model.Record.TableName, model.Record.GetId()));
        }

        [HttpPost]
        public async Task<ActionResult> SaveIgnoreBlacklist(FormViewModel model, string sourceText = "", bool excludePbd = false)
        {
            // Same flow as Save, with the blacklist check skipped on the server through the
            // modification type.
            return await Save(model, DataModificationType.UpdateIgnoreBlacklist, sourceText, excludePbd);
        }

        [HttpPost]
        public async Task<ActionResult> SavePbdSettings(bool? mailBlocked, bool? callBlocked, bool? letterBlocked, bool? editBlocked, int id, string tableName)
        {
            // Loads the record in read form only to get the item whose personal data settings are
            // read and written back.
            FormViewModel model = GetRecordModel(tableName, id);
            PersonalDataRecordInfo pbdSettings = DataManager.GetPersonalDataRecordInfo(model.Record);
            // Each flag is overwritten only when the user has Update right on that setting.
            // Otherwise the value read from the server is kept and the posted one is dropped. A
            // null posted value is assigned as null when the right is present.
            if(pbdSettings.MailBlocked.FieldRight.HasFlag(CobraFieldPermission.Update))
            {
                pbdSettings.MailBlocked.PropertyValue = mailBlocked;
            }
            if(pbdSettings.CallBlocked.FieldRight.HasFlag(CobraFieldPermission.Update))
            {
                pbdSettings.CallBlocked.PropertyValue = callBlocked;
            }
            if(pbdSettings.LetterBlocked.FieldRight.HasFlag(CobraFieldPermission.Update))
            {
                pbdSettings.LetterBlocked.PropertyValue = letterBlocked;
            }
            if(pbdSettings.PersonalDataEditingBlocked.FieldRight.HasFlag(CobraFieldPermission.Update))
            {
                pbdSettings.PersonalDataEditingBlocked.PropertyValue = editBlocked;
            }
            // A false result from the server becomes a JSON error carrying "500". Success returns
            // no body.
            if(!DataManager.SetPersonalDataRecordInfo(model.Record, pbdSettings))
            {
                return ThrowJsonError( new InvalidOperationException("500"));
            }
            return null;
        }
        
        [HttpPost]
        public async Task<ActionResult> DiscardChanges(FormViewModel model)
        {
            if (model != null && model.Record != null)
            {
                this.ViewBag.TableName = model.Record.TableName;
                this.ViewBag.RecordId = model.Record.GetId();
            }

            // In Create mode the record already exists on the server because Create made it, so
            // discarding means deleting it. The null return leaves navigation to the client.
            if (model.Mode == FormViewModel.CrudMode.Create)
            {
                await DataManager.DeleteRecord(model.Record.TableName, model.Record.GetId());
                //Go back to back history with this becaues this returns not anything
                return null;
            }
            // Outside Create mode, discarding reloads the stored record in Read mode, which drops
            // the unsaved values.
            return this.PartialView("_FormLayoutPartial", GetRecordModel(model.Record.TableName, model.Record.GetId()));
        }

        [HttpPost]
        public ActionResult GetList(FormViewModel model, string propertyName)
        {
            // Selection lists are refreshed from the server before the entries are read, so the
            // list reflects current server data. First throws if propertyName is not a field of
            // the posted record.
            SelectionListManager.GetInstance(HttpContext).GetSelectionListsFromServer();
            var property = model.Record.Properties.First(f => f.PropertyName == propertyName);
            List<string> itemValues = SelectionListManager.GetInstance(HttpContext).GetUserListEntries(property.SelectionList, property.PropertyName, model.Record);
            // An empty list is an error only when the field has a category. Otherwise a single
            // space is added, so the client always receives at least one entry.
            if (itemValues.Count == 0)
            {
                //Category means this field must have value
                if (!string.IsNullOrEmpty(property.Category))
                {
                    return ThrowJsonError(new InvalidOperationException(Resources.Error_SelectionListInvalidField));
                }
                itemValues.Add(" ");
            }
            return Json(itemValues);
        }

        public ActionResult LoadPopupOnDemandPartial(string propertyName, string tableName, string modelId, bool hasQuickSearch, string fkFilter)
        {
            // Builds a bare property just to drive the popup view. Convert.ToInt32 gives 0 for a
            // null modelId and throws for text that is not an integer.
            var property = new DynamicDataProperty() {PropertyName = propertyName, TableName = tableName, ID = Convert.ToInt32(modelId), HasQuickSearch = hasQuickSearch, FKFilter = fkFilter };
            return PartialView("_PopupDialogPartial", property);
        }

        public ActionResult LoadSearchPopupOnDemandPartial(string propertyName, string tableName, bool hasQuickSearch)
        {
            // Builds a search field only to carry name, table and quick search flag into the
            // search popup view.
            var field = new SearchField() { Name = propertyName, TableName = tableName, HasQuickSearch = hasQuickSearch };
            return PartialView("_PopupDialogSearchPartial", field);
        }

        private FormViewModel GetRecordModel(string tableName, Object id)
        {
            // Builds the model in Read mode with the table's detail view from the current profile.
            // Every other field is filled only when the server returns a page.
            var model = new FormViewModel() { Mode = FormViewModel.CrudMode.Read, DetailView = AccountManager.CurrentProfile().Views.FirstOrDefault(v => v.TableName == tableName) };
            var dataPage = DataManager.GetRecord(tableName, id);

            if (dataPage != null)
            {
                model.Permission = dataPage.Permission;
                model.Record = dataPage.CurrentPageItems.FirstOrDefault();
                //set caption for Sidebar
                if(model.Record != null)
                {
                    model.SiteCaption = model.Record.Caption;
                    // For addresses, sub-addresses may be created only from an address that is not
                    // itself a sub-address, and only with Create permission. A main address also
                    // loses the Update flag here, so it is shown as not editable.
                    AddressItem address = (model.Record as AddressItem);
                    if (address != null)
                    {
                        model.AllowCreateSubAddress = address.AddressType != AddressType.SubAddress && (dataPage.Permission & CobraTablePermission.Create) == CobraTablePermission.Create;
                        //If we are trying to edit main address, disallow update
                        if (address.AddressType == AddressType.MainAddress)
                        {
                            //Remove Update flag
                            model.Permission &= ~CobraTablePermission.Update;
                        }
                    }
                }
                //menu is needed for caption
                string menu = Request.QueryString["menu"];
                // The entry point GUID comes from the menu query value and is used for the
                // caption. new Guid throws if menu is present but not a GUID.
                if (!string.IsNullOrEmpty(menu))
                {
                    model.EntryPoint = new Guid(menu);
                }
            }
            if (model.Record != null)
            {
                foreach (var field in model.Record.Properties.Where(f => !f.IsTitle))
                {
                    field.EditMode = false;
                }
                //After the DataItem object (record) has been retrieved from the server, the view model("SelectViewItem") is updated
                UpdateEditObjectProperties(model.DetailView, model.Record);
                SetPersonalDataRecordInfoToProperty(model.Record);
                // The history comes from the current request and gets this record's caption as its
                // newest entry. This is done only when a record was found.
                model.HistoryItems = HistoryViewModel.GetCurrentItemsFromRequest();
                model.HistoryItems.Add(model.Record.Caption);
            }
           
            return model;
        }

        /// <summary>
        /// Only records that have a PBDSETTINGS property get their personal data settings loaded.
        /// The whole settings object becomes that property's value for the view.
        /// </summary>
        private void SetPersonalDataRecordInfoToProperty(CobraItemBase item)
        {
            DynamicDataProperty pbdSettingsProperty = item.Properties.FirstOrDefault(o => o.PropertyName == "PBDSETTINGS");
            if (pbdSettingsProperty != null)
            {
                pbdSettingsProperty.PropertyValue = DataManager.GetPersonalDataRecordInfo(item);
            }
        }

        /// <summary>
        /// Walks groups, then columns, then controls of the detail view and matches each control to
        /// a record property by ViewItemId. A title property opens a new empty ChildProperties
        /// list, and the following properties in the same column are added to it until the next
        /// title. Properties before the first title of a column are not attached anywhere, since
        /// titleProperty starts as null in each column.
        /// </summary>
        private void UpdateEditObjectProperties(TableDetailView view, CobraItemBase editObject)
        {
            foreach (ViewItemBase viewItem in view.ViewItems)
            {
                if (viewItem is GroupItem)
                {
                    foreach (ViewItemBase column in ((GroupItem)viewItem).ChildViewItems)
                    {
                        
                        if (column is ColumnItem)
                        {
                            DynamicDataProperty titleProperty = null;
                            foreach (ViewItemBase childControl in ((ColumnItem)column).ChildViewItems)
                            {
                                var property = editObject.Properties.FirstOrDefault(p => p.ViewItemId == childControl.Id);
                                if (property != null && property.IsTitle)
                                {
                                    titleProperty = property;
                                    property.ChildProperties = new List<DynamicDataProperty>();
                                }
                                else
                                {
                                    //this is in fact not so performant but because of the fact that viewitemid = propertyname is pretty safe we can go for it
                                    //ChildProperties property is not serialized back to the server
                                    titleProperty?.ChildProperties.Add(property);
                                }
                            }
                        }
                        
                    }

                }
            }
            // Every property gets a running ID starting at 1 in Properties order; a record with
            // five fields gets IDs 1 to 5. This runs on every call, so IDs follow the current
            // order of the property list.
            var counter = 0;
            //Assign ids which are needed by LookUp gridview
            foreach (var field in editObject.Properties)
            {
                counter++;
                field.ID = counter;
                //Assign table name in order to support search action
                if (field.FieldType == CobraFieldType.ParentId && String.IsNullOrEmpty(field.TableName) &&
                    field.PropertyValue is DynamicDataItem)
                {
                    field.TableName = ((DynamicDataItem) field.PropertyValue).TableName;
                }
            }
        }

        [HttpPost]
        public async Task<ActionResult> EditBlocked(FormViewModel model)
        {
            //check for pbd changes first
            bool pbdEditingBlocked = false;
            // When no personal data field has changed, the answer is false without a server call.
            // Otherwise the record is re-read to get its current PersonalDataEditingBlocked flag,
            // which stays false if the item is not a DynamicDataItem.
            if (!model.Record.Properties.Any(f => f.IsChanged && f.FieldMemberShipExt.HasFlag(CobraFieldMemberShipExt.PersonalDataField)))
            {
                return Json(pbdEditingBlocked);
            }
            else
            {
                //one of pbd fields is changed - check if editing is blocked
                object recordId = model.Record.GetId();
                DataPage dataPage = DataManager.GetRecord(model.Record.TableName, recordId);
                DynamicDataItem dataItem = dataPage.CurrentPageItems.FirstOrDefault() as DynamicDataItem;
                if(dataItem != null)
                {
                    pbdEditingBlocked = dataItem.PersonalDataEditingBlocked;
                }
            }
            return Json(pbdEditingBlocked);
        }

        [HttpPost]
        public async Task<ActionResult> AskForSource(FormViewModel model)
        {
            // Both the module switch and the ask-for-source setting must be on; otherwise the
            // client is told no source is needed.
            if (!AccountManager.GetPersonalDataSettings().PersonalDataModuleActive)
            {
                return Json(new { success = false, isSource = false });
            }
            //First check if personal data settings for field is available
            if (!AccountManager.GetPersonalDataSettings().AskForSourceOnFieldValueChange)
            {
                return Json(new { success = false, isSource = false });
            }
            var updatedProperties = model.Record.Properties.Where(f => f.IsChanged).ToList();
            // Only changed fields with a non-empty string value are checked. Non-string values
            // drop out, because the as string cast yields null and fails the empty check.
            foreach (var field in updatedProperties.Where(o=>o.PropertyValue!=null && !string.IsNullOrEmpty(o.PropertyValue as string)))
            {
                if (field.FieldMemberShipExt.HasFlag(CobraFieldMemberShipExt.PersonalDataField)
                    && field.FieldMemberShipExt.HasFlag(CobraFieldMemberShipExt.PersonalDataFieldWithSourceRequirement))
                {
                    // When a changed personal data field requires a source, the answer is isSource
                    // true. The one exception is Create mode with a changed source field that
                    // already has a value. The first such field decides the answer.
                    if (model.Mode == FormViewModel.CrudMode.Create)
                    {
                        var sourceField = updatedProperties.FirstOrDefault(o => o.FieldMemberShipExt.HasFlag(CobraFieldMemberShipExt.SourceForPbd));
                        if(sourceField != null)
                        {
                            if(!String.IsNullOrEmpty((string)sourceField.PropertyValue))
                            {
                                return Json(new { success = false, isSource = false });
                            }
                        }
                    }
                    return Json(new { success = false, isSource = true });
                }
            }
            return Json(new { success = false, isSource = false });
        }
        [HttpPost]
        public async Task<ActionResult> IsMailBlacklisted(FormViewModel model, string eMail)
        {
            if (!AccountManager.GetPersonalDataSettings().PersonalDataModuleActive)
            {
                return Json(new { success = false, blacklisted = false });
            }
            // The record id is copied into RecordId before validation, so the server receives the
            // record's identifier together with the address to check.
            model.Record.RecordId = model.Record.GetId();
            MailBlacklistInfo mailBlacklistInfo = await DataManager.ValidateMailAgainstBlacklist(model.Record, eMail);
            
            return Json(new
            {
                success = false,
                blacklisted = mailBlacklistInfo.IsBlackListed,
                notes = mailBlacklistInfo.Notes
            });
        }
        [HttpPost]
        public async Task<ActionResult> LogDataTransfer(FormViewModel model, string eMail, string reason)
        {
            // With the personal data module off, the transfer is not logged and the client gets
            // success false.
            if (!AccountManager.GetPersonalDataSettings().PersonalDataModuleActive)
            {
                return Json(new { success = false });
            }
            // As in IsMailBlacklisted, the id is copied into RecordId before the record is sent,
            // and the mail address and reason are passed together in a DataTransferInfo.
            model.Record.RecordId = model.Record.GetId();
            var dataTransferInfo = new DataTransferInfo
            {
                MailAddress = eMail,
                Reason = reason
            };
            bool transferred = await DataManager.LogDataTransferAsync(model.Record, dataTransferInfo);
            return Json(new { success = !transferred});
        }
    }
}
