/*
 * Tests document download and image upload, download and delete over HTTP, for a numeric record id
 * and a Guid record id, and an upload after the CRM server process has stopped. Uploads are posted
 * as multipart forms shaped like those of the image field, and downloads are compared byte for
 * byte or checked for a BMP placeholder.
 */
using System;
using System.Net.Http;
using System.Text;
using Xunit;

namespace MobileCRMWebEdition.Tests
{
    /// <summary>
    /// Documents and images.
    /// </summary>
    public class FileJobTests
    {
        /// <summary>
        /// Base64 output can contain '+', '/' and '=', which have meaning in a query string, so the
        /// text is escaped after encoding.
        /// </summary>
        private static string Base64(string text)
        {
            return Uri.EscapeDataString(Convert.ToBase64String(Encoding.UTF8.GetBytes(text)));
        }

        [Fact]
        public void Document_DownloadsWithItsNameAndType()
        {
            using (var site = new Site())
            {
                site.SignIn("anna", "anna123");
                // Both the document identifier and the file name travel Base64 encoded in the
                // query string.
                var answer = site.Get("/Form/DownloadDocumentItem?docIdentifier=" + Base64("DOC:ADDRESSES/1/Preisliste") + "&fileName=" + Base64("Preisliste.txt"));

                Assert.Equal("text/plain", answer.Content.Headers.ContentType.MediaType);
                Assert.Equal("Preisliste.txt", answer.Content.Headers.ContentDisposition.FileName);
                Assert.StartsWith("Preisliste 2026", Site.Text(answer));
            }
        }

        [Fact]
        public void Image_UploadedComesBackAndAfterDeleteThePlaceholderComes()
        {
            using (var site = new Site())
            {
                site.SignIn("anna", "anna123");
                Upload(site, "2");

                // The full-size download must return exactly the bytes that were uploaded.
                Assert.Equal(Image, Bytes(site.Get("/Form/DownloadImageFull?tableName=ADDRESSES&recordId=2&ticks=1")));

                site.Post("/Form/DeleteImage", new System.Collections.Generic.Dictionary<string, string> { { "tableName", "ADDRESSES" }, { "recordId", "2" } });
                var form = Site.Text(site.Get("/Form/Index?tableName=ADDRESSES&id=2"));
                // After the delete, the preview URL is taken from the form page itself rather than
                // built here.
                var preview = System.Text.RegularExpressions.Regex.Match(form, "src=\"(/Form/DownloadImagePreview[^\"]*)\"").Groups[1].Value;
                var placeholder = Bytes(site.Get(preview));
                // "BM" is the BMP signature; the int at offset 18 of a BMP header is the width, so
                // the placeholder must be a 128-pixel-wide bitmap.
                Assert.Equal("BM", Encoding.ASCII.GetString(placeholder, 0, 2));
                Assert.Equal(128, BitConverter.ToInt32(placeholder, 18));
            }
        }

        [Fact]
        public void Image_OfARecordWithAGuidId_IsStoredAndDeletedUnderThatId()
        {
            using (var site = new Site())
            {
                site.SignIn("anna", "anna123");
                // A Guid id checks that a record id that is not a number passes through upload,
                // download and delete unchanged.
                var id = "3f2504e0-4f89-11d3-9a0c-0305e82c3301";
                Upload(site, id);

                Assert.Equal(Image, Bytes(site.Get("/Form/DownloadImageFull?tableName=ADDRESSES&recordId=" + id + "&ticks=1")));
                var delete = site.Post("/Form/DeleteImage", new System.Collections.Generic.Dictionary<string, string> { { "tableName", "ADDRESSES" }, { "recordId", id } });
                Assert.Equal(System.Net.HttpStatusCode.OK, delete.StatusCode);
                // Once deleted, the full download gives a BMP placeholder instead of the uploaded
                // bytes.
                Assert.Equal("BM", Encoding.ASCII.GetString(Bytes(site.Get("/Form/DownloadImageFull?tableName=ADDRESSES&recordId=" + id + "&ticks=2")), 0, 2));
            }
        }

        [Fact]
        public void Image_UploadToAServerThatIsGone_Fails()
        {
            // A separate server process is started so that it can be stopped halfway through the
            // test.
            var server = new CrmServerProcess("20.1.1100.0");
            server.Use(() =>
            {
                using (var site = new Site())
                {
                    site.SignIn("anna", "anna123");
                    // The server stops after sign-in, so the upload must end in a 500 instead of
                    // succeeding.
                    server.Dispose();

                    Assert.Equal(System.Net.HttpStatusCode.InternalServerError, Upload(site, "2").StatusCode);
                }
            });
        }

        /// <summary>
        /// Eight fixed bytes; the image tests compare downloads with them byte for byte.
        /// </summary>
        private static readonly byte[] Image = { 0x89, 0x50, 0x4E, 0x47, 1, 2, 3, 4 };

        /// <summary>Posts the image as the image of an ADDRESSES record, the way the image field does.</summary>
        private static HttpResponseMessage Upload(Site site, string recordId)
        {
            var upload = new MultipartFormDataContent();
            // DevExpressEditorsBinder only hands over posted files whose form key equals the
            // parameter name and whose length is above zero, so the part name "files2" must match
            // the upload action's parameter.
            upload.Add(new ByteArrayContent(Image), "files2", "photo.png");
            upload.Add(new StringContent("ADDRESSES"), "tableName");
            upload.Add(new StringContent(recordId), "recordId");
            return site.Send(new HttpRequestMessage(HttpMethod.Post, "/Form/UploadImage") { Content = upload });
        }

        private static byte[] Bytes(HttpResponseMessage answer)
        {
            // Blocks on the async read; the tests call this from synchronous code.
            return answer.Content.ReadAsByteArrayAsync().Result;
        }
    }
}
