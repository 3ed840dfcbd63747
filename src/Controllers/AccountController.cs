/*
 * Serves the sign-in page, processes submitted credentials, switches the UI culture and signs
 * users out, keeping small cookies for the last server, last user name, device id and culture. The
 * GET Login prefills its form from the server and user cookies, falling back to the first
 * configured endpoint. The POST Login adjusts credentials for demo endpoints and single sign-in,
 * then awaits AccountManager.Login. On success it saves the cookies and redirects only to local
 * URLs, and on any other outcome it redisplays the form with an error.
 */
using MobileCRMWebEdition.App_Code.BusinessObjects;
using MobileCRMWebEdition.App_Code.Manager;
using MobileCRMWebEdition.Common.Manager;
using MobileCRMWebEdition.Models;
using MobileCRMWebEdition.Properties;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;

namespace MobileCRMWebEdition.Controllers {
    /// <summary>
    /// Every action requires an authenticated user unless marked AllowAnonymous, so of the actions
    /// shown only LogOff needs a signed-in caller.
    /// </summary>
    [Authorize]
    public class AccountController : BaseController {

        [AllowAnonymous]
        public ActionResult Login(string returnUrl, string err)
        {
            ViewBag.ReturnUrl = returnUrl;
            ViewBag.ServerDisplayNames = ServerEndpointManager.GetServerEndpoints().Select(s => s.DisplayName);
            ViewBag.FocusPasswordField = "false"; // to set focus in Username or Password(only case when they are not empty)
            
            var model = new LoginViewModel();
            // The helper returns true only when both cookies gave non-empty values; with only the
            // user cookie present, the user name is kept while the else branch replaces the server
            // with the first endpoint.
            if (GetLoginCredentialsFromCookies(model)) {
                // last database from cookie
                ViewBag.SelectedServerDisplayName = model.ServerDisplayName;

                // set focus to password field
                ViewBag.FocusPasswordField = "true";
            } else {
                // first configured database
                ViewBag.SelectedServerDisplayName = ServerEndpointManager.GetServerEndpoints().First().DisplayName;

                // use the default server if cookie not set
                model.ServerDisplayName = ViewBag.SelectedServerDisplayName;
            }

            // One SignIn?
            model.SingleSignInActive = Settings.Default.SingleSignInEnabled;

            // Error message
            if (!String.IsNullOrEmpty(err))
                ModelState.AddModelError(string.Empty, err);

            // With single sign-in on and exactly one endpoint, the form is skipped and the
            // LoginProgress view renders without the model.
            if (model.SingleSignInActive && ServerEndpointManager.GetServerEndpoints().Count() == 1)
                return View("LoginProgress");

            return View(model);
        }

        // POST: /Account/Login
        [HttpPost]
        [AllowAnonymous]
        public async Task<ActionResult> Login(LoginViewModel model, FormCollection collection, string returnUrl)
        {
            ViewBag.ServerDisplayNames = ServerEndpointManager.GetServerEndpoints().Select(s => s.DisplayName);
            // If the posted form has no server field, the first configured endpoint is used, as on
            // the GET page.
            ViewBag.SelectedServerDisplayName = collection["ServerDisplayName"] ?? ServerEndpointManager.GetServerEndpoints().First().DisplayName;
            model.ServerDisplayName = ViewBag.SelectedServerDisplayName;

            // One SignIn?
            model.SingleSignInActive = Settings.Default.SingleSignInEnabled;
            model.DeviceName = Request.UserAgent;
            // Reading the device id also writes the cookie back, renewing its one-year expiry on
            // every posted login.
            model.DeviceId = GetDeviceId();

            if (ModelState.IsValid)
            {

                try
                {
                    // User credentials for DemoAccount
                    ChangeLoginCredentials(model);

                    // Credentials may already have been replaced by ChangeLoginCredentials, so the
                    // cookie saved on success holds the effective user name.
                    var loginResult = await AccountManager.Login(model);

                    // A result matching none of these cases adds no error and falls through to
                    // redisplay the form.
                    switch (loginResult)
                    {
                        case App_Code.LoginReturn.InvalidUserOrPassword:
                            ModelState.AddModelError(string.Empty, Resources.Error_LoginInvalidUserOrPassword);
                            break;
                        case App_Code.LoginReturn.NoLicence:
                            ModelState.AddModelError(string.Empty, Resources.Error_LoginNoLicence);
                            break;
                        case App_Code.LoginReturn.NoProfile:
                            ModelState.AddModelError(string.Empty, Resources.Error_LoginNoProfile);
                            break;
                        case App_Code.LoginReturn.ServerUnavailable:
                            ModelState.AddModelError(string.Empty, Resources.Error_LoginServerNotAvailable);
                            break;
                        case App_Code.LoginReturn.Success:
                            // save user names in cookie for later faster selection
                            SaveLoginCredentialsInCookies(model);

                            // The returnUrl is checked by RedirectToLocal, so an external address
                            // lands on Home/Index.
                            return RedirectToLocal(returnUrl);
                    }

                }
                catch (Exception ex)
                {
                    // The exception text is appended to the generic error and shown to the user on
                    // the redisplayed form.
                    ModelState.AddModelError(string.Empty, Resources.Error_UnknownError + ex.Message);
                }
            }

            // Reached when model validation fails, when login fails with any non-success result,
            // or after an exception.
            return View(model);
        }

