/*
 * Configures DevExpress MVC editor and grid settings from field metadata and chooses which partial
 * view template renders each field. GetSettings first applies GetSettingsBase's shared styling and
 * then adjusts whichever editor type the settings object turns out to be, so a later type-specific
 * branch can override base colors and borders. GetSearchFieldTemplate and GetEditorTemplate map a
 * field's membership flags, selection list and field type to a template name through an ordered
 * chain of checks. GetGridViewSettings and GetGridViewKeywordSettings pick a table layout when
 * column infos exist and a one-template-per-row list layout when they do not. SwitchFormatMask
 * adapts a column's format mask for grid display.
 */
using DevExpress.Web;
using DevExpress.Web.Mvc;
using System;
using System.Drawing;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using System.Collections.Generic;

namespace MobileCRMWebEdition {
    public class TemplateSelector {
        /// <summary>
        /// Pairs with the 100% width set in GetSettingsBase, so editors fill their container but
        /// never shrink below 175 pixels.
        /// </summary>
        private const string EDITOR_MINWIDTH = "175px";

        /// <summary>
        /// Shared styling for every editor and the image zoom control: read-only fields get a light
        /// gray (250,250,250) background and no border, while editable ones get white with a solid
        /// border. GetSettings calls this first, so anything it sets here can still be overridden
        /// per editor type.
        /// </summary>
        public static void GetSettingsBase(SettingsBase settings, cobraMobileServiceReference.DynamicDataProperty model) {
            settings.ControlStyle.BackColor = model.IsReadOnly ? Color.FromArgb(250, 250, 250) : Color.White;
            settings.ControlStyle.BorderStyle = model.IsReadOnly ? BorderStyle.None : BorderStyle.Solid;
            settings.Width = Unit.Percentage(100);
            settings.Style.Add("min-width", EDITOR_MINWIDTH);

            // Only an ImageZoom control whose value really is an ImageInfo gets URLs; any other
            // value leaves the control with the base styling and no image.
            if (settings is ImageZoomSettings) {
                cobraMobileServiceReference.ImageInfo imageInfo = model.PropertyValue as cobraMobileServiceReference.ImageInfo;
                if (imageInfo != null) {
                    var imageSettings = settings as ImageZoomSettings;
                    // DateTime.Now.Ticks is appended so each render produces a distinct URL, which
                    // keeps the browser from reusing a cached copy after the image changes.
                    imageSettings.LargeImageUrl = "/Form/DownloadImageFull?tableName=" + imageInfo.TableName + "&recordId=" + imageInfo.RecordId + "&ticks=" + DateTime.Now.Ticks;
                    imageSettings.ImageUrl = "/Form/DownloadImagePreview?tableName=" + imageInfo.TableName + "&recordId=" + imageInfo.RecordId + "&ticks=" + DateTime.Now.Ticks;
                    imageSettings.LargeImageLoadMode = LargeImageLoadMode.Direct;
                    imageSettings.EnableZoomMode = false;
                    // The fixed 128 by 128 pixel size replaces the 100% width set above, so images
                    // render as a thumbnail rather than stretching across the container.
                    settings.Width = Unit.Pixel(128);
                    settings.Height = Unit.Pixel(128);
                }
            }
        }

