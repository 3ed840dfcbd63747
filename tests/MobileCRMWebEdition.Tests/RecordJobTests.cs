/*
 * Drives records through the form and list endpoints: creating a contact under an address, saving
 * or discarding it, deleting it, and the error answers of Save and Delete. NewContact opens the
 * create form and returns the Mode, table and RecordId fields to post back. The server hands out
 * an id there, so a discarded record can be looked for in the list afterwards. Contacts reads the
 * row keys of an address's contact list, and Change builds a one-property edit post. A successful
 * Delete sets the list's reload flag, and the first ShouldReloadList call clears it.
 */
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace MobileCRMWebEdition.Tests
{
    /// <summary>
    /// A new record under an address, saved or discarded; deleting a record and the
    /// list's reload flag; the error answers of Save and Delete.
    /// </summary>
    public class RecordJobTests
    {
        /// <summary>Opens a new contact under the address in edit mode; gives the fields that post it back.</summary>
        private static Dictionary<string, string> NewContact(Site site, int addressId)
        {
            var page = Site.Text(site.Get("/Form/Create?t=CONTACTS&pt=ADDRESSES&pid=" + addressId));
            Assert.Contains("name=\"Mode\" value=\"Create\"", page);
            Assert.Contains("value=\"CONTACTTYPES\"", page);
            // The id comes from the create form's hidden RecordId field; if that field is missing
            // the group is empty and later posts carry an empty id.
            var id = Regex.Match(page, "name=\"Record.RecordId\" value=\"(\\d+)\"").Groups[1].Value;
            return new Dictionary<string, string> { { "Mode", "Create" }, { "Record.TableName", "CONTACTS" }, { "Record.RecordId", id } };
        }

        private static List<string> Contacts(Site site, int addressId)
        {
            return Site.GridKeys(Site.Text(site.Get("/List?t=CONTACTS&pt=ADDRESSES&pid=" + addressId + "&mode=1")));
        }

        private static Dictionary<string, string> Change(string table, string id, string field, string value)
        {
            return new Dictionary<string, string>
            {
                { "Mode", "Edit" }, { "Record.TableName", table }, { "Record.RecordId", id },
                { "Record.Properties[0].PropertyName", field }, { "Record.Properties[0].PropertyValue", value }, { "Record.Properties[0].IsChanged", "true" }
            };
        }

        [Fact]
        public void Create_UnderAnAddress_SavedIsListed_DiscardedIsGone()
        {
            using (var site = new Site())
            {
                site.SignIn("anna", "anna123");
                var saved = NewContact(site, 6);
                // The property fields go into the create-mode dictionary, so Save gets the new
                // record's identity and one changed subject together.
                saved["Record.Properties[0].PropertyName"] = "SUBJECT";
                saved["Record.Properties[0].PropertyValue"] = "Rückruf zum Angebot";
                saved["Record.Properties[0].IsChanged"] = "true";
                Assert.Contains("Rückruf zum Angebot", Site.Text(site.Post("/Form/Save", saved)));
                var discarded = NewContact(site, 6);
                var discard = site.Post("/Form/DiscardChanges", discarded);

                // Discarding answers with an empty body. The list must then hold the saved id and
                // subject but not the discarded id.
                Assert.Equal("", Site.Text(discard));
                var list = Site.Text(site.Get("/List?t=CONTACTS&pt=ADDRESSES&pid=6&mode=1"));
                Assert.Contains("data-key=\"" + saved["Record.RecordId"] + "\"", list);
                Assert.Contains("Rückruf zum Angebot", list);
                Assert.DoesNotContain(discarded["Record.RecordId"], Site.GridKeys(list));
            }
        }

        [Fact]
        public void Delete_RemovesTheRecord_ListReloadsOnce()
        {
            using (var site = new Site())
            {
                site.SignIn("anna", "anna123");
                var record = NewContact(site, 7);
                // The contact is already listed after the create form alone, before any save.
                Assert.Contains(record["Record.RecordId"], Contacts(site, 7));
                record["Mode"] = "Read";

                Assert.Equal(HttpStatusCode.OK, site.Post("/Form/Delete", record).StatusCode);
                // The first call after a successful delete answers YES and the second NO, so
                // reading the flag resets it.
                Assert.Equal("YES", Site.Text(site.Post("/List/ShouldReloadList", new Dictionary<string, string>())));
                Assert.Equal("NO", Site.Text(site.Post("/List/ShouldReloadList", new Dictionary<string, string>())));
                Assert.DoesNotContain(record["Record.RecordId"], Contacts(site, 7));
            }
        }

        [Fact]
        public void Delete_OfAMissingRecord_AnswersTheDeleteError()
        {
            using (var site = new Site())
            {
                site.SignIn("anna", "anna123");
                // Record 9999 is taken as one that does not exist, and no Mode field is posted.
                var answer = site.Post("/Form/Delete", new Dictionary<string, string> { { "Record.TableName", "CONTACTS" }, { "Record.RecordId", "9999" } });

                Assert.Equal(HttpStatusCode.BadRequest, answer.StatusCode);
                Assert.Contains("Der Datensatz konnte nicht gelöscht werden.", Site.Text(answer));
                // A failed delete answers 400 with the delete error text and leaves the reload
                // flag at NO.
                Assert.Equal("NO", Site.Text(site.Post("/List/ShouldReloadList", new Dictionary<string, string>())));
            }
        }

        [Fact]
        public void Save_BlacklistedMail_Answers500_SaveIgnoreBlacklistStoresIt()
        {
            using (var site = new Site())
            {
                site.SignIn("anna", "anna123");
                var change = Change("ADDRESSES", "21", "EMAIL0", "spam@example.com");

                // Save refuses the blacklisted address with errorMsg 500 inside its answer text
                // and stores nothing, so the reloaded form lacks the value.
                Assert.Contains("\"errorMsg\":\"500\"", Site.Text(site.Post("/Form/Save", change)));
                Assert.DoesNotContain("value=\"spam@example.com\"", Site.Text(site.Get("/Form/Index?tableName=ADDRESSES&id=21")));
                // SaveIgnoreBlacklist stores the same change and answers with the page that shows
                // it.
                Assert.Contains("value=\"spam@example.com\"", Site.Text(site.Post("/Form/SaveIgnoreBlacklist", change)));

                // With personal data excluded, the personal-data field is left as it is.
                change["Record.Properties[0].PropertyValue"] = "other@example.com";
                change["Record.Properties[0].FieldMemberShipExt"] = "PersonalDataField";
                change["excludePbd"] = "true";
                Assert.Contains("value=\"spam@example.com\"", Site.Text(site.Post("/Form/SaveIgnoreBlacklist", change)));
            }
        }

        [Fact]
        public void Save_ValueTheServerCannotRead_Answers550()
        {
            using (var site = new Site())
            {
                site.SignIn("anna", "anna123");
                // EMPLOYEES gets the word viele as its value, which the server cannot read.
                var answer = Site.Text(site.Post("/Form/Save", Change("ADDRESSES", "21", "EMPLOYEES", "viele")));

                // The failure comes back as errorMsg 550 together with the save error text.
                Assert.Contains("\"errorMsg\":\"550\"", answer);
                Assert.Contains("Der Datensatz konnte nicht gespeichert werden.", answer);
            }
        }
    }
}
