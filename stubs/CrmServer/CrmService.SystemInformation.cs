// Stand-in for the CRM server: system information, the server's version and map template and,
// when the filter asks for them, the selection lists of CrmData.xml (user lists, the lists that
// position-dependent fields pick by caption, CONTACTTYPES).
using MobileCRMWebEdition.cobraMobileServiceReference;

namespace CrmServer
{
    public partial class CrmService
    {
        public SystemInformation GetSystemInformation(SystemInformationFilter filter, AuthenticationData authenticationData)
        {
            return new SystemInformation
            {
                ServerVersionNumber = version,
                MapSearchTemplate = data.MapSearchTemplate,
                SelectionLists = filter != null && filter.GetSelectionLists ? data.SelectionLists.ToArray() : null
            };
        }
    }
}
