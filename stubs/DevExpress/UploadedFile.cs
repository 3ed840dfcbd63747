// Stand-in for the DevExpress ASP.NET MVC extensions: a file received from an upload control,
// and a model binder that turns the posted files of a request into UploadedFile parameters.
//
// Action parameters of type UploadedFile, UploadedFile[], IEnumerable<UploadedFile>,
// ICollection<UploadedFile>, IList<UploadedFile> or List<UploadedFile> bind to the posted files
// whose form field name equals the parameter name (case-insensitive), once
// DevExpressEditorsBinder is the default binder (Global.asax Application_Start:
// ModelBinders.Binders.DefaultBinder = new DevExpressEditorsBinder();). With no such file the
// parameter is null.
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Web.Mvc;

namespace DevExpress.Web
{
    public class UploadedFile
    {
        private readonly byte[] fileBytes;

        public UploadedFile(string fileName, string contentType, byte[] fileBytes)
        {
            FileName = fileName ?? string.Empty;
            ContentType = contentType ?? string.Empty;
            this.fileBytes = fileBytes ?? new byte[0];
        }

        /// <summary>Reads the whole posted file.</summary>
        public UploadedFile(HttpPostedFileBase postedFile)
            : this(postedFile == null ? null : StripDirectory(postedFile.FileName),
                   postedFile == null ? null : postedFile.ContentType,
                   ReadAll(postedFile))
        {
        }

        /// <summary>File name without the client's directory.</summary>
        public string FileName { get; private set; }

        public string ContentType { get; private set; }

        public long ContentLength
        {
            get { return fileBytes.LongLength; }
        }

        public byte[] FileBytes
        {
            get { return fileBytes; }
        }

        /// <summary>A new read-only stream over the file's bytes.</summary>
        public Stream FileContent
        {
            get { return new MemoryStream(fileBytes, false); }
        }

        /// <summary>True when a file with a name was posted.</summary>
        public bool IsValid
        {
            get { return !string.IsNullOrEmpty(FileName); }
        }

        public void SaveAs(string fileName)
        {
            File.WriteAllBytes(fileName, fileBytes);
        }

        // Some browsers post the client's full path; either separator may appear whatever the
        // server's platform.
        private static string StripDirectory(string fileName)
        {
            if (string.IsNullOrEmpty(fileName))
            {
                return string.Empty;
            }
            int separator = fileName.LastIndexOfAny(new[] { '\\', '/' });
            return separator >= 0 ? fileName.Substring(separator + 1) : fileName;
        }

        private static byte[] ReadAll(HttpPostedFileBase postedFile)
        {
            if (postedFile == null || postedFile.InputStream == null)
            {
                return new byte[0];
            }
            using (var buffer = new MemoryStream())
            {
                Stream input = postedFile.InputStream;
                if (input.CanSeek)
                {
                    input.Position = 0;
                }
                input.CopyTo(buffer);
                return buffer.ToArray();
            }
        }
    }
}

namespace DevExpress.Web.Mvc
{
    /// <summary>
    /// The default model binder plus UploadedFile parameters (single, array, or
    /// IEnumerable/ICollection/IList/List of UploadedFile) taken from the request's posted files.
    /// </summary>
    public class DevExpressEditorsBinder : DefaultModelBinder
    {
        public override object BindModel(ControllerContext controllerContext, ModelBindingContext bindingContext)
        {
            Type modelType = bindingContext.ModelType;
            bool single = modelType == typeof(UploadedFile);
            bool array = modelType == typeof(UploadedFile[]);
            bool list = modelType == typeof(IEnumerable<UploadedFile>)
                || modelType == typeof(ICollection<UploadedFile>)
                || modelType == typeof(IList<UploadedFile>)
                || modelType == typeof(IReadOnlyCollection<UploadedFile>)
                || modelType == typeof(IReadOnlyList<UploadedFile>)
                || modelType == typeof(List<UploadedFile>);
            if (!single && !array && !list)
            {
                return base.BindModel(controllerContext, bindingContext);
            }

            List<UploadedFile> files = GetPostedFiles(controllerContext.HttpContext, bindingContext.ModelName);
            if (files.Count == 0)
            {
                return null;
            }
            if (single)
            {
                return files[0];
            }
            if (array)
            {
                return files.ToArray();
            }
            return files;
        }

        private static List<UploadedFile> GetPostedFiles(HttpContextBase httpContext, string name)
        {
            var result = new List<UploadedFile>();
            if (httpContext == null || httpContext.Request == null || string.IsNullOrEmpty(name))
            {
                return result;
            }
            HttpFileCollectionBase posted = httpContext.Request.Files;
            string[] keys = posted.AllKeys;
            for (int i = 0; i < keys.Length; i++)
            {
                if (!string.Equals(keys[i], name, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }
                HttpPostedFileBase file = posted[i];
                if (file == null || (string.IsNullOrEmpty(file.FileName) && file.ContentLength == 0))
                {
                    continue;
                }
                result.Add(new UploadedFile(file));
            }
            return result;
        }
    }
}