        /// <summary>
        /// Runs GetSettingsBase, applies the field's format mask and required-field validation,
        /// then tests the settings against each editor type in turn; only the block whose cast
        /// succeeds takes effect. Every editor block wires the same client ValueChanged handler and
        /// ties ShowModelErrors to whether the field is required.
        /// </summary>
        public static void GetSettings(EditorSettings settings, cobraMobileServiceReference.DynamicDataProperty model) {
            GetSettingsBase(settings, model);

            // Set for every editor type here; the text box, button edit, combo box and memo blocks
            // clear it again, while the date and time blocks copy it into their edit format.
            settings.Properties.DisplayFormatString = model.FormatMask;
            settings.Properties.EnableClientSideAPI = true;

            // isRequired becomes true whenever the InputRequired flag is present, even when the
            // properties are not EditProperties and no validation rule is attached, so
            // ShowModelErrors still follows the flag.
            bool isRequired = false;
            if (model.FieldMemberShip.HasFlag(cobraMobileServiceReference.CobraFieldMemberShip.InputRequired)) {
                EditProperties editProperties = settings.Properties as EditProperties;
                if (editProperties != null) {
                    editProperties.ValidationSettings.CausesValidation = true;
                    editProperties.ValidationSettings.ErrorDisplayMode = ErrorDisplayMode.ImageWithTooltip;
                    editProperties.ValidationSettings.Display = Display.Dynamic;
                    editProperties.ValidationSettings.RequiredField.IsRequired = true;
                    editProperties.ValidationSettings.RequiredField.ErrorText = MobileCRMWebEdition.Properties.Resources.WarningInputRequired;
                }
                isRequired = true;
            }

            TextBoxSettings textBoxSettings = settings as TextBoxSettings;
            if (textBoxSettings != null) {
                textBoxSettings.Properties.ClientSideEvents.ValueChanged = "EditorValueChanged";
                // Read-only state comes straight from the model; only button edits also force it
                // on for certain field types further down.
                textBoxSettings.ReadOnly = model.IsReadOnly;
                textBoxSettings.ShowModelErrors = isRequired;
                textBoxSettings.Properties.DisplayFormatString = string.Empty;
            }

            ButtonEditSettings buttonEditSettings = settings as ButtonEditSettings;
            if (buttonEditSettings != null) {
                buttonEditSettings.Properties.ClientSideEvents.ValueChanged = "EditorValueChanged";
                buttonEditSettings.ReadOnly = model.IsReadOnly;
                buttonEditSettings.ShowModelErrors = isRequired;
                buttonEditSettings.Properties.DisplayFormatString = string.Empty;
                // The clear button appears on hover only for editable fields, so read-only values
                // cannot be wiped from the client.
                buttonEditSettings.Properties.ClearButton.DisplayMode = model.IsReadOnly ? ClearButtonDisplayMode.Never : ClearButtonDisplayMode.OnHover;
                // ParentId, FK and GFK fields are forced read-only even when the model allows
                // editing, so the value cannot be typed; the editor's Text is taken from the
                // referenced item's Caption instead. This block indexes Buttons[0] to Buttons[2],
                // so these settings must already hold at least three buttons.
                if (model.FieldType == cobraMobileServiceReference.CobraFieldType.ParentId
                    || model.FieldType == cobraMobileServiceReference.CobraFieldType.FK
                    || model.FieldType == cobraMobileServiceReference.CobraFieldType.GFK)
                {
                    buttonEditSettings.ReadOnly = true;
                    buttonEditSettings.Properties.ClearButton.DisplayMode = ClearButtonDisplayMode.Never;
                    // Button visibility swaps on read-only state: editable fields show buttons 0
                    // and 1 and hide button 2, while read-only fields show only button 2.
                    buttonEditSettings.Properties.Buttons[0].Visible = !model.IsReadOnly;
                    buttonEditSettings.Properties.Buttons[1].Visible = !model.IsReadOnly;
                    buttonEditSettings.Properties.Buttons[2].Visible = model.IsReadOnly;
                    cobraMobileServiceReference.DynamicDataItem dynamicDataItem = model.PropertyValue as cobraMobileServiceReference.DynamicDataItem;
                    if (dynamicDataItem != null) {
                        buttonEditSettings.Text = dynamicDataItem.Caption;
                        // For an AP_OM_PRODUCT reference, button 2 is hidden even on a read-only
                        // field, so in that case no button is left visible at all.
                        if (dynamicDataItem.TableName == "AP_OM_PRODUCT") {
                            buttonEditSettings.Properties.Buttons[2].Visible = false;
                        }
                    }
                }
                // Document references are always read-only and are restyled like a read-only field
                // here, overriding the white background and solid border that GetSettingsBase gave
                // an editable field.
                if (model.FieldType == cobraMobileServiceReference.CobraFieldType.DocumentReference) {
                    buttonEditSettings.ReadOnly = true;
                    buttonEditSettings.ControlStyle.BackColor = Color.FromArgb(250, 250, 250);
                    buttonEditSettings.ControlStyle.BorderStyle = BorderStyle.None;
                    buttonEditSettings.Properties.ClearButton.DisplayMode = ClearButtonDisplayMode.Never;
                    cobraMobileServiceReference.DocumentItem document = model.PropertyValue as cobraMobileServiceReference.DocumentItem;
                    // Button 0 needs both a DocumentItem value and the Read bit in FieldRight;
                    // without either, the button stays hidden.
                    buttonEditSettings.Properties.Buttons[0].Visible = document != null && (model.FieldRight & cobraMobileServiceReference.CobraFieldPermission.Read) == cobraMobileServiceReference.CobraFieldPermission.Read;

                    if (document != null) {
                        // Without the Read permission the text is cleared to null, so the caption
                        // of a document the user may not read is not shown.
                        buttonEditSettings.Text = (model.FieldRight & cobraMobileServiceReference.CobraFieldPermission.Read) == cobraMobileServiceReference.CobraFieldPermission.Read ? document.Caption : null;
                        // Descriptor and caption are Base64-encoded before being embedded, because
                        // Base64 output contains only letters, digits, '+', '/' and '=' and
                        // therefore cannot break out of the single-quoted JavaScript string
                        // literals.
                        buttonEditSettings.Properties.ClientSideEvents.ButtonClick = "function(s, e){ActionDocumentField('" + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(document.DocumentDescriptor)) + "','" + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(document.Caption)) + "');}";
                    }
                }
            }

            DateEditSettings dateEditSettings = settings as DateEditSettings;
            if (dateEditSettings != null) {
                dateEditSettings.Properties.ClientSideEvents.ValueChanged = "EditorValueChanged";
                dateEditSettings.ReadOnly = model.IsReadOnly;
                dateEditSettings.ShowModelErrors = isRequired;
                // The calendar drop-down button is hidden on the client for read-only fields so no
                // date picker can be opened.
                dateEditSettings.Properties.DropDownButton.ClientVisible = !model.IsReadOnly;
                // The edit format copies the display format, which still holds the model's
                // FormatMask from the start of the method, so typing and display use the same
                // pattern.
                dateEditSettings.Properties.EditFormatString = dateEditSettings.Properties.DisplayFormatString;
                // When no mask was supplied, the format depends on whether the time section is
                // visible: with it, both formats become "G" (general date and long time); without
                // it, "d" (short date).
                if (string.IsNullOrEmpty(dateEditSettings.Properties.EditFormatString)) {
                    if (dateEditSettings.Properties.TimeSectionProperties.Visible) {
                        dateEditSettings.Properties.EditFormatString = dateEditSettings.Properties.DisplayFormatString = "G";
                    } else {
                        dateEditSettings.Properties.EditFormatString = dateEditSettings.Properties.DisplayFormatString = @"d";
                    }
                    // The custom "HH:mm:ss" time format and the second hand are only configured on
                    // this empty-mask path; a field that has a mask keeps the time section's own
                    // settings.
                    dateEditSettings.Properties.TimeSectionProperties.TimeEditProperties.EditFormat = EditFormat.Custom;
                    dateEditSettings.Properties.TimeSectionProperties.TimeEditProperties.EditFormatString = "HH:mm:ss";
                    dateEditSettings.Properties.TimeSectionProperties.ShowSecondHand = true;
                }
            }