        // POST: /Account/SetCulture
        [HttpPost]
        [AllowAnonymous]
        public ActionResult SetCulture(string culture)
        {
            // The requested culture is first mapped through CultureManager, so the cookie stores
            // the value it returns.
            culture = CultureManager.GetImplementedCulture(culture);

            var cookie = Request.Cookies["_culture"];
            if (cookie != null) {
                cookie.Value = culture;   // update cookie value
                cookie.Expires = DateTime.Now.AddYears(1);
            } else {
                cookie = new HttpCookie("_culture") {
                    Value = culture,
                    Expires = DateTime.Now.AddYears(1)
                };
            }
            // Added to the response in both branches, each with a year's expiry.
            Response.Cookies.Add(cookie);


            if (Request.UrlReferrer != null)
            {
                // The regex strips a lang parameter and its trailing ampersand before redirecting,
                // e.g. "/Home/Index?lang=de&x=1" becomes "/Home/Index?x=1".
                return RedirectToLocal(System.Text.RegularExpressions.Regex.Replace(Request.UrlReferrer.PathAndQuery, "lang=[^&]*&?", string.Empty));
            }else
            {
                // Without a Referer header there is no page to return to, so the request fails
                // with this exception.
                throw new InvalidOperationException("Error on set culture");
            }
            
        }

        /// <summary>
        /// Retrieves selected database and username from client and stores it in a cookie, for faster selection on next login
        /// </summary>
        /// <param name="model"></param>
        private void SaveLoginCredentialsInCookies(LoginViewModel model)
        {
            // Cookie with last database
            HttpCookie c = new HttpCookie("cobra_lastdb")
            {
                Expires = DateTime.Now.AddYears(1),
                Value = model.ServerDisplayName
            };
            // Cookie with last user
            HttpCookie u = new HttpCookie("cobra_lastuser")
            {
                Expires = DateTime.Now.AddYears(1),
                Value = model.UserName
            };
            // Removing before setting leaves one response entry per cookie name if the cookie was
            // already added during this request.
            HttpContext.Response.Cookies.Remove("cobra_lastdb");
            HttpContext.Response.SetCookie(c);
            HttpContext.Response.Cookies.Remove("cobra_lastuser");
            HttpContext.Response.SetCookie(u);
        }

        private bool GetLoginCredentialsFromCookies(LoginViewModel model)
        {
            // Missing cookies leave the model fields untouched, so whatever they held beforehand
            // still counts in the result.
            HttpCookie lastdb = HttpContext.Request.Cookies["cobra_lastdb"];
            if (lastdb != null)
            {
                model.ServerDisplayName = lastdb.Value;
            }

            HttpCookie lastuser = HttpContext.Request.Cookies["cobra_lastuser"];
            if (lastuser != null)
            {
                model.UserName = lastuser.Value;
            }

            return !(string.IsNullOrEmpty(model.ServerDisplayName) || string.IsNullOrEmpty(model.UserName));
        }

        #region DeviceId - Example of storing an ID on a client

        private string GetDeviceId()
        {
            // The fresh id is used only when no cookie exists or its value is not a valid Guid.
            Guid guid = Guid.NewGuid();  // client not known, set new id

            // restore last id from cookie
            HttpCookie c = HttpContext.Request.Cookies["cobra_deviceid"];
            if (c != null)
            {
                // A cookie value that is not a valid Guid keeps the freshly generated id.
                if (Guid.TryParse(c.Value, out var lastGuid))
                    guid = lastGuid;
            }

            string deviceId = guid.ToString();

            // save device Id in cookie
            HttpCookie cookie = new HttpCookie("cobra_deviceid")
            {
                Expires = DateTime.Now.AddYears(1),
                Value = deviceId
            };

            HttpContext.Response.Cookies.Remove("cobra_deviceid");
            HttpContext.Response.SetCookie(cookie);

            // The value returned is exactly the one written to the cookie, so request and response
            // agree on the device id.
            return cookie.Value;
        }

        #endregion

        /// <summary>
        /// Runs before the login call; the demo step comes first, so with single sign-in on and a
        /// logon identity present, the user name becomes that identity while the demo password
        /// stays.
        /// </summary>
        private void ChangeLoginCredentials(LoginViewModel model)
        {
            // An unknown server name gives null here, which skips the demo substitution.
            ServerEndpointDefinition definition = ServerEndpointManager.GetServerEndpointFromName(model.ServerDisplayName);

            // Demoaccount
            if (definition != null && definition.DemoAccount)
            {
                model.UserName = ServerEndpointDefinition.DemoUser;
                model.Password = ServerEndpointDefinition.DemoPwd;
            }

            // Single SignIn 
            if (Settings.Default.SingleSignInEnabled && Request.LogonUserIdentity != null)
            {
                // Only the user name is replaced; the password keeps whatever the form or demo
                // step supplied.
                model.UserName = Request.LogonUserIdentity.Name;
            }
        }

        // POST: /Account/LogOff
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult LogOff() {
            // The anti-forgery attribute means this runs only for a posted form carrying a valid
            // token.
            AccountManager.Logout();
            return RedirectToAction("Index", "Home");
        }

        #region Hilfsprogramme

        private ActionResult RedirectToLocal(string returnUrl) {
            // Url.IsLocalUrl rejects empty values and absolute URLs to other hosts, so both fall
            // back to Home/Index.
            if (Url.IsLocalUrl(returnUrl)) {
                return Redirect(returnUrl);
            } else {
                return RedirectToAction("Index", "Home");
            }
        }

        #endregion
    }
}
