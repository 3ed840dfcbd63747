/*
 * Numeric login outcomes; Login casts the connection service's error code straight onto these
 * values.
 */
using System.Web;
using MobileCRMWebEdition.cobraMobileServiceReference;
using MobileCRMWebEdition.Models;


namespace MobileCRMWebEdition.App_Code
{
    public enum LoginReturn
    {
        Success = 0,
        InvalidUserOrPassword = 1,
        NoLicence = 2,
        NoProfile = 4,
        ServerUnavailable = 1000
    }
}
