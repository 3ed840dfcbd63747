// Stand-in for the DevExpress ASP.NET MVC extensions: a file received from an upload control,
// and the model binder (registered as the default one in Global.asax) that hands the posted
// files named like an IEnumerable<UploadedFile> parameter to that parameter, or null when there
// are none, and gives an `object` property the single value its editor posted (typed by the
// editor's "{Name}$Type" field, see EditorExtensions.cs) instead of a string array.
using System;
using System.Collections.Generic;
using System.Globalization;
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
            if (bindingContext.ModelType == typeof(object))
            {
                return BindEditorValue(bindingContext);
            }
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

        private static object BindEditorValue(ModelBindingContext bindingContext)
        {
            var result = bindingContext.ValueProvider.GetValue(bindingContext.ModelName);
            if (result == null)
            {
                return null;
            }
            var values = result.RawValue as string[];
            var raw = values != null ? values.FirstOrDefault() : result.RawValue;
            var value = raw as string;
            if (value == null || value.Length == 0)
            {
                return value == null ? raw : null;
            }
            var type = bindingContext.ValueProvider.GetValue(bindingContext.ModelName + "$Type");
            switch (type != null ? type.AttemptedValue : null)
            {
                case "DateTime":
                    return DateTime.ParseExact(value, new[] { "yyyy-MM-dd", "yyyy-MM-ddTHH:mm", "yyyy-MM-ddTHH:mm:ss", "HH:mm", "HH:mm:ss" }, CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault);
                case "Decimal":
                    return decimal.Parse(value, CultureInfo.InvariantCulture);
                case "Boolean":
                    return bool.Parse(value);
                default:
                    return value;
            }
        }
    }
}
