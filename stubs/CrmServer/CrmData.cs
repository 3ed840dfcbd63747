// Stand-in for the CRM server: its data, read from CrmData.xml. Users and the server settings
// are plain attributes; profiles and the rest are written as the site's data contract objects:
// an element names the type, its attributes set members, and a child element named after a
// member holds that member's object(s) or, as text, its value. Tables (see CrmTable) hold the
// records, each written as an AddressItem, ContactItem or DynamicTableItem with its Properties.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using MobileCRMWebEdition.cobraMobileServiceReference;

namespace CrmServer
{
    public class CrmUser
    {
        public string Name { get; set; }
        public string Password { get; set; }
        public MobileProfile Profile { get; set; }
    }

    public partial class CrmData
    {
        public List<CrmUser> Users { get; } = new List<CrmUser>();
        public string MapSearchTemplate { get; set; }
        public PersonalDataSettings PersonalDataSettings { get; set; }
        public List<CrmTable> Tables { get; } = new List<CrmTable>();
        /// <summary>Blacklisted e-mail addresses and their notes.</summary>
        public Dictionary<string, string> MailBlacklist { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>The table of that name, or null.</summary>
        public CrmTable Table(string name)
        {
            return Tables.FirstOrDefault(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        public static CrmData Load(string path)
        {
            var root = XElement.Load(path);
            var profiles = root.Elements("Profile").ToDictionary(p => (string)p.Attribute("Name"), p => (MobileProfile)Build(p.Elements().Single()));
            var data = new CrmData
            {
                MapSearchTemplate = (string)root.Attribute("MapSearchTemplate"),
                PersonalDataSettings = (PersonalDataSettings)Build(root.Element("PersonalDataSettings"))
            };
            foreach (var mail in root.Elements("BlacklistedMail"))
            {
                data.MailBlacklist[(string)mail.Attribute("Address")] = (string)mail.Attribute("Notes");
            }
            foreach (var table in root.Elements("Table"))
            {
                data.Tables.Add(CrmTable.Load(table));
            }
            data.LoadFiles(root);
            data.LoadPersonalData(root);
            data.LoadKeywords(root);
            data.LoadSelectionLists(root);
            foreach (var user in root.Elements("User"))
            {
                var profile = (string)user.Attribute("Profile");
                data.Users.Add(new CrmUser
                {
                    Name = (string)user.Attribute("Name"),
                    Password = (string)user.Attribute("Password"),
                    Profile = profile == null ? null : profiles[profile]
                });
            }
            return data;
        }

        /// <summary>
        /// Builds the contract object an element describes.
        /// </summary>
        public static object Build(XElement element)
        {
            var type = typeof(CobraItemBase).Assembly.GetType(typeof(CobraItemBase).Namespace + "." + element.Name.LocalName, true);
            var item = Activator.CreateInstance(type);
            foreach (var attribute in element.Attributes())
            {
                var property = Property(type, attribute.Name.LocalName);
                property.SetValue(item, Convert(attribute.Value, property.PropertyType));
            }
            foreach (var child in element.Elements())
            {
                var property = Property(type, child.Name.LocalName);
                if (property.PropertyType.IsArray)
                {
                    var items = child.Elements().Select(Build).ToArray();
                    var array = Array.CreateInstance(property.PropertyType.GetElementType(), items.Length);
                    Array.Copy(items, array, items.Length);
                    property.SetValue(item, array);
                }
                else
                {
                    property.SetValue(item, child.HasElements ? Build(child.Elements().First()) : Convert(child.Value, property.PropertyType));
                }
            }
            return item;
        }

        private static System.Reflection.PropertyInfo Property(Type type, string name)
        {
            var property = type.GetProperties().FirstOrDefault(p => p.Name == name);
            if (property == null)
            {
                throw new InvalidOperationException(type.Name + " has no member " + name);
            }
            return property;
        }

        public static object Convert(string text, Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type == typeof(string) || type == typeof(object))
            {
                return text;
            }
            if (type.IsEnum)
            {
                return Enum.Parse(type, text);
            }
            if (type == typeof(Guid))
            {
                return Guid.Parse(text);
            }
            return System.Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
        }
    }
}
