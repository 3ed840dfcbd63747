/*
 * Tests keywords over HTTP: ticking and unticking an address's keywords against servers of
 * different versions, carrying ticks into the keyword-set view, the tree and table views of the
 * keyword page, and searching addresses by keywords with AND and OR. The versioned tests start
 * their own CrmServerProcess and run the site inside its Use call; the others use the default
 * server. Form data is often scraped from the returned HTML with regular expressions and posted
 * back.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace MobileCRMWebEdition.Tests
{
    /// <summary>
    /// Keywords of an address and keyword search, over HTTP against the stand-in CRM server.
    /// </summary>
    public class KeywordJobTests
    {
        /// <summary>
        /// group is the heading the saved keywords must appear under: "Branche" on the newer
        /// server, and on the older one the first letter of Einzelhandel.
        /// </summary>
        [Theory]
        [InlineData("20.1.1100.0", "Branche")]
        // Before 18 build 1005: one call per keyword, and the keywords grouped by first letter.
        [InlineData("18.0.1004.0", "E")]
        public void Save_TickingAndUntickingChangesTheAssignment(string version, string group)
        {
            using (var server = new CrmServerProcess(version))
            {
                server.Use(() =>
                {
                    using (var site = new Site())
                    {
                        site.SignIn("anna", "anna123");
                        // Posting prop=ShowTree and val=true with the control request also stores
                        // that choice in the cobra_kwShowTree cookie.
                        var control = site.Post("/Keyword/GetKeywordControl", new Dictionary<string, string> { { "AddressId", "5" }, { "KeywordAction", "GetAddressKeywordsTable" }, { "prop", "ShowTree" }, { "val", "true" } });
                        Assert.Equal("True", site.Cookie("cobra_kwShowTree"));
                        Assert.Contains("<div id=\"kwContent\">", Site.Text(control));

                        // SelectedKeywords is the full comma-separated set of ticked ids, so
                        // saving "12,23" and then "23" removes 12.
                        site.Post("/Keyword/Save", new Dictionary<string, string> { { "AddressId", "5" }, { "SelectedKeywords", "12,23" } });
                        var keywords = Site.Text(site.Get("/Keyword/ManageKeyword/5"));
                        Assert.Contains("<span>" + group + "</span>", keywords);
                        Assert.Contains("<span>Einzelhandel</span>", keywords);
                        Assert.Contains("<span>Seminar</span>", keywords);

                        site.Post("/Keyword/Save", new Dictionary<string, string> { { "AddressId", "5" }, { "SelectedKeywords", "23" } });
                        keywords = Site.Text(site.Get("/Keyword/ManageKeyword/5"));
                        Assert.DoesNotContain("Einzelhandel", keywords);
                        Assert.Contains("<span>Seminar</span>", keywords);

                        // An empty entry in the posted list is skipped; the other ticks are saved.
                        site.Post("/Keyword/Save", new Dictionary<string, string> { { "AddressId", "5" }, { "SelectedKeywords", "12,,23" } });
                        keywords = Site.Text(site.Get("/Keyword/ManageKeyword/5"));
                        Assert.Contains("<span>Einzelhandel</span>", keywords);
                        Assert.Contains("<span>Seminar</span>", keywords);
                    }
                });
            }
        }

        [Fact]
        public void SwitchKeywordSetView_CarriesTheTicksAndTicksASetWhoseKeywordsAreAllTicked()
        {
            using (var site = new Site())
            {
                site.SignIn("anna", "anna123");
                var popup = Site.Text(site.Post("/Keyword/AssignKeywordPopup", new Dictionary<string, string> { { "AddressId", "5" }, { "ShowTree", "True" } }));
                // Hidden fields are collected by name, keeping the first value when a name
                // repeats, so the popup's own state is posted back.
                var form = Regex.Matches(popup, "name=\"([^\"]+)\" type=\"hidden\" value=\"([^\"]*)\"").Cast<Match>().GroupBy(m => m.Groups[1].Value).ToDictionary(g => g.Key, g => g.First().Groups[2].Value);
                // Only the tick boxes of keywords 22 and 23 are set to true in the posted form.
                foreach (Match box in Regex.Matches(popup, "name=\"(Items\\[\\d+\\].IsSelected)\" value=\"true\" data-id=\"(22|23)\""))
                {
                    form[box.Groups[1].Value] = "true";
                }
                // Asks the same action for the set view instead of the keyword view.
                form["showKeywordSets"] = "true";

                var sets = Site.Text(site.Post("/Keyword/SwitchKeywordSetView", form));

                // Set 2 is ticked because all its keywords are ticked; set 1 has onchange right
                // after its type and no checked; keyword 22 keeps its tick in the set view.
                Assert.Matches("data-id=\"2\" data-type=\"Set\" checked[^>]*>\\s*<span>Veranstaltungen</span>", sets);
                Assert.Matches("data-id=\"1\" data-type=\"Set\"\\s+onchange[^>]*>\\s*<span>Handel komplett</span>", sets);
                Assert.Matches("data-id=\"22\" data-type=\"Keyword\" checked", sets);
            }
        }

        [Theory]
        [InlineData("20.1.1100.0", true)]
        // Before 20 the table view is not offered.
        [InlineData("17.0.1000.0", false)]
        public void Index_OpensAsATreeWithTickBoxesAndTheTableKeepsATickBoxPerKeyword(string version, bool table)
        {
            using (var server = new CrmServerProcess(version))
            {
                server.Use(() =>
                {
                    using (var site = new Site())
                    {
                        site.SignIn("anna", "anna123");
                        var page = Site.Text(site.Get("/Keyword"));
                        Assert.Contains("class=\"kwTree\"", page);
                        Assert.Matches("type=\"checkbox\"[^>]*data-id=\"22\" data-type=\"Keyword\"", page);
                        // The kwToggle call that switches ShowTree off is the only sign of the
                        // table view that is checked here.
                        Assert.Equal(table, page.Contains("kwToggle('ShowTree', 'false')"));
                        // This return ends only the action passed to Use, so the older server
                        // skips the table part.
                        if (!table)
                            return;

                        // ToDictionary throws on a repeated name, so the page must carry each
                        // matching hidden field only once.
                        var form = Regex.Matches(page, "name=\"(\\w+)\" type=\"hidden\" value=\"([^\"]*)\"").Cast<Match>().ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
                        form["SelectedKeywords"] = "22";
                        form["prop"] = "ShowTree";
                        form["val"] = "false";
                        // Each match is one table row: its data-key and its text up to </tr>, with
                        // Singleline letting "." cross line breaks.
                        var rows = Regex.Matches(Site.Text(site.Post("/Keyword/GetKeywordControl", form)), "<tr[^>]* data-key=\"(\\d+)\"(?:(?!</tr>).)*", RegexOptions.Singleline).Cast<Match>().ToList();

                        Assert.Contains(rows, r => r.Groups[1].Value == "21");
                        // Only the row of keyword 22, the one posted in SelectedKeywords, is
                        // checked, yet row 21 still has a tick box.
                        Assert.All(rows, r => Assert.Equal(r.Groups[1].Value == "22", r.Value.Contains(" checked")));
                        Assert.All(rows, r => Assert.Contains("type=\"checkbox\"", r.Value));
                    }
                });
            }
        }

        /// <summary>
        /// Searching with keywords 21 and 22: AND (mode 6) finds only the address carrying both, OR
        /// (mode 5) finds the three carrying either.
        /// </summary>
        [Theory]
        [InlineData("AND", "6", new[] { "Fischer Logistik AG" })]
        [InlineData("OR", "5", new[] { "Müller Maschinenbau GmbH", "Schneider & Co. KG", "Fischer Logistik AG" })]
        public void Search_ListsTheAddressesThatCarryTheChosenKeywords(string command, string mode, string[] addresses)
        {
            using (var site = new Site())
            {
                site.SignIn("anna", "anna123");

                var answer = site.Post("/Keyword/Search", new Dictionary<string, string> { { "SelectedKeywords", "21,22" }, { "submitCommand", command }, { "SearchDirect", "true" } });

                Assert.Equal(HttpStatusCode.Found, answer.StatusCode);
                var location = WebUtility.UrlDecode(answer.Headers.Location.OriginalString);
                // The Location is URL-decoded first, so the mode number and the keyword list
                // [21,22] can be compared as plain text.
                Assert.StartsWith("/List?mode=" + mode + "&keywords=[21,22]&previousStack=", location);
                var list = Site.Text(site.Get(answer.Headers.Location.OriginalString));
                // Each of the five known companies must appear in the list exactly when it is
                // expected.
                foreach (var company in new[] { "Müller Maschinenbau GmbH", "Schneider & Co. KG", "Fischer Logistik AG", "Weber IT-Service", "Becker Bau GmbH" })
                {
                    Assert.Equal(addresses.Contains(company), list.Contains(company));
                }
            }
        }
    }
}
