using System;
using System.Net.Http;
using System.Text;
using Xunit;

namespace MobileCRMWebEdition.Tests
{
    /// <summary>
    /// J13 documents and images.
    /// </summary>
    public class FileJobTests
    {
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
                var image = new byte[] { 0x89, 0x50, 0x4E, 0x47, 1, 2, 3, 4 };
                var upload = new MultipartFormDataContent();
                upload.Add(new ByteArrayContent(image), "files2", "photo.png");
                upload.Add(new StringContent("ADDRESSES"), "tableName");
                upload.Add(new StringContent("2"), "recordId");
                site.Send(new HttpRequestMessage(HttpMethod.Post, "/Form/UploadImage") { Content = upload });

                Assert.Equal(image, Bytes(site.Get("/Form/DownloadImageFull?tableName=ADDRESSES&recordId=2&ticks=1")));

                site.Post("/Form/DeleteImage", new System.Collections.Generic.Dictionary<string, string> { { "tableName", "ADDRESSES" }, { "recordId", "2" } });
                var form = Site.Text(site.Get("/Form/Index?tableName=ADDRESSES&id=2"));
                var preview = System.Text.RegularExpressions.Regex.Match(form, "src=\"(/Form/DownloadImagePreview[^\"]*)\"").Groups[1].Value;
                var placeholder = Bytes(site.Get(preview));
                Assert.Equal("BM", Encoding.ASCII.GetString(placeholder, 0, 2));
                Assert.Equal(128, BitConverter.ToInt32(placeholder, 18));
            }
        }

        private static byte[] Bytes(HttpResponseMessage answer)
        {
            return answer.Content.ReadAsByteArrayAsync().Result;
        }
    }
}
