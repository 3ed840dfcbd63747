/*
 * Tests address search and the address list over HTTP: quick search from the home page by company,
 * last name and first name, and on the list, paging, changing the page size, which a cookie
 * remembers, and filtering by a quick-search term. Each check compares the record keys the grid
 * shows.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Xunit;

namespace MobileCRMWebEdition.Tests
{
    /// <summary>
    /// Address quick search and lists, over HTTP against the stand-in CRM server's addresses.
    /// </summary>
    public class ListJobTests
    {
        /// <summary>
        /// The list URL for addresses, identified by the ep parameter.
        /// </summary>
        private const string Addresses = "/List/Index?ep=6f1c2a10-0000-4000-8000-000000000001";
        /// <summary>
        /// Grid state posted with paging requests: six columns, RecordId as the key field and the
        /// first page of size 10.
        /// </summary>
        private const string State = "{\"columns\":[\"Column1\",\"Column2\",\"Column3\",\"Column4\",\"Column5\",\"Column6\"],\"keyFieldName\":\"RecordId\",\"pageIndex\":0,\"pageSize\":10}";

        /// <summary>
        /// Posts the three home search fields, expects a redirect to the result list, follows it
        /// and returns the keys of the listed records.
        /// </summary>
        private static List<string> Search(Site site, string company, string lastname, string firstname)
        {
            var answer = site.Post("/Home/Search", new Dictionary<string, string> { { "SearchFieldCompany", company }, { "SearchFieldLastname", lastname }, { "SearchFieldFirstname", firstname } });
            Assert.Equal(HttpStatusCode.Found, answer.StatusCode);
            return Site.GridKeys(Site.Text(site.Get(answer.Headers.Location.OriginalString)));
        }

        [Fact]
        public void QuickSearch_FromHome_ListsOnlyMatchingAddresses()
        {
            using (var site = new Site())
            {
                site.SignIn("anna", "anna123");

                // Company "Müller" matches records 1 and 29; adding last name "Schulz" narrows it
                // to 29.
                Assert.Equal(new[] { "1", "29" }, Search(site, "Müller", "", ""));
                Assert.Equal(new[] { "29" }, Search(site, "Müller", "Schulz", ""));
                Assert.Equal(new[] { "1" }, Search(site, "", "", "Hans"));
                // A last name with an apostrophe combined with the partial first name "Se" still
                // finds record 6.
                Assert.Equal(new[] { "6" }, Search(site, "", "O'Brien", "Se"));
            }
        }

        [Fact]
        public void List_PagesKeepsPageSizeAndFiltersByQuickSearch()
        {
            using (var site = new Site())
            {
                site.SignIn("anna", "anna123");
                var first = Site.Text(site.Get(Addresses));
                Assert.Contains("<h1>Adressen</h1>", first);
                Assert.Contains("<th style=\"width:30%;\">Firma</th>", first);
                // The first page holds records 1 to 10 at the default size of 10.
                Assert.Equal(Enumerable.Range(1, 10).Select(i => i.ToString()), Site.GridKeys(first));

                var paging = new Dictionary<string, string> { { "GridView", State }, { "PageIndex", "1" }, { "PageSize", "10" }, { "COBRA_LIST_URL", Addresses } };
                var next = Site.Text(site.Post("/List/GridPagingAction?tableName=ADDRESSES", paging));
                Assert.Equal(Enumerable.Range(11, 10).Select(i => i.ToString()), Site.GridKeys(next));

                // With the size raised to 25 the grid shows records 1 to 25, the first page again,
                // although PageIndex is still 1.
                paging["PageSize"] = "25";
                var resized = Site.Text(site.Post("/List/GridPagingAction?tableName=ADDRESSES", paging));
                Assert.Equal(Enumerable.Range(1, 25).Select(i => i.ToString()), Site.GridKeys(resized));
                // The new size is kept in the cobra_gridpagesize cookie, so a later plain GET of
                // the list also shows 25 rows.
                Assert.Equal("25", site.Cookie("cobra_gridpagesize"));
                Assert.Equal(25, Site.GridKeys(Site.Text(site.Get(Addresses))).Count);

                var search = site.Post(Addresses, new Dictionary<string, string> { { "QuickSearch", "bau" } });
                // A posted QuickSearch redirects to the same list URL with "&q=bau" appended, here
                // the term posted.
                Assert.Equal(Addresses + "&q=bau", search.Headers.Location.OriginalString);
                // Only these seven addresses match "bau".
                Assert.Equal(new[] { "1", "5", "10", "17", "23", "26", "29" }, Site.GridKeys(Site.Text(site.Get(search.Headers.Location.OriginalString))));
            }
        }
    }
}
