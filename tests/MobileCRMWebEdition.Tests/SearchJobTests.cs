/*
 * Posts search forms to an address search entry point and checks the redirect to the result list,
 * the rows listed there and the values kept in the search fields. Further tests cover the
 * drop-down values served by GetList, its error answer, and the error page when no entry point is
 * given. Search fields are bound by index, each with a name, a field type and a value. A date
 * value also carries a $Type field naming its type.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace MobileCRMWebEdition.Tests
{
    /// <summary>
    /// A search entry point's fields; a search lists only the matching records and keeps the
    /// entered values; drop-down values; the search page needs an entry point.
    /// </summary>
    public class SearchJobTests
    {
        private const string AddressSearch = "/Search/Index?ep=6f1c2a10-0000-4000-8000-000000000003";

        [Fact]
        public void SearchByTextAndDate_ListsOnlyMatchingRecords_AndKeepsTheValues()
        {
            using (var site = new Site())
            {
                site.SignIn("anna", "anna123");
                // The text criterion Bau on COMPANY1 and the date on FOUNDED together must leave
                // record 5 as the only row.
                var answer = site.Post(AddressSearch, new Dictionary<string, string>
                {
                    { "SearchFields[0].Name", "COMPANY1" }, { "SearchFields[0].FieldType", "Description" }, { "SearchFields[0].SearchValue", "Bau" },
                    { "SearchFields[1].Name", "FOUNDED" }, { "SearchFields[1].FieldType", "Date" }, { "SearchFields[1].SearchValue", "1979-10-01" },
                    { "SearchFields[1].SearchValue$Type", "DateTime" }
                });
                // Search answers with a redirect rather than a page, and its Location carries
                // mode=4; following it gives the result list.
                Assert.Equal(HttpStatusCode.Redirect, answer.StatusCode);
                Assert.Contains("mode=4", answer.Headers.Location.OriginalString);

                var page = Site.Text(site.Get(answer.Headers.Location.OriginalString));
                // Row keys are read in page order, so exactly one row, key 5, must be listed.
                Assert.Equal(new[] { "5" }, Regex.Matches(page, "<tr[^>]* data-key=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value));
                // Any single-digit field index is accepted, since only the kept values are
                // checked: the text input shows Bau and the date input shows the date as entered.
                Assert.Matches("name=\"SearchFields\\[\\d\\]\\.SearchValue\" type=\"text\" value=\"Bau\"", page);
                Assert.Matches("name=\"SearchFields\\[\\d\\]\\.SearchValue\"[^>]* type=\"date\" value=\"1979-10-01\"", page);

                // A drop-down's entries come from its selection list.
                var list = site.Post("/Search/GetList", new Dictionary<string, string>
                {
                    { "SearchFields[0].Name", "CATEGORY" }, { "SearchFields[0].SelectionList", "CATEGORIES" }, { "propertyName", "CATEGORY" }
                });
                // The answer is a JSON array of the CATEGORIES entries in this order.
                Assert.Equal("[\"A-Kunde\",\"B-Kunde\",\"Interessent\"]", Site.Text(list));
            }
        }

        [Fact]
        public void GetList_EmptyListOnAFieldWithACategory_IsAnError()
        {
            using (var site = new Site())
            {
                site.SignIn("anna", "anna123");
                // The department list depends on the position, which is still empty.
                var answer = site.Post("/Search/GetList", new Dictionary<string, string>
                {
                    { "SearchFields[0].Name", "POSITION0" }, { "SearchFields[0].SelectionList", "USERLIST2" },
                    { "SearchFields[1].Name", "DEPARTMENT0" }, { "SearchFields[1].SelectionList", "$POS_LIST" }, { "SearchFields[1].Category", "PPOSITION0" },
                    { "propertyName", "DEPARTMENT0" }
                });

                // Rather than an empty array, GetList answers 400 with a JSON error text.
                Assert.Equal(HttpStatusCode.BadRequest, answer.StatusCode);
                Assert.Contains("\"error\":\"Für dieses Feld gibt es keine Werte", Site.Text(answer));
            }
        }

        [Fact]
        public void SearchWithoutEntryPoint_ShowsTheErrorPage()
        {
            using (var site = new Site())
            {
                site.SignIn("anna", "anna123");
                var answer = site.Get("/Search/Index");

                // Without ep the search page answers 500 with the error page naming the missing
                // entry point.
                Assert.Equal(HttpStatusCode.InternalServerError, answer.StatusCode);
                Assert.Contains("Es wurde kein Einstiegspunkt angegeben.", Site.Text(answer));
            }
        }
    }
}
