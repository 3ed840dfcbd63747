// Stand-in for the DevExpress ASP.NET MVC extensions: a file received from an upload control,
// and the model binder (registered as the default one in Global.asax) that hands the posted
// files named like an IEnumerable<UploadedFile> parameter to that parameter, or null when there
// are none.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace DevExpress.Web
{
    public class UploadedFile
    {
        public UploadedFile(HttpPostedFileBase postedFile)
        {
            using (var buffer = new MemoryStream())
            {
                postedFile.InputStream.CopyTo(buffer);
                FileBytes = buffer.ToArray();
            }
        }

        public byte[] FileBytes { get; private set; }
    }
}

namespace DevExpress.Web.Mvc
{
    public class DevExpressEditorsBinder : DefaultModelBinder
    {
        public override object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            if (bindingContext.ModelType != typeof(IEnumerable<UploadedFile>))
            {
                return base.BindModel(controllerContext, bindingContext);
            }

            var posted = controllerContext.HttpContext.Request.Files;
            var files = posted.AllKeys
                .Select((key, index) => new { key, file = posted[index] })
                .Where(f => f.key == bindingContext.ModelName && f.file.ContentLength > 0)
                .Select(f => new UploadedFile(f.file))
                .ToList();
            return files.Any() ? files : null;
        }
    }
}
