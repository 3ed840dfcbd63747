using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;

namespace MobileCRMWebEdition.Tests
{
    /// <summary>
    /// A browser session against the site that tests/run.sh started: cookies kept, redirects not
    /// followed, so each test sees the status and Location of every answer.
    /// </summary>
    public class Site : IDisposable
    {
        public static readonly string BaseUrl = Environment.GetEnvironmentVariable("TEST_SITE") ?? "http://127.0.0.1:18180";
        public static readonly string SiteDir = Environment.GetEnvironmentVariable("TEST_SITE_DIR") ?? "../../../../site";

        public CookieContainer Cookies { get; } = new CookieContainer();
        private readonly HttpClient client;

        public Site()
        {
            client = new HttpClient(new HttpClientHandler { CookieContainer = Cookies, AllowAutoRedirect = false }) { BaseAddress = new Uri(BaseUrl) };
        }

        public HttpResponseMessage Get(string path)
        {
            return client.GetAsync(path).Result;
        }

        public HttpResponseMessage Post(string path, IDictionary<string, string> form, string referer = null)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, path) { Content = new FormUrlEncodedContent(form) };
            if (referer != null)
            {
                request.Headers.Referrer = new Uri(new Uri(BaseUrl), referer);
            }
            return client.SendAsync(request).Result;
        }

        public HttpResponseMessage Send(HttpRequestMessage request)
        {
            return client.SendAsync(request).Result;
        }

        public static string Text(HttpResponseMessage response)
        {
            return WebUtility.HtmlDecode(response.Content.ReadAsStringAsync().Result);
        }

        public string Cookie(string name)
        {
            var cookie = Cookies.GetCookies(new Uri(BaseUrl))[name];
            return cookie == null ? null : cookie.Value;
        }

        public HttpResponseMessage SignIn(string user, string password, string server = "Lokaler CRM-Server", string returnUrl = null)
        {
            Get("/Account/Login");
            return Post("/Account/Login" + (returnUrl == null ? "" : "?returnUrl=" + Uri.EscapeDataString(returnUrl)),
                new Dictionary<string, string> { { "ServerDisplayName", server }, { "UserName", user }, { "Password", password } });
        }

        public string AntiForgeryToken(string page)
        {
            return Regex.Match(Text(Get(page)), "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]*)\"").Groups[1].Value;
        }

        /// <summary>
        /// Runs an action while the deployed Database.config holds other text, then puts it back.
        /// </summary>
        public static void WithDatabaseConfig(Func<string, string> change, Action action)
        {
            var path = Path.Combine(SiteDir, "Database.config");
            var original = File.ReadAllText(path);
            File.WriteAllText(path, change(original));
            try
            {
                action();
            }
            finally
            {
                File.WriteAllText(path, original);
            }
        }

        /// <summary>The keys of the grid rows in a page, in their order.</summary>
        public static List<string> GridKeys(string html)
        {
            var keys = new List<string>();
            foreach (Match match in Regex.Matches(html, "<tr[^>]* data-key=\"([^\"]*)\""))
            {
                keys.Add(match.Groups[1].Value);
            }
            return keys;
        }

        public void Dispose()
        {
            client.Dispose();
        }
    }

    /// <summary>
    /// Another stand-in CRM server, started with the given version on a free port of 127.0.0.1;
    /// disposing stops it.
    /// </summary>
    public class CrmServerProcess : IDisposable
    {
        private readonly Process process;

        public CrmServerProcess(string version)
        {
            var listener = new System.Net.Sockets.TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var exe = Path.GetFullPath(Path.Combine(Site.SiteDir, "../../stubs/CrmServer/bin/Debug/net48/CrmServer.exe"));
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + Port + " " + version) { UseShellExecute = false, RedirectStandardOutput = true });
            // The server writes its first line once it listens.
            process.StandardOutput.ReadLine();
        }

        public int Port { get; private set; }

        /// <summary>
        /// Runs an action while the site's servers point at this one.
        /// </summary>
        public void Use(Action action)
        {
            Site.WithDatabaseConfig(config => Regex.Replace(config, "<Port>\\d+</Port>", "<Port>" + Port + "</Port>"), action);
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
            process.Dispose();
        }
    }
}