            ComboBoxSettings comboBoxSettings = settings as ComboBoxSettings;
            if (comboBoxSettings != null) {
                // Combo boxes also get a DropDown handler, LoadDropdownValues, in addition to the
                // shared ValueChanged handler.
                comboBoxSettings.ReadOnly = model.IsReadOnly;
                comboBoxSettings.Properties.ClientSideEvents.ValueChanged = "EditorValueChanged";
                comboBoxSettings.Properties.ClientSideEvents.DropDown = "LoadDropdownValues";
                comboBoxSettings.Properties.Items.Add(" "); // needed for NULLTEXT
                comboBoxSettings.ShowModelErrors = isRequired;
                comboBoxSettings.Properties.DropDownButton.ClientVisible = !model.IsReadOnly;
                comboBoxSettings.Properties.ClearButton.DisplayMode = model.IsReadOnly ? ClearButtonDisplayMode.Never : ClearButtonDisplayMode.OnHover;
                comboBoxSettings.Properties.DisplayFormatString = string.Empty;
                // A read-only combo box switches to DropDownList style, which does not accept
                // typed text.
                if (model.IsReadOnly) {
                    comboBoxSettings.Properties.DropDownStyle = DropDownStyle.DropDownList;
                }
            }

            CheckBoxSettings checkBoxSettings = settings as CheckBoxSettings;
            if (checkBoxSettings != null) {
                checkBoxSettings.Properties.ClientSideEvents.ValueChanged = "EditorValueChanged";
                checkBoxSettings.ReadOnly = model.IsReadOnly;
                // Check boxes drop the solid border that GetSettingsBase gives editable fields, so
                // only the box itself is drawn.
                settings.ControlStyle.BorderStyle = BorderStyle.None;
                checkBoxSettings.ShowModelErrors = isRequired;
            }

            TimeEditSettings timeEditSettings = settings as TimeEditSettings;
            if (timeEditSettings != null) {
                timeEditSettings.Properties.ClientSideEvents.ValueChanged = "EditorValueChanged";
                timeEditSettings.ReadOnly = model.IsReadOnly;
                timeEditSettings.ShowModelErrors = isRequired;
                // Spin buttons are hidden for read-only fields; as in the date block, the edit
                // format mirrors the display format taken from the model's mask.
                timeEditSettings.Properties.SpinButtons.ClientVisible = !model.IsReadOnly;
                timeEditSettings.Properties.EditFormatString = timeEditSettings.Properties.DisplayFormatString;
            }

            SpinEditSettings spinEditSettings = settings as SpinEditSettings;
            if (spinEditSettings != null) {
                spinEditSettings.Properties.ClientSideEvents.ValueChanged = "EditorValueChanged";
                spinEditSettings.ReadOnly = model.IsReadOnly;
                // AllowNull lets the spin editor stay empty instead of forcing a numeric value
                // into a field that has none.
                spinEditSettings.Properties.AllowNull = true;
                spinEditSettings.ShowModelErrors = isRequired;
                spinEditSettings.Properties.SpinButtons.ClientVisible = !model.IsReadOnly;
                // The mask decides between integer and decimal entry: "N0" or any mask containing
                // "d" or "D" (for example "D5") gives Integer, while "N2" or "C2" gives Float.
                if (model.FormatMask.Contains(@"d") || model.FormatMask.Contains(@"D") || model.FormatMask.StartsWith("N0", StringComparison.InvariantCultureIgnoreCase)) {
                    spinEditSettings.Properties.NumberType = SpinEditNumberType.Integer;
                } else {
                    spinEditSettings.Properties.NumberType = SpinEditNumberType.Float;
                }
            }

