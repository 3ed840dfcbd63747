/*
 * Generic XML persistence for T, usable as a base class so that a type can save and load itself.
 * All methods share one XmlSerializer built for T and swallow every exception, so a failure
 * returns null or default(T), or skips the write silently.
 */
namespace MobileCRMWebEdition.Common.Manager
{
    using System;
    using System.IO;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializable wrapper object.
    /// </summary>
    /// <typeparam name="T">Type of the object to serialize</typeparam>
    [Serializable]
    public class Serializer<T> {
        #region Properties
        /// <summary>
        /// Set only by Load, and kept out of the XML.
        /// </summary>
        [XmlIgnore]
        public string FileName { get; private set; }

        [XmlIgnore]
        public string FilePath { get; private set; }
        #endregion Properties

        /// <summary>
        /// Built once for T: each serializer built from a type mapping generates and loads its own
        /// assembly, which is never unloaded.
        /// </summary>
        private static readonly XmlSerializer CachedSerializer = new XmlSerializer(new XmlReflectionImporter().ImportTypeMapping(typeof(T)));

        #region Methods
        #region SaveToString
        /// <summary>
        /// An item that is not a T makes Serialize throw, which also yields null.
        /// </summary>
        public static string SaveToString(object item) {
            try {
                using (StringWriter writer = new StringWriter()) {
                    CachedSerializer.Serialize(writer, item);
                    return writer.ToString();
                }
            } catch (Exception) {
            }
            return null;
        }

        /// <summary>
        /// Works when the concrete class of this instance is T itself.
        /// </summary>
        public string SaveToString() {
            return SaveToString(this);
        }

        #endregion

        #region Save
        /// <summary>
        /// Creates or overwrites fileName; a failure is swallowed, so callers cannot tell whether
        /// the file was written.
        /// </summary>
        public static void Save(string fileName, object item) {
            try {
                using (TextWriter writer = new StreamWriter(fileName)) {
                    CachedSerializer.Serialize(writer, item);
                    writer.Flush();
                }
            } catch (Exception) {
            }
        }

        public void Save(string fileName) {
            Save(fileName, this);
        }
        #endregion Save

        #region Load
        /// <summary>
        /// Null or empty input and malformed XML all return default(T).
        /// </summary>
        public static T LoadFromString(string xmlString) {
            try {
                if (!string.IsNullOrEmpty(xmlString)) {
                    using (StringReader reader = new StringReader(xmlString)) {
                        return (T)CachedSerializer.Deserialize(reader);
                    }
                }
            } catch (Exception) {
            }
            return default(T);
        }

        /// <summary>
        /// A missing file returns default(T) without an attempt to read it.
        /// </summary>
        public static T Load(string fileName) {
            try {
                if (File.Exists(fileName)) {
                    using (StreamReader reader = new StreamReader(fileName)) {
                        T result = (T)CachedSerializer.Deserialize(reader);
                        reader.Close();

                        // When T derives from Serializer<T>, loading "settings.xml" sets FilePath
                        // to that path and FileName to "settings".
                        Serializer<T> wrapper = result as Serializer<T>;
                        if (wrapper != null) {
                            wrapper.FilePath = fileName;
                            wrapper.FileName = Path.GetFileNameWithoutExtension(fileName);
                        }
                        return result;
                    }
                }
            } catch (Exception) {
            }
            return default(T);
        }
        #endregion Load

        #endregion Methods
    }
}
