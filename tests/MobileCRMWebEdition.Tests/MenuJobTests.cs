/*
 * Signs in and checks the menu over HTTP: the entry-point, keyword and website links on the home
 * page, which entry is marked active, and how the website page frames a URL. ActiveItem pulls the
 * link inside the active list item out of the page, so the marked entry can be compared.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace MobileCRMWebEdition.Tests
{
    /// <summary>
    /// Home and menu, websites.
    /// </summary>
    public class MenuJobTests
    {
        private const string AddressList = "/List?ep=6f1c2a10-0000-4000-8000-000000000001";

        [Fact]
        public void Menu_HoldsTheProfilesEntryPointsAndMarksTheCurrentOne()
        {
            using (var site = new Site())
            {
                site.SignIn("anna", "anna123");
                var home = Site.Text(site.Get("/Home/Index"));
                Assert.Contains("<a href=\"" + AddressList + "\"><img src=\"/Content/images/table.png\" alt=\"\" /> Adressen</a>", home);
                Assert.Contains("<img src=\"/Content/images/collection/address_book.png\" alt=\"\" /> Kontakte</a>", home);
                Assert.Contains("<a href=\"/Search?ep=6f1c2a10-0000-4000-8000-000000000003\">", home);
                Assert.Contains("<a href=\"/Keyword\">", home);
                Assert.Contains("<a href=\"/WebSite?url=www.example.org\">", home);
                // On the home page the start link is the active item; opening the address list
                // moves the mark to the Adressen entry.
                Assert.Equal("<a href=\"/\">Start</a>", ActiveItem(home));

                Assert.Contains("Adressen</a>", ActiveItem(Site.Text(site.Get(AddressList))));
            }
        }

        [Fact]
        public void WebSite_ShowsTheUrlWithASchemeAdded()
        {
            using (var site = new Site())
            {
                site.SignIn("anna", "anna123");
                var page = Site.Text(site.Get("/WebSite?url=www.example.org"));
                Assert.Contains("<iframe class=\"website\" src=\"http://www.example.org\">", page);
                Assert.Contains("Beispielseite</a>", ActiveItem(page));

                Assert.Contains("src=\"https://example.org/a\"", Site.Text(site.Get("/WebSite?url=https%3A%2F%2Fexample.org%2Fa")));
            }
        }

        private static string ActiveItem(string page)
        {
            // Singleline lets .*? cross line breaks inside the link, and the lazy match ends at
            // the first closing a tag; with no active item the group value is empty.
            return Regex.Match(page, "<li class=\"active\">\\s*(<a[^>]*>.*?</a>)", RegexOptions.Singleline).Groups[1].Value.Trim();
        }
    }
}
