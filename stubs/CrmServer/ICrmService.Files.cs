// Stand-in for the CRM server: the file operations of its SOAP contract (documents and images),
// served on the Streamed endpoint.
using System.IO;
using System.ServiceModel;
using MobileCRMWebEdition.cobraMobileServiceReference;

namespace CrmServer
{
    public partial interface ICrmService
    {
        [OperationContract(Action = "http://tempuri.org/ICobraMobileCRMService/DownloadDocument", ReplyAction = "http://tempuri.org/ICobraMobileCRMService/DownloadDocumentResponse")]
        Stream DownloadDocument(string documentIdentifier, AuthenticationData authenticationData);

        [OperationContract(Action = "http://tempuri.org/ICobraMobileCRMService/DownloadImage", ReplyAction = "http://tempuri.org/ICobraMobileCRMService/DownloadImageResponse")]
        Stream DownloadImage(ImageInfo imageInfo, AuthenticationData authenticationData);

        [OperationContract(Action = "http://tempuri.org/ICobraMobileCRMService/UploadImage", ReplyAction = "http://tempuri.org/ICobraMobileCRMService/UploadImageResponse")]
        UploadImageResponse UploadImage(ImageUploadRequest request);
    }
}
