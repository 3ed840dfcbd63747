/*
 * Keeps the signed-in user's server connection state in the ASP.NET session and reads it back for
 * the rest of the web app. Login calls ConnectAsync, and on success it signs in a cookie identity
 * and stores the server's results under fixed session keys. The accessors read those same keys, so
 * they return null or empty defaults before a successful Login and after Logout has removed them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Web;
using Microsoft.Owin;
using Microsoft.Owin.Security;
using System.Security.Claims;
using MobileCRMWebEdition.cobraMobileServiceReference;
using MobileCRMWebEdition.Models;


namespace MobileCRMWebEdition.App_Code.Manager
{
    public class AccountManager
    {
        #region Authentications, Clients and session bases informations

        /// <summary>
        /// Returns null when no login has stored data in this session.
        /// </summary>
        internal static AuthenticationData AuthenticationData()
        {
            return (System.Web.HttpContext.Current.Session["AUTH_DATA"] as AuthenticationData);
        }

        /// <summary>
        /// Uses the same session key as AuthenticationData, so it is true only between a successful
        /// Login and Logout.
        /// </summary>
        internal static bool IsClientAuthenticated()
        {
            return (System.Web.HttpContext.Current.Session["AUTH_DATA"] as AuthenticationData) != null;
        }

        /// <summary>
        /// Falls back to a new default settings object, so callers never get null, even before
        /// login.
        /// </summary>
        public static PersonalDataSettings GetPersonalDataSettings()
        {
            return (System.Web.HttpContext.Current.Session["PERSONAL_DATASETTINGS"] as PersonalDataSettings) ?? new PersonalDataSettings();
        }

        internal static MobileProfile CurrentProfile()
        {
            return (System.Web.HttpContext.Current.Session["CURRENT_PROFILE"] as MobileProfile);
        }

        /// <summary>
        /// TryParse leaves version null when the stored string is missing or malformed, so callers
        /// must handle a null result.
        /// </summary>
        public static Version ServerVersion()
        {
            Version version;
            Version.TryParse(System.Web.HttpContext.Current.Session["SERVER_VERSIONNUMBER"] as string, out version); 
            return version;
        }

        /// <summary>
        /// Matches TableName exactly and returns an empty list, never null, when there is no
        /// profile or no matching table.
        /// </summary>
        public static List<ColumnInfo> GetColumnInfos(string tableName)
        {
            MobileProfile currentProfile = CurrentProfile();

            if (currentProfile != null)
            {
                var listConfiguration = currentProfile.ListConfigurations.FirstOrDefault(lc => lc.TableName == tableName);

                if (listConfiguration != null)
                {
                    // ToList returns a new list, so a caller that adds or removes entries does not
                    // change the profile's collection.
                    return listConfiguration.Columns.ToList();
                }
            }

            return new List<ColumnInfo>();
        }

        /// <summary>
        /// Matches Caption exactly and takes the first entry point when captions repeat; returns
        /// null when there is no profile or no match.
        /// </summary>
        internal static EntryPoint GetEntryPoint(string name)
        {
            MobileProfile currentProfile = CurrentProfile();

            if (currentProfile != null)
            {
                return currentProfile.EntryPoints.FirstOrDefault(e => e.Caption == name);
            }

            return null;
        }

        internal static EntryPoint GetEntryPoint(Guid id)
        {
            MobileProfile currentProfile = CurrentProfile();

            if (currentProfile != null)
            {
                return currentProfile.EntryPoints.FirstOrDefault(e => e.Id == id);
            }

            return null;
        }

        #endregion


        #region Login & Logoff
        /// <summary>
        /// Returns Success after sign-in, the server's error code when it refuses the login, or
        /// ServerUnavailable when the endpoint is unreachable; any other exception propagates.
        /// </summary>
        internal static async Task<LoginReturn> Login(LoginViewModel model)
        {
            LoginReturn loginResult = LoginReturn.Success;

            // The endpoint is resolved from the display name the user picked, and the client is
            // disposed once the call finishes.
            using (CobraMobileCRMServiceClient client = ServerEndpointManager.GetCobraClient(ServerEndpointManager.GetServerEndpointFromName(model.ServerDisplayName), false))
            {
                ClientInfo clientInfo = new ClientInfo()
                {
                    ClientType = MobileClientType.Web,
                    DeviceID = model.DeviceId,
                    DeviceName = model.DeviceName,
                    ClientVersionInfo = "WebEdition_" + new LoginInfoViewModel().ClientVersion
                };

                try
                {
                    ConnectResult connectResult = await client.ConnectAsync(model.UserName, model.Password, clientInfo);

                    // ConnectionError is cast as a number, so 0 means success and 2 maps to
                    // NoLicence.
                    if ((LoginReturn)connectResult.ConnectionError == LoginReturn.Success)
                    {
                        var identity = new System.Security.Claims.ClaimsIdentity(
                            new List<Claim>
                            {
                                new Claim(ClaimTypes.Name, model.UserName),
                                new Claim(ClaimTypes.NameIdentifier, model.UserName)
                            },
                            "ApplicationCookie");

                        // The authentication type "ApplicationCookie" must match the scheme that
                        // Logout signs out of.
                        HttpContext.Current.Request.GetOwinContext().Authentication.SignIn(identity);

                        System.Web.HttpContext.Current.Session["AUTH_DATA"] = connectResult.AuthenticationData;
                        System.Web.HttpContext.Current.Session["CURRENT_SERVER"] = model.ServerDisplayName;
                        // Only the first profile the server returns becomes current, and First
                        // needs at least one.
                        System.Web.HttpContext.Current.Session["CURRENT_PROFILE"] = connectResult.Profiles.First();
                        System.Web.HttpContext.Current.Session["SERVER_VERSIONNUMBER"] = connectResult.SystemInformation.ServerVersionNumber;
                        System.Web.HttpContext.Current.Session["SERVER_MAPSEARCHTEMPLATE"] = connectResult.SystemInformation.MapSearchTemplate;
                        System.Web.HttpContext.Current.Session["PERSONAL_DATASETTINGS"] = connectResult.DatabaseInformation.PersonalDataSettings;

                        // A fresh SelectionListManager and the removal of cached lists keep a
                        // previous login's lists from being reused in this session.
                        System.Web.HttpContext.Current.Session["SELECTIONLISTMANAGER"] = new SelectionListManager();
                        System.Web.HttpContext.Current.Session.Remove("SELECTION_LISTS");
                    }
                    else
                    {
                        loginResult = (LoginReturn)connectResult.ConnectionError;
                    }
                }
                catch (EndpointNotFoundException)
                {
                    loginResult = LoginReturn.ServerUnavailable;
                }
            }

            return loginResult;
        }

        internal static void Logout()
        {
            // With no current HttpContext there is no session or OWIN context to clear.
            if (System.Web.HttpContext.Current != null)
            {
                System.Web.HttpContext.Current.Session.Remove("AUTH_DATA");
                System.Web.HttpContext.Current.Session.Remove("CURRENT_SERVER");
                System.Web.HttpContext.Current.Session.Remove("CURRENT_PROFILE");
                System.Web.HttpContext.Current.Session.Remove("SERVER_VERSIONNUMBER");
                System.Web.HttpContext.Current.Session.Remove("SELECTIONLISTMANAGER");
                System.Web.HttpContext.Current.Session.Remove("SELECTION_LISTS");
                System.Web.HttpContext.Current.Session.Remove("PERSONAL_DATASETTINGS");
                System.Web.HttpContext.Current.Session.Remove("KEYWORDS");

                // Signs out of the cookie scheme that Login uses and the two external schemes in
                // one call.
                HttpContext.Current.GetOwinContext().Authentication.SignOut(
                    "ApplicationCookie",
                    "ExternalCookie",
                    "ExternalBearer");
            }
        }
        #endregion
    }
}
