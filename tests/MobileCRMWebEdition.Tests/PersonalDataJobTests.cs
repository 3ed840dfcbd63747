/*
 * Checks the form endpoints for personal data on address records by posting fields as the edit
 * page would, then reading the answer or the reloaded record page. Changed builds the fields for
 * one changed property of an ADDRESSES record in edit mode, with its membership flags, so each
 * endpoint can be asked about that field. Flag pulls one checkbox input from a page so a test can
 * see whether it is checked.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Xunit;

namespace MobileCRMWebEdition.Tests
{
    /// <summary>
    /// Personal data: blocked flags, editing blocked, source of personal data, blacklist.
    /// </summary>
    public class PersonalDataJobTests
    {
        /// <summary>
        /// Properties[0] is the single changed property, and IsChanged set to true marks it as
        /// edited for the server's model binding.
        /// </summary>
        private static Dictionary<string, string> Changed(string id, string field, string membership, string value)
        {
            return new Dictionary<string, string>
            {
                { "Mode", "Edit" }, { "Record.TableName", "ADDRESSES" }, { "Record.RecordId", id },
                { "Record.Properties[0].PropertyName", field }, { "Record.Properties[0].FieldMemberShipExt", membership },
                { "Record.Properties[0].PropertyValue", value }, { "Record.Properties[0].IsChanged", "true" }
            };
        }

        private static string Flag(string page, string name)
        {
            return Regex.Match(page, "<input[^>]*name=\"" + name + "\"[^>]*>").Value;
        }

        [Fact]
        public void BlockedFlags_AreStoredWhereTheFieldRightAllows()
        {
            using (var site = new Site())
            {
                site.SignIn("anna", "anna123");
                // All four flags are posted for address 5, three of them set to true.
                site.Post("/Form/SavePbdSettings", new Dictionary<string, string>
                {
                    { "mailBlocked", "true" }, { "callBlocked", "false" }, { "letterBlocked", "true" }, { "editBlocked", "true" },
                    { "id", "5" }, { "tableName", "ADDRESSES" }
                });

                var page = Site.Text(site.Get("/Form/Index?tableName=ADDRESSES&id=5"));
                Assert.Contains("checked", Flag(page, "mailBlocked"));
                Assert.DoesNotContain("checked", Flag(page, "callBlocked"));
                Assert.Contains("checked", Flag(page, "letterBlocked"));
                // editBlocked was posted as true but is not shown checked, while mail and letter
                // are checked and call is not.
                Assert.DoesNotContain("checked", Flag(page, "editBlocked"));
            }
        }

        [Fact]
        public void EditBlockedSourceAndBlacklist_AnswerForTheChangedFields()
        {
            using (var site = new Site())
            {
                site.SignIn("anna", "anna123");
                // EditBlocked answers true only for the personal-data field of record 3; a field
                // with membership 0 on that record, or the same field on record 7, answers false.
                Assert.Equal("true", Site.Text(site.Post("/Form/EditBlocked", Changed("3", "LASTNAME0", "PersonalDataField", "Neu"))));
                Assert.Equal("false", Site.Text(site.Post("/Form/EditBlocked", Changed("3", "CITY0", "0", "Neu"))));
                Assert.Equal("false", Site.Text(site.Post("/Form/EditBlocked", Changed("7", "LASTNAME0", "PersonalDataField", "Neu"))));

                // Only a field whose membership includes the source requirement makes AskForSource
                // answer isSource true.
                Assert.Contains("\"isSource\":true", Site.Text(site.Post("/Form/AskForSource", Changed("7", "LASTNAME0", "PersonalDataField, PersonalDataFieldWithSourceRequirement", "Neu"))));
                Assert.Contains("\"isSource\":false", Site.Text(site.Post("/Form/AskForSource", Changed("7", "FIRSTNAME0", "PersonalDataField", "Neu"))));

                var save = Changed("7", "LASTNAME0", "PersonalDataField, PersonalDataFieldWithSourceRequirement", "Hoffmann-Neu");
                // sourceText goes with the save, and the reloaded page must show both the new name
                // and the source text in its textarea.
                save["sourceText"] = "Visitenkarte";
                site.Post("/Form/Save", save);
                var page = Site.Text(site.Get("/Form/Index?tableName=ADDRESSES&id=7"));
                Assert.Contains("Hoffmann-Neu", page);
                Assert.Contains(">Visitenkarte</textarea>", page);

                var blacklist = Changed("7", "EMAIL0", "PersonalDataField, BlackListField", "spam@example.com");
                // IsMailBlacklisted also takes the address in eMail; its JSON answer carries the
                // blacklist flag together with the stored notes.
                blacklist["eMail"] = "spam@example.com";
                Assert.Contains("\"blacklisted\":true,\"notes\":\"Hat der Werbung widersprochen.\"", Site.Text(site.Post("/Form/IsMailBlacklisted", blacklist)));
            }
        }
    }
}
