// Stand-in for the CRM server: documents (their bytes come from CrmData.xml) and record images
// (kept in memory per table and record; an empty upload removes the image).
using System.IO;
using System.ServiceModel;
using MobileCRMWebEdition.cobraMobileServiceReference;

namespace CrmServer
{
    public partial class CrmService
    {
        public Stream DownloadDocument(string documentIdentifier, AuthenticationData authenticationData)
        {
            byte[] content;
            if (!data.Documents.TryGetValue(documentIdentifier, out content))
            {
                throw new FaultException("Document " + documentIdentifier + " not found.");
            }
            return new MemoryStream(content);
        }

        public Stream DownloadImage(ImageInfo imageInfo, AuthenticationData authenticationData)
        {
            byte[] image;
            if (!data.Images.TryGetValue(ImageKey(imageInfo), out image))
            {
                throw new FaultException("No image for " + ImageKey(imageInfo) + ".");
            }
            return new MemoryStream(image);
        }

        public UploadImageResponse UploadImage(ImageUploadRequest request)
        {
            var image = new MemoryStream();
            request.ImageStream.CopyTo(image);
            if (image.Length == 0)
            {
                data.Images.Remove(ImageKey(request.ImageInfo));
            }
            else
            {
                data.Images[ImageKey(request.ImageInfo)] = image.ToArray();
            }
            return new UploadImageResponse();
        }

        private static string ImageKey(ImageInfo imageInfo)
        {
            return imageInfo.TableName + "/" + (imageInfo.RecordId != 0 ? imageInfo.RecordId.ToString() : imageInfo.RecordGuid.ToString());
        }
    }
}
