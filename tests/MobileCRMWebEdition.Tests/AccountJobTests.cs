/*
 * Tests the account pages over HTTP, with a fresh Site for each test: signing in with good and bad
 * input, signing in to an unreachable server or the demo entry, switching the language and signing
 * out. Each test checks the status code, the redirect target, the cookies it expects and German or
 * English page text. The assembly attribute below makes xUnit run every test collection of this
 * assembly one after another instead of in parallel.
 */
using System.Collections.Generic;
using System.Net;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MobileCRMWebEdition.Tests
{
    /// <summary>
    /// Sign in, language and sign out, over HTTP against the stand-in CRM server.
    /// </summary>
    public class AccountJobTests
    {
        [Fact]
        public void SignIn_WithRightPassword_RedirectsToReturnUrlAndRemembersUserAndServer()
        {
            using (var site = new Site())
            {
                // The login page offers the configured server entries, with the local server
                // preselected.
                var login = Site.Text(site.Get("/Account/Login"));
                Assert.Contains("<option selected=\"selected\">Lokaler CRM-Server</option>", login);
                Assert.Contains("<option>Demo-Datenbank (lokal)</option>", login);

                // Signing in with a returnUrl must answer 302 to exactly that URL, query string
                // included.
                var answer = site.SignIn("anna", "anna123", returnUrl: "/Home/Index?x=1");

                Assert.Equal(HttpStatusCode.Found, answer.StatusCode);
                Assert.Equal("/Home/Index?x=1", answer.Headers.Location.OriginalString);
                // The chosen server entry and the user name are kept in cookies; the device id is
                // only checked to be present, not for its value.
                Assert.Equal("Lokaler CRM-Server", site.Cookie("cobra_lastdb"));
                Assert.Equal("anna", site.Cookie("cobra_lastuser"));
                Assert.NotNull(site.Cookie("cobra_deviceid"));
                // The same Site carries the sign-in cookie, so the home page now opens instead of
                // redirecting.
                var home = Site.Text(site.Get("/Home/Index"));
                Assert.Contains("Adressen", home);
                Assert.Contains("Beispielseite", home);
            }
        }

        /// <summary>
        /// Three ways to fail: a wrong password, a user without a profile and an empty user name;
        /// each must show its own message.
        /// </summary>
        [Theory]
        [InlineData("anna", "wrong", "Benutzername oder Kennwort ist ungültig.")]
        [InlineData("otto", "otto123", "Diesem Benutzer ist kein Profil zugeordnet.")]
        [InlineData("", "anna123", "Bitte geben Sie einen Wert ein.")]
        public void SignIn_WithBadInput_ShowsItsMessage(string user, string password, string message)
        {
            using (var site = new Site())
            {
                var answer = site.SignIn(user, password);

                // A failed sign-in renders the login page again (200) rather than redirecting.
                Assert.Equal(HttpStatusCode.OK, answer.StatusCode);
                Assert.Contains(message, Site.Text(answer));
                // Home still answering 302 shows that the failed attempt left no signed-in
                // session.
                Assert.Equal(HttpStatusCode.Found, site.Get("/Home/Index").StatusCode);
            }
        }

        [Fact]
        public void SignIn_ToUnreachableServer_ShowsServerNotAvailable()
        {
            // Every <Port> in the database config is rewritten to 18999 for the duration of the
            // action, so the sign-in must report the server as not reachable.
            Site.WithDatabaseConfig(config => System.Text.RegularExpressions.Regex.Replace(config, "<Port>\\d+</Port>", "<Port>18999</Port>"), () =>
            {
                using (var site = new Site())
                {
                    Assert.Contains("Der Server ist nicht erreichbar.", Site.Text(site.SignIn("anna", "anna123")));
                }
            });
        }

        [Fact]
        public void SignIn_ToDemoEntry_UsesTheDemoCredentials()
        {
            using (var site = new Site())
            {
                // The typed user and password are not the ones that end up stored: after signing
                // in to the demo entry the user cookie holds DemoBenutzer.
                var answer = site.SignIn("someone", "anything", server: "Demo-Datenbank (lokal)");

                Assert.Equal(HttpStatusCode.Found, answer.StatusCode);
                Assert.Equal("DemoBenutzer", site.Cookie("cobra_lastuser"));
            }
        }

        [Fact]
        public void SetCulture_StoresCookieAndRedirectsBackWithoutLang()
        {
            using (var site = new Site())
            {
                // The third argument is the page the change came from;
                // "/Account/Login?lang=de&x=1" must come back as "/Account/Login?x=1", with lang
                // dropped and the other parameters kept.
                var answer = site.Post("/Account/SetCulture", new Dictionary<string, string> { { "culture", "en-US" } }, "/Account/Login?lang=de&x=1");

                Assert.Equal(HttpStatusCode.Found, answer.StatusCode);
                Assert.Equal("/Account/Login?x=1", answer.Headers.Location.OriginalString);
                // Only the language part of "en-US" is stored, so the cookie holds "en".
                Assert.Equal("en", site.Cookie("_culture"));
                // Without lang the cookie's English applies; an explicit lang=de in the query
                // still wins over the cookie.
                Assert.Contains("<h1>Sign in</h1>", Site.Text(site.Get("/Account/Login?x=1")));
                Assert.Contains("<h1>Anmeldung</h1>", Site.Text(site.Get("/Account/Login?lang=de")));
                // Changed again, the cookie the browser already has stays a lasting one.
                var again = site.Post("/Account/SetCulture", new Dictionary<string, string> { { "culture", "de-DE" } }, "/Account/Login");
                Assert.Contains("expires=", string.Join(";", again.Headers.GetValues("Set-Cookie")));
            }
        }

        [Fact]
        public void LogOff_ClearsTheSessionSoTheNextPageAsksToSignIn()
        {
            using (var site = new Site())
            {
                site.SignIn("anna", "anna123");
                // LogOff needs the anti-forgery token, which is read from a page seen while signed
                // in.
                var token = site.AntiForgeryToken("/Home/Index");

                var answer = site.Post("/Account/LogOff", new Dictionary<string, string> { { "__RequestVerificationToken", token } });

                Assert.Equal(HttpStatusCode.Found, answer.StatusCode);
                var next = site.Get("/Home/Index");
                Assert.Equal(HttpStatusCode.Found, next.StatusCode);
                // After sign-out the home page sends the user to the login page with the home
                // page's path as an encoded returnUrl.
                Assert.Equal("/Account/Login?returnUrl=%2FHome%2FIndex", next.Headers.Location.OriginalString);
            }
        }
    }
}
