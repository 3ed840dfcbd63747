// Stand-in for the CRM server: personal data of CrmData.xml. <PersonalDataRecord> without
// TableName gives every record's flags and their field rights; one with TableName and RecordId
// gives that record's own.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using MobileCRMWebEdition.cobraMobileServiceReference;

namespace CrmServer
{
    public partial class CrmData
    {
        private readonly Dictionary<string, PersonalDataRecordInfo> personalData = new Dictionary<string, PersonalDataRecordInfo>();
        private XElement personalDataDefault;

        public List<string> DataTransfers { get; } = new List<string>();

        private void LoadPersonalData(XElement root)
        {
            foreach (var record in root.Elements("PersonalDataRecord"))
            {
                if (record.Attribute("TableName") == null)
                {
                    personalDataDefault = record.Elements().Single();
                }
                else
                {
                    personalData[(string)record.Attribute("TableName") + "/" + (string)record.Attribute("RecordId")] = BuildPersonalData(record.Elements().Single());
                }
            }
        }

        /// <summary>
        /// The personal data of a record, starting from the default for records the file does not name.
        /// </summary>
        public PersonalDataRecordInfo PersonalDataRecord(string tableName, object recordId)
        {
            var key = tableName + "/" + recordId;
            PersonalDataRecordInfo info;
            if (!personalData.TryGetValue(key, out info))
            {
                info = personalData[key] = BuildPersonalData(personalDataDefault);
            }
            return info;
        }

        private static PersonalDataRecordInfo BuildPersonalData(XElement element)
        {
            var info = (PersonalDataRecordInfo)Build(element);
            foreach (var flag in new[] { info.MailBlocked, info.CallBlocked, info.LetterBlocked, info.PersonalDataEditingBlocked })
            {
                flag.PropertyValue = bool.Parse((string)flag.PropertyValue);
            }
            return info;
        }
    }
}