            MemoSettings memoSettings = settings as MemoSettings;
            if (memoSettings != null) {
                memoSettings.Properties.ClientSideEvents.ValueChanged = "EditorValueChanged";
                memoSettings.ReadOnly = model.IsReadOnly;
                memoSettings.ShowModelErrors = isRequired;
                memoSettings.Properties.DisplayFormatString = string.Empty;
            }
        }

        /// <summary>
        /// Picks the search-field partial view through ordered checks: membership flags and
        /// selection-list keywords come first, and the field type is only consulted when none of
        /// them match. The result always starts with "SearchFields/"; a null field yields just
        /// "SearchFields/" with an empty template name.
        /// </summary>
        public static string GetSearchFieldTemplate(cobraMobileServiceReference.SearchField searchField) {
            string strTemplateName = string.Empty;
            if (searchField != null) {
                // DropList wins over everything else, so a field flagged DropList gets the
                // drop-down template whatever its selection list or type.
                if (searchField.FieldMemberShip.HasFlag(cobraMobileServiceReference.CobraFieldMemberShip.DropList)) {
                    strTemplateName = "CobraTemplateDROPDOWN";
                }
                else if ((searchField.FieldMemberShip & cobraMobileServiceReference.CobraFieldMemberShip.EditDropList) == cobraMobileServiceReference.CobraFieldMemberShip.EditDropList
                    && searchField.SelectionList.IndexOf("$FIELD_CONTENT", StringComparison.CurrentCultureIgnoreCase) != -1) {
                    // An EditDropList field whose selection list contains "$FIELD_CONTENT"
                    // anywhere stops here with a plain text template. The later exact
                    // "$FIELD_CONTENT" check is therefore only reached by fields without the
                    // EditDropList flag.
                    strTemplateName = "CobraTemplateTEXT";
                }
                else if ((searchField.FieldMemberShip & cobraMobileServiceReference.CobraFieldMemberShip.EditDropList) == cobraMobileServiceReference.CobraFieldMemberShip.EditDropList && (
                        searchField.SelectionList.IndexOf("Userlist", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                        searchField.SelectionList.IndexOf("$POS_LIST", StringComparison.CurrentCultureIgnoreCase) != -1))
                {
                    // EditDropList fields backed by a user list or "$POS_LIST" get an editable
                    // drop-down; matching is case-insensitive and accepts the keyword anywhere in
                    // the list name.
                    strTemplateName = "CobraTemplateDROPDOWNEDIT";
                }
                else if (!string.IsNullOrEmpty(searchField.SelectionList) && (searchField.SelectionList == "CONTACTTYPES" || searchField.SelectionList == "ART" || searchField.SelectionList.IndexOf("Symbols", StringComparison.CurrentCultureIgnoreCase) != -1)) {
                    // These selection lists always use a fixed drop-down even without any list
                    // flag; "CONTACTTYPES" and "ART" must match exactly, while "Symbols" may
                    // appear anywhere in any case.
                    strTemplateName = "CobraTemplateDROPDOWN";
                }
                else if (searchField.SelectionList == "$FIELD_CONTENT") {
                    strTemplateName = "CobraTemplateDROPDOWNEDIT";
                }
                else {
                    // Type mapping for search: several ID, time-span and cost types (Id,
                    // PhoneTime, Worktime, CurrencyText, Counter) search as numbers, and every
                    // type not listed falls back to text.
                    switch (searchField.FieldType) {
                        case cobraMobileServiceReference.CobraFieldType.Date:
                            strTemplateName = "CobraTemplateDATE";
                            break;
                        case cobraMobileServiceReference.CobraFieldType.Birthday:
                            strTemplateName = "CobraTemplateBIRTHDAY";
                            break;
                        case cobraMobileServiceReference.CobraFieldType.Time:
                            strTemplateName = "CobraTemplateTIME";
                            break;
                        case cobraMobileServiceReference.CobraFieldType.Number:
                        case cobraMobileServiceReference.CobraFieldType.Currency:
                        case cobraMobileServiceReference.CobraFieldType.Id:
                        case cobraMobileServiceReference.CobraFieldType.MainId:
                        case cobraMobileServiceReference.CobraFieldType.PhoneTime:
                        case cobraMobileServiceReference.CobraFieldType.Worktime:
                        case cobraMobileServiceReference.CobraFieldType.FixCosts:
                        case cobraMobileServiceReference.CobraFieldType.CurrencyText:
                        case cobraMobileServiceReference.CobraFieldType.Counter:
                        case cobraMobileServiceReference.CobraFieldType.TurnOver:
                        case cobraMobileServiceReference.CobraFieldType.Sequence:
                            // Unlike GetEditorTemplate, which edits PhoneTime and Worktime with
                            // the time template, the search form treats them as numbers here.
                            strTemplateName = "CobraTemplateNUMBER";
                            break;
                        case cobraMobileServiceReference.CobraFieldType.DateTime:
                        case cobraMobileServiceReference.CobraFieldType.NextPresentation:
                        case cobraMobileServiceReference.CobraFieldType.DateCreated:
                        case cobraMobileServiceReference.CobraFieldType.DateModified:
                        case cobraMobileServiceReference.CobraFieldType.TimeBegin:
                        case cobraMobileServiceReference.CobraFieldType.TimeEnd:
                        case cobraMobileServiceReference.CobraFieldType.SequenceBegin:
                        case cobraMobileServiceReference.CobraFieldType.SequenceEnd:
                        case cobraMobileServiceReference.CobraFieldType.AlarmTime:
                        case cobraMobileServiceReference.CobraFieldType.ProxyTime:
                            strTemplateName = "CobraTemplateDATETIME";
                            break;
                        case cobraMobileServiceReference.CobraFieldType.PrivateActive:
                        case cobraMobileServiceReference.CobraFieldType.IsMandant:
                        case cobraMobileServiceReference.CobraFieldType.IsPalm:
                        case cobraMobileServiceReference.CobraFieldType.SequenceEnabled:
                        case cobraMobileServiceReference.CobraFieldType.AllDayEvent:
                        case cobraMobileServiceReference.CobraFieldType.YesNo:
                            strTemplateName = "CobraTemplateYESNO";
                            break;
                        case cobraMobileServiceReference.CobraFieldType.ForeignKey:
                        case cobraMobileServiceReference.CobraFieldType.FK:
                        case cobraMobileServiceReference.CobraFieldType.GFK:
                            // ParentId is not listed here, so in search it falls to the text
                            // template, while GetEditorTemplate gives it the foreign key template.
                            strTemplateName = "CobraTemplateFOREIGNKEY";
                            break;
                        default:
                            strTemplateName = "CobraTemplateTEXT";
                            break;
                    }
                }
            }
            // For example, a Date field with no list flags yields
            // "SearchFields/CobraTemplateDATE".
            return string.Format(@"SearchFields/{0}", strTemplateName);
        }

        /// <summary>
        /// Chooses the edit-form template name using the same order of checks as
        /// GetSearchFieldTemplate, but without the "SearchFields/" prefix and with more field
        /// types. A null property returns an empty string.
        /// </summary>
        public static string GetEditorTemplate(cobraMobileServiceReference.DynamicDataProperty property) {
            string strTemplateName = string.Empty;

            if (property != null) {
                // PBDSETTINGS is checked before any flag or type, so this property never reaches
                // the generic mapping; it gets a real template only while the account's personal
                // data module is active and an empty template otherwise.
                if (property.PropertyName == "PBDSETTINGS") {
                    if (App_Code.Manager.AccountManager.GetPersonalDataSettings().PersonalDataModuleActive) {
                        strTemplateName = "CobraTemplatePbdSettings";
                    } else {
                        strTemplateName = "CobraTemplateEmpty";
                    }
                } else if (property.FieldMemberShip.HasFlag(cobraMobileServiceReference.CobraFieldMemberShip.DropList)) {
                    strTemplateName = "CobraTemplateDROPDOWN";
                } else if ((property.FieldMemberShip & cobraMobileServiceReference.CobraFieldMemberShip.EditDropList) == cobraMobileServiceReference.CobraFieldMemberShip.EditDropList
                    && property.SelectionList.IndexOf("$FIELD_CONTENT", StringComparison.CurrentCultureIgnoreCase) != -1 ) {
                    // As in the search mapping, an EditDropList field whose list contains
                    // "$FIELD_CONTENT" is edited as plain text, so the exact "$FIELD_CONTENT"
                    // branch below only applies without the EditDropList flag.
                    strTemplateName = "CobraTemplateTEXT";
                } else if ((property.FieldMemberShip & cobraMobileServiceReference.CobraFieldMemberShip.EditDropList) == cobraMobileServiceReference.CobraFieldMemberShip.EditDropList && (
                        property.SelectionList.IndexOf("Userlist", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                        property.SelectionList.IndexOf("SALUTATIONS", StringComparison.CurrentCultureIgnoreCase) != -1 ||
                        property.SelectionList.IndexOf("$POS_LIST", StringComparison.CurrentCultureIgnoreCase) != -1)) {
                    // Compared with the search mapping, "SALUTATIONS" is also accepted here as a
                    // source for an editable drop-down.
                    strTemplateName = "CobraTemplateDROPDOWNEDIT";
                } else if (!string.IsNullOrEmpty(property.SelectionList) && (property.SelectionList == "CONTACTTYPES" || property.SelectionList.IndexOf("Symbols", StringComparison.CurrentCultureIgnoreCase) != -1)) {
                    // "ART" is not in this fixed drop-down list as it is in search, so such a
                    // field continues to the field type mapping when editing.
                    strTemplateName = "CobraTemplateDROPDOWN";
                } else if (property.SelectionList == "$FIELD_CONTENT") {
                    strTemplateName = "CobraTemplateDROPDOWNEDIT";
                } else {
                    // The editor mapping has dedicated templates for mail, calls, web links,
                    // images, counters, calculated fields, documents, notes and phone numbers; any
                    // type not listed is edited as text.
                    switch (property.FieldType) {
                        case cobraMobileServiceReference.CobraFieldType.Date:
                            strTemplateName = "CobraTemplateDATE";
                            break;
                        case cobraMobileServiceReference.CobraFieldType.Time:
                            strTemplateName = "CobraTemplateTIME";
                            break;
                        case cobraMobileServiceReference.CobraFieldType.EMail:
                            strTemplateName = "CobraTemplateEMAIL";
                            break;
                        case cobraMobileServiceReference.CobraFieldType.Skype:
                            strTemplateName = "CobraTemplateSKYPE";
                            break;
                        case cobraMobileServiceReference.CobraFieldType.Number:
                        case cobraMobileServiceReference.CobraFieldType.Currency:
                        case cobraMobileServiceReference.CobraFieldType.MainId:
                        case cobraMobileServiceReference.CobraFieldType.FixCosts:
                        case cobraMobileServiceReference.CobraFieldType.TurnOver:
                        case cobraMobileServiceReference.CobraFieldType.Sequence:
                            strTemplateName = "CobraTemplateNUMBER";
                            break;
                        case cobraMobileServiceReference.CobraFieldType.PhoneTime:
                        case cobraMobileServiceReference.CobraFieldType.Worktime:
                            strTemplateName = "CobraTemplateTIME";
                            break;
                        case cobraMobileServiceReference.CobraFieldType.Image:
                            strTemplateName = "CobraTemplateIMAGE";
                            break;
                        case cobraMobileServiceReference.CobraFieldType.DateTime:
                        case cobraMobileServiceReference.CobraFieldType.NextPresentation:
                        case cobraMobileServiceReference.CobraFieldType.DateCreated:
                        case cobraMobileServiceReference.CobraFieldType.DateModified:
                        case cobraMobileServiceReference.CobraFieldType.TimeBegin:
                        case cobraMobileServiceReference.CobraFieldType.TimeEnd:
                        case cobraMobileServiceReference.CobraFieldType.SequenceBegin:
                        case cobraMobileServiceReference.CobraFieldType.SequenceEnd:
                        case cobraMobileServiceReference.CobraFieldType.AlarmTime:
                        case cobraMobileServiceReference.CobraFieldType.ProxyTime:
                            strTemplateName = "CobraTemplateDATETIME";
                            break;
                        case cobraMobileServiceReference.CobraFieldType.Birthday:
                            strTemplateName = "CobraTemplateBIRTHDAY";
                            break;
                        case cobraMobileServiceReference.CobraFieldType.Internet:
                            strTemplateName = "CobraTemplateBROWSE";
                            break;
                        case cobraMobileServiceReference.CobraFieldType.PrivateActive:
                        case cobraMobileServiceReference.CobraFieldType.IsMandant:
                        case cobraMobileServiceReference.CobraFieldType.IsPalm:
                        case cobraMobileServiceReference.CobraFieldType.SequenceEnabled:
                        case cobraMobileServiceReference.CobraFieldType.AllDayEvent:
                        case cobraMobileServiceReference.CobraFieldType.YesNo:
                            strTemplateName = "CobraTemplateYESNO";
                            break;
                        case cobraMobileServiceReference.CobraFieldType.Counter:
                            strTemplateName = "CobraTemplateCOUNTER";
                            break;
                        case cobraMobileServiceReference.CobraFieldType.Calculate:
                            strTemplateName = "CobraTemplateCALCULATE";
                            break;
                        case cobraMobileServiceReference.CobraFieldType.DocumentLink:
                        case cobraMobileServiceReference.CobraFieldType.DocumentReference:
                            // Both document field types share one template; the
                            // DocumentReference-specific button handling happens later in
                            // GetSettings once the editor is built.
                            strTemplateName = "CobraTemplateDOCUMENT";
                            break;
                        case cobraMobileServiceReference.CobraFieldType.Notes:
                        case cobraMobileServiceReference.CobraFieldType.Description:
                        case cobraMobileServiceReference.CobraFieldType.MemoRtf:
                            strTemplateName = "CobraTemplateNOTES";
                            break;
                        case cobraMobileServiceReference.CobraFieldType.ParentId:
                        case cobraMobileServiceReference.CobraFieldType.ForeignKey:
                        case cobraMobileServiceReference.CobraFieldType.FK:
                        case cobraMobileServiceReference.CobraFieldType.GFK:
                            strTemplateName = "CobraTemplateFOREIGNKEY";
                            break;
                        case cobraMobileServiceReference.CobraFieldType.Phone:
                        case cobraMobileServiceReference.CobraFieldType.DirectPhone:
                        case cobraMobileServiceReference.CobraFieldType.PrivatePhone:
                        case cobraMobileServiceReference.CobraFieldType.MobilePhone:
                        case cobraMobileServiceReference.CobraFieldType.Fax:
                            // All five phone-like types share one template, including Fax.
                            strTemplateName = "CobraTemplatePHONENUMBER";
                            break;
                        default:
                            strTemplateName = "CobraTemplateTEXT";
                            break;
                    }
                }
            }
            return strTemplateName;
        }

        /// <summary>
        /// Loads the column definitions for the model's table and decides the layout: any columns
        /// give a table with headers, and none give a list where each row is rendered by one
        /// template.
        /// </summary>
        public static void GetGridViewSettings(GridViewSettings settings, Controllers.GridViewModelExt model, ViewContext viewContext) {
            List<cobraMobileServiceReference.ColumnInfo> tableColumns = App_Code.Manager.AccountManager.GetColumnInfos(model.TableName);
            if (tableColumns.Any()) {
                GetGridViewModelTable(settings, tableColumns, viewContext);
            } else {
                // The list layout receives the empty column list only to keep the same signature;
                // it renders rows from fixed data item fields instead.
                GetGridViewModelList(settings, tableColumns, viewContext);
            }
        }

        /// <summary>
        /// Same choice as GetGridViewSettings, but always for the "KEYWORDLIST" columns and with
        /// the keyword model passed on, so the list can render selection check boxes in edit mode
        /// and the table can add a selection column.
        /// </summary>
        public static void GetGridViewKeywordSettings(GridViewSettings settings, Models.KeywordViewModel model, ViewContext viewContext) {
            List<cobraMobileServiceReference.ColumnInfo> tableColumns = App_Code.Manager.AccountManager.GetColumnInfos("KEYWORDLIST");
            if (tableColumns.Any()) {
                GetGridViewModelTable(settings, tableColumns, viewContext, model);
            } else {
                GetGridViewModelList(settings, tableColumns, viewContext, model);
            }
        }

        /// <summary>
        /// Renders each row as one HTML block written straight to the view's writer, checking in
        /// order: contact rows, keyword edit mode, sub-address rows, then plain rows. CssStyle is
        /// appended to "ListItem" to form the class name, so a CssStyle of "X" gives class
        /// 'ListItemX', and captions are HTML-encoded before output.
        /// </summary>
        private static void GetGridViewModelList(DevExpress.Web.Mvc.GridViewSettings settings, List<cobraMobileServiceReference.ColumnInfo> tableColumns, ViewContext viewContext, Models.KeywordViewModel kwViewModel=null) {
            // Headers are turned off because the row template replaces the column cells entirely.
            settings.Settings.ShowColumnHeaders = false;
            settings.SetDataRowTemplateContent(c => {
               // Contact rows are checked first, so a contact row gets the type icon layout even
               // in keyword edit mode; the icon file name is "/Content/images/ContactTypes/" plus
               // ContactTypeImage plus ".png".
               if (Convert.ToBoolean(DataBinder.Eval(c.DataItem, "IsContact"))) {
                    viewContext.Writer.Write(string.Format("<div class='ListItem{0}'>", DataBinder.Eval(c.DataItem, "CssStyle")) +
                        string.Format("<img src='{0}.png'>", "/Content/images/ContactTypes/" + DataBinder.Eval(c.DataItem, "ContactTypeImage")) + @"</img>" +
                        System.Web.HttpUtility.HtmlEncode(DataBinder.Eval(c.DataItem, "Caption")) + @"</div>");
                } else if (kwViewModel != null && kwViewModel.IsEditMode) {
                    // In keyword edit mode each row gets its caption floated left and a check box
                    // floated right, pre-checked when the item's IsSelected is true.
                    viewContext.Writer.Write("<div>" + 
                        string.Format("<div class='ListItem{0}' style=\"float:left; display:inline;\">", DataBinder.Eval(c.DataItem, "CssStyle")) +
                        System.Web.HttpUtility.HtmlEncode(DataBinder.Eval(c.DataItem, "Caption")) + @"</div>" +
                        string.Format("<input type=\"checkbox\" class='ListItem{0}' style=\"float:right; display:inline;\"{1}>", DataBinder.Eval(c.DataItem, "CssStyle"), Convert.ToBoolean(DataBinder.Eval(c.DataItem, "IsSelected")) ? " checked" : "") +
                        @"</input>");
                } else if (Convert.ToBoolean(DataBinder.Eval(c.DataItem, "IsStyleSubAddress"))) {
                    // add a div with caption
                    viewContext.Writer.Write(string.Format("<div class='ListItem{0}'>", DataBinder.Eval(c.DataItem, "CssStyle")) +
                        System.Web.HttpUtility.HtmlEncode(DataBinder.Eval(c.DataItem, "Caption")) +
                        "<div class='SubAddressCaption'>" +
                        "<img src='/Content/images/user_24.png' />" + System.Web.HttpUtility.HtmlEncode(DataBinder.Eval(c.DataItem, "SubAddressCaption")) +
                            "</div>" +
                        "</div>");
                } else {
                    // Plain rows are reached when none of the three earlier conditions holds and
                    // show only the encoded caption.
                    viewContext.Writer.Write(string.Format("<div class='ListItem{0}'>", DataBinder.Eval(c.DataItem, "CssStyle")) +
                        System.Web.HttpUtility.HtmlEncode(DataBinder.Eval(c.DataItem, "Caption")) +
                        "</div>");
                }

            });
        }
        /// <summary>
        /// Builds a column per ColumnInfo with caption, width and a display mask from
        /// SwitchFormatMask, then attaches cell templates by logical name prefix and sets alignment
        /// or check box rendering by field type. Rows carry the "ListItem" class and headers carry
        /// "TableHeader".
        /// </summary>
        private static void GetGridViewModelTable(DevExpress.Web.Mvc.GridViewSettings settings, List<cobraMobileServiceReference.ColumnInfo> tableColumns, ViewContext viewContext, Models.KeywordViewModel kwViewModel=null) {
            settings.Styles.Header.CssClass = "TableHeader";
            settings.Styles.Row.CssClass = "ListItem";
            settings.Settings.ShowColumnHeaders = true;

            // Tracks whether the sub-address template has been attached yet, so only the first
            // column whose logical name starts with "COMPANY" receives it.
            bool boolIsStyleAdded = false;
            // The extra 30 pixel check box column bound to IsSelected is added before the loop, so
            // it always comes first; it appears only when selection is shown and the user cannot
            // edit.
            if (kwViewModel != null && kwViewModel.ShowSelect && !kwViewModel.CanEdit) {
                // add an additional column at the beginning (IsSelect), to provide a mechansim for selecting rows
                MVCxGridViewColumn col = settings.Columns.Add("IsSelected");
                col.Caption = " ";
                col.ColumnType = MVCxGridViewColumnType.CheckBox;
                col.Width = Unit.Pixel(30);
            }
            foreach (cobraMobileServiceReference.ColumnInfo column in tableColumns) {
                MVCxGridViewColumn col = settings.Columns.Add(column.ColumnName);
                col.Caption = column.Caption;
                col.Width = column.GetColumnWidth();
                col.PropertiesEdit.DisplayFormatString = SwitchFormatMask(column.FieldType, column.FormatMask);

                // determine style for the first company column, if required
                if (!boolIsStyleAdded && column.LogicalName.StartsWith("COMPANY")) {
                    boolIsStyleAdded = true;
                    col.SetDataItemTemplateContent(cell => {
                        if (Convert.ToBoolean(DataBinder.Eval(cell.DataItem, "IsStyleSubAddress"))) {
                            // Default font style bold, subaddress in italic and smaller with a picture in front.
                            // ellipsis does not work in divs, so we set this in class ellipsis
                            viewContext.Writer.Write(
                                String.Format("<div class='{0}'>", DataBinder.Eval(cell.DataItem, "CssStyleRecordInactive")) + 
                                    "<div class='ellipsis'><img src='/Content/images/user16.png' />" + cell.Text + "</div>" +
                                " </div>");
                        } else {
                            // Non-sub-address rows in that first COMPANY column get the bare cell
                            // text, without the inactive-record wrapper or the ellipsis div that
                            // other columns use.
                            viewContext.Writer.Write(cell.Text); 
                        }
                    });
                }
                // Every non-COMPANY column is wrapped in a div whose class comes from the row's
                // CssStyleRecordInactive value, with an inner ellipsis div so long text is cut
                // off.
                if (!column.LogicalName.StartsWith("COMPANY")) {
                    // For all columns that are not COMPANY, add new style
                    col.SetDataItemTemplateContent(cells => {
                        viewContext.Writer.Write(String.Format("<div class='{0}'>", DataBinder.Eval(cells.DataItem, "CssStyleRecordInactive")) + "<div class='ellipsis'>" + cells.Text + "</div>" + " </div>");
                    });
                }
                // ART columns also match the non-COMPANY rule above; this template is set after
                // it, so for ART columns the cell is rendered as a 16 by 16 pixel contact type
                // icon instead of text.
                if (column.LogicalName.StartsWith("ART")) {
                    col.SetDataItemTemplateContent(cell => {
                        // add the image
                        viewContext.Writer.Write(string.Format("<img src='{0}.png' height=16px width=16px>", "/Content/images/ContactTypes/" + DataBinder.Eval(cell.DataItem, "ContactTypeImage")) + @"</img>");
                    });
                }

                // Numeric, date, time and cost types are right-aligned; YesNo columns render as
                // check boxes, and any other type keeps the default alignment and column type.
                switch (column.FieldType) {
                    case cobraMobileServiceReference.CobraFieldType.Number:
                    case cobraMobileServiceReference.CobraFieldType.Date:
                    case cobraMobileServiceReference.CobraFieldType.Time:
                    case cobraMobileServiceReference.CobraFieldType.DateTime:
                    case cobraMobileServiceReference.CobraFieldType.Currency:
                    case cobraMobileServiceReference.CobraFieldType.Birthday:
                    case cobraMobileServiceReference.CobraFieldType.DateCreated:
                    case cobraMobileServiceReference.CobraFieldType.DateModified:
                    case cobraMobileServiceReference.CobraFieldType.PhoneTime:
                    case cobraMobileServiceReference.CobraFieldType.PhoneCosts:
                    case cobraMobileServiceReference.CobraFieldType.Worktime:
                    case cobraMobileServiceReference.CobraFieldType.WorkCosts:
                    case cobraMobileServiceReference.CobraFieldType.FixCosts:
                    case cobraMobileServiceReference.CobraFieldType.TimeBegin:
                    case cobraMobileServiceReference.CobraFieldType.TimeEnd:
                    case cobraMobileServiceReference.CobraFieldType.AlarmTimeSpan:
                    case cobraMobileServiceReference.CobraFieldType.SequenceBegin:
                    case cobraMobileServiceReference.CobraFieldType.SequenceEnd:
                    case cobraMobileServiceReference.CobraFieldType.AlarmTime:
                    case cobraMobileServiceReference.CobraFieldType.Counter:
                    case cobraMobileServiceReference.CobraFieldType.Calculate:
                    case cobraMobileServiceReference.CobraFieldType.Sequence:
                        col.CellStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Right;
                        break;
                    case cobraMobileServiceReference.CobraFieldType.YesNo:
                        if (string.Compare(column.LogicalName, "INCLUDE_IN_FORECAST", StringComparison.InvariantCultureIgnoreCase) != 0) {
                            // INCLUDE_IN_FORECAST is a CheckBox column but we want to display a string
                            col.ColumnType = MVCxGridViewColumnType.CheckBox;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Adapts a column's format mask for grid display; a null or empty mask is returned
        /// unchanged, whatever the field type.
        /// </summary>
        private static string SwitchFormatMask(cobraMobileServiceReference.CobraFieldType fieldType, string formatMask) {
            if (String.IsNullOrEmpty(formatMask)) {
                return formatMask;
            }
            // Phone, e-mail and web link columns always drop their mask. For Number and FixCosts,
            // "d" or "D" becomes "N0", so the value shows as a whole number with group separators.
            // For example, Number with "d" returns "N0", Currency with "d" returns "d" unchanged,
            // and Phone with any mask returns an empty string.
            switch (fieldType) {
                case cobraMobileServiceReference.CobraFieldType.Phone:
                case cobraMobileServiceReference.CobraFieldType.DirectPhone:
                case cobraMobileServiceReference.CobraFieldType.PrivatePhone:
                case cobraMobileServiceReference.CobraFieldType.MobilePhone:
                case cobraMobileServiceReference.CobraFieldType.EMail:
                case cobraMobileServiceReference.CobraFieldType.Internet:
                    // reset format mask for hyperlinks
                    return string.Empty;
                case cobraMobileServiceReference.CobraFieldType.Number:
                case cobraMobileServiceReference.CobraFieldType.FixCosts:
                    if (formatMask == "D" || formatMask == "d") {
                        // Integer formats
                        return "N0";
                    }
                    break;
            }
            return formatMask;
        }
    }
}
