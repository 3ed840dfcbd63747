// Stand-in for the CRM server: one table of its data, from a <Table> element of CrmData.xml.
// Attributes: Name, Caption, Permission, CaptionFields (the fields whose values, joined by ", ",
// make a record's caption), ParentTable and ParentField (the field of a record that holds the id
// of the parent record it hangs under). Children: <Fields> with one DynamicDataProperty per field
// (name, caption, type, right, membership, selection list) and the records, each an AddressItem,
// ContactItem or DynamicTableItem with RecordId and its values as <Properties> (PropertyName,
// PropertyValue). Values are kept converted to their field's type.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using MobileCRMWebEdition.cobraMobileServiceReference;

namespace CrmServer
{
    public class CrmTable
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public CobraTablePermission Permission { get; set; }
        public string[] CaptionFields { get; set; }
        public string ParentTable { get; set; }
        public string ParentField { get; set; }
        /// <summary>The contract type of the table's records (that of the first record in the file).</summary>
        public Type ItemType { get; set; }
        public List<DynamicDataProperty> Fields { get; } = new List<DynamicDataProperty>();
        public List<CobraItemBase> Records { get; } = new List<CobraItemBase>();

        public static CrmTable Load(XElement element)
        {
            var table = new CrmTable
            {
                Name = (string)element.Attribute("Name"),
                Caption = (string)element.Attribute("Caption"),
                Permission = (CobraTablePermission)Enum.Parse(typeof(CobraTablePermission), (string)element.Attribute("Permission")),
                CaptionFields = ((string)element.Attribute("CaptionFields") ?? "").Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries),
                ParentTable = (string)element.Attribute("ParentTable"),
                ParentField = (string)element.Attribute("ParentField")
            };
            table.Fields.AddRange(element.Element("Fields").Elements().Select(f => (DynamicDataProperty)CrmData.Build(f)));
            foreach (var recordElement in element.Elements().Where(e => e.Name != "Fields"))
            {
                var record = (CobraItemBase)CrmData.Build(recordElement);
                record.TableName = table.Name;
                record.RecordId = int.Parse((string)record.RecordId, CultureInfo.InvariantCulture);
                foreach (var property in record.Properties)
                {
                    property.PropertyValue = table.ConvertValue(property.PropertyName, property.PropertyValue);
                }
                table.Records.Add(record);
            }
            table.ItemType = table.Records.Count > 0 ? table.Records[0].GetType() : typeof(DynamicTableItem);
            return table;
        }

        public DynamicDataProperty Field(string name)
        {
            return Fields.FirstOrDefault(f => string.Equals(f.PropertyName, name, StringComparison.OrdinalIgnoreCase));
        }

        public CobraItemBase Find(object id)
        {
            var recordId = Convert.ToInt32(id, CultureInfo.InvariantCulture);
            return Records.FirstOrDefault(r => (int)r.RecordId == recordId);
        }

        public int NextId()
        {
            return Records.Count == 0 ? 1 : Records.Max(r => (int)r.RecordId) + 1;
        }

        /// <summary>A record's value of a field, or null; "RecordId" gives the record's id.</summary>
        public static object Value(CobraItemBase record, string field)
        {
            if (string.Equals(field, "RecordId", StringComparison.OrdinalIgnoreCase))
            {
                return record.RecordId;
            }
            var property = record.Properties.FirstOrDefault(p => string.Equals(p.PropertyName, field, StringComparison.OrdinalIgnoreCase));
            return property == null ? null : property.PropertyValue;
        }

        public void SetValue(CobraItemBase record, string field, object value)
        {
            var property = record.Properties.FirstOrDefault(p => p.PropertyName == field);
            if (property == null)
            {
                property = new DynamicDataProperty { PropertyName = field };
                record.Properties = record.Properties.Concat(new[] { property }).ToArray();
            }
            property.PropertyValue = ConvertValue(field, value);
        }

        public string CaptionOf(CobraItemBase record)
        {
            return string.Join(", ", CaptionFields.Select(f => Text(Value(record, f))).Where(t => t != ""));
        }

        public static string Text(object value)
        {
            if (value is DateTime)
            {
                var date = (DateTime)value;
                return date.ToString(date.TimeOfDay == TimeSpan.Zero ? "dd.MM.yyyy" : "dd.MM.yyyy HH:mm", CultureInfo.InvariantCulture);
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture) ?? "";
        }

        /// <summary>
        /// A value as its field's type: DateTime for dates and times, int for ids and keys, decimal
        /// for numbers, bool for yes/no fields, DocumentItem for documents, else text. Empty text is null; text is read in the
        /// invariant culture first (numbers without thousands separators), then in German.
        /// </summary>
        public object ConvertValue(string fieldName, object value)
        {
            var field = Field(fieldName);
            var text = value as string;
            if (field == null || value == null || (text != null && text.Trim() == ""))
            {
                return text != null && text.Trim() == "" ? null : value;
            }
            var type = ClrType(field.FieldType);
            if (type.IsInstanceOfType(value))
            {
                return value;
            }
            if (type == typeof(string))
            {
                return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            if (text == null)
            {
                return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            }
            if (type == typeof(bool))
            {
                return text == "1" || text.Equals("true", StringComparison.OrdinalIgnoreCase) || text.Equals("on", StringComparison.OrdinalIgnoreCase);
            }
            decimal number;
            if (type == typeof(decimal) && !decimal.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return decimal.Parse(text, NumberStyles.Number, CultureInfo.GetCultureInfo("de-DE"));
            }
            try
            {
                return Convert.ChangeType(text, type, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return Convert.ChangeType(text, type, CultureInfo.GetCultureInfo("de-DE"));
            }
        }

        public static Type ClrType(CobraFieldType fieldType)
        {
            switch (fieldType)
            {
                case CobraFieldType.Date:
                case CobraFieldType.DateTime:
                case CobraFieldType.Birthday:
                case CobraFieldType.DateCreated:
                case CobraFieldType.DateModified:
                case CobraFieldType.NextPresentation:
                case CobraFieldType.SequenceBegin:
                case CobraFieldType.SequenceEnd:
                case CobraFieldType.AlarmTime:
                case CobraFieldType.ProxyTime:
                case CobraFieldType.Time:
                case CobraFieldType.TimeBegin:
                case CobraFieldType.TimeEnd:
                    return typeof(DateTime);
                case CobraFieldType.Id:
                case CobraFieldType.MainId:
                case CobraFieldType.ParentId:
                case CobraFieldType.FK:
                case CobraFieldType.ForeignKey:
                case CobraFieldType.Counter:
                    return typeof(int);
                case CobraFieldType.Number:
                case CobraFieldType.Currency:
                case CobraFieldType.FixCosts:
                case CobraFieldType.TurnOver:
                case CobraFieldType.PhoneTime:
                case CobraFieldType.PhoneCosts:
                case CobraFieldType.Worktime:
                case CobraFieldType.WorkCosts:
                    return typeof(decimal);
                case CobraFieldType.YesNo:
                case CobraFieldType.PrivateActive:
                case CobraFieldType.IsMandant:
                case CobraFieldType.IsPalm:
                case CobraFieldType.SequenceEnabled:
                case CobraFieldType.AllDayEvent:
                    return typeof(bool);
                case CobraFieldType.DocumentLink:
                case CobraFieldType.DocumentReference:
                    return typeof(DocumentItem);
                default:
                    return typeof(string);
            }
        }
    }
}
