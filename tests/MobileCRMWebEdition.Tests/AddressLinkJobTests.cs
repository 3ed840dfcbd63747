/*
 * Signs in and checks that the address-link page of address 1 lists each linked address as a link
 * to its form, followed by the kind of link with Quelle or Ziel in brackets.
 */
using Xunit;

namespace MobileCRMWebEdition.Tests
{
    /// <summary>
    /// Address links, over HTTP against the stand-in CRM server.
    /// </summary>
    public class AddressLinkJobTests
    {
        [Fact]
        public void Index_ListsTheLinkedAddressesWithSourceAndDestinationCaptions()
        {
            using (var site = new Site())
            {
                site.SignIn("anna", "anna123");

                var page = Site.Text(site.Get("/AddressLinkList/Index/1"));

                Assert.Contains("<h1>Adressverknüpfungen</h1>", page);
                // [^<]+ accepts any caption; the patterns pin the record ids 2 and 3 and the
                // caption of each link kind.
                Assert.Matches("<a href=\"/Form/Index/2\\?tableName=ADDRESSES\">[^<]+</a> <span>Lieferant \\(Quelle\\)</span>", page);
                Assert.Matches("<a href=\"/Form/Index/3\\?tableName=ADDRESSES\">[^<]+</a> <span>Tochterfirma \\(Ziel\\)</span>", page);
            }
        }
    }
}
