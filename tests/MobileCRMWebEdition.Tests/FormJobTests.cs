/*
 * Tests a record's form over HTTP: the read view with its groups, typed field values and a link to
 * related contacts, then switching to edit mode and saving. Saving posts each property with a
 * name, a value and an IsChanged flag, and the test checks that only properties flagged as changed
 * reach the record.
 */
using System.Collections.Generic;
using System.Net;
using Xunit;

namespace MobileCRMWebEdition.Tests
{
    /// <summary>
    /// A record's detail view with its related data; edit mode, and saving only the
    /// changed fields.
    /// </summary>
    public class FormJobTests
    {
        [Fact]
        public void RecordView_ShowsGroupsFieldsAndRelatedData()
        {
            using (var site = new Site())
            {
                site.SignIn("anna", "anna123");
                var page = Site.Text(site.Get("/Form/Index?tableName=ADDRESSES&id=2"));

                Assert.Contains("<legend>Kommunikation</legend>", page);
                Assert.Contains("value=\"anna.schneider@example.com\"", page);
                // A date field is rendered as an HTML date input in ISO form.
                Assert.Contains("type=\"date\" value=\"1978-09-30\"", page);
                // Related data links to the list filtered by the parent table and the parent id.
                Assert.Contains("href=\"/List?t=CONTACTS&pt=ADDRESSES&pid=2&mode=1", page);
            }
        }

        [Fact]
        public void EditAndSave_StoresOnlyTheChangedFields()
        {
            using (var site = new Site())
            {
                site.SignIn("anna", "anna123");
                // Posting the read mode to Edit must return the form with its hidden Mode set to
                // Edit.
                var record = new Dictionary<string, string> { { "Mode", "Read" }, { "Record.TableName", "ADDRESSES" }, { "Record.RecordId", "4" } };
                Assert.Contains("name=\"Mode\" value=\"Edit\"", Site.Text(site.Post("/Form/Edit", record)));

                record["Mode"] = "Edit";
                record["Record.Properties[0].PropertyName"] = "EMPLOYEES";
                record["Record.Properties[0].PropertyValue"] = "13";
                // The "$Type" field makes DevExpressEditorsBinder parse "13" as a decimal with the
                // invariant culture instead of passing on a string.
                record["Record.Properties[0].PropertyValue$Type"] = "Decimal";
                record["Record.Properties[0].IsChanged"] = "true";
                record["Record.Properties[1].PropertyName"] = "PHONE0";
                record["Record.Properties[1].PropertyValue"] = "0000";
                // PHONE0 carries a new value but is flagged unchanged, so "0000" must not be
                // stored.
                record["Record.Properties[1].IsChanged"] = "false";
                var saved = site.Post("/Form/Save", record);

                Assert.Equal(HttpStatusCode.OK, saved.StatusCode);
                var page = Site.Text(site.Get("/Form/Index?tableName=ADDRESSES&id=4"));
                Assert.Contains("type=\"number\" value=\"13\"", page);
                // The old phone number still showing proves that the unchanged property was
                // skipped.
                Assert.Contains("value=\"0221 998877\"", page);
            }
        }
    }
}
