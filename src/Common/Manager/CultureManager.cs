namespace MobileCRMWebEdition.Common.Manager
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Threading;
    using System.Web;

    /// <summary>
    /// Chooses the culture of a request among the languages the resources are written in.
    /// </summary>
    public static class CultureManager
    {
        /// <summary>
        /// The first one is the neutral language of the resources and the fallback.
        /// </summary>
        private static readonly string[] ImplementedCultures = { "de", "en" };

        /// <summary>
        /// Returns the implemented culture with the same language as the name given, for example
        /// "en-US" gives "en"; an unknown or empty name gives the default culture.
        /// </summary>
        public static string GetImplementedCulture(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return ImplementedCultures[0];
            }

            var language = name.Split('-', ';')[0].Trim().ToLowerInvariant();
            return ImplementedCultures.Contains(language) ? language : ImplementedCultures[0];
        }

        /// <summary>
        /// Sets the thread cultures from the query value lang, else the cookie _culture, else the
        /// browser's first language.
        /// </summary>
        public static void SetCultureToRequest(HttpRequestBase request)
        {
            string name = request.QueryString["lang"];
            if (string.IsNullOrEmpty(name))
            {
                var cookie = request.Cookies["_culture"];
                if (cookie != null)
                {
                    name = cookie.Value;
                }
                else if (request.UserLanguages != null && request.UserLanguages.Length > 0)
                {
                    name = request.UserLanguages[0];
                }
            }

            var culture = CultureInfo.GetCultureInfo(GetImplementedCulture(name));
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
        }
    }
}
