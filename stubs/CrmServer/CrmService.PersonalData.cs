// Stand-in for the CRM server: personal data of a record (blocked flags with their field rights),
// the e-mail blacklist and the log of data transfers.
using System;
using MobileCRMWebEdition.cobraMobileServiceReference;

namespace CrmServer
{
    public partial class CrmService
    {
        public PersonalDataRecordInfo GetPersonalDataRecordInfo(CobraItemBase dataItem, AuthenticationData authenticationData)
        {
            return data.PersonalDataRecord(dataItem.TableName, dataItem.RecordId);
        }

        public bool SetPersonalDataRecordInfo(CobraItemBase dataItem, PersonalDataRecordInfo personalDataRecordInfo, AuthenticationData authenticationData)
        {
            var stored = data.PersonalDataRecord(dataItem.TableName, dataItem.RecordId);
            return StoreFlag(stored.MailBlocked, personalDataRecordInfo.MailBlocked)
                & StoreFlag(stored.CallBlocked, personalDataRecordInfo.CallBlocked)
                & StoreFlag(stored.LetterBlocked, personalDataRecordInfo.LetterBlocked)
                & StoreFlag(stored.PersonalDataEditingBlocked, personalDataRecordInfo.PersonalDataEditingBlocked);
        }

        /// <summary>
        /// Stores a flag's new value; a flag without the update right must keep its value.
        /// </summary>
        private static bool StoreFlag(DynamicDataProperty stored, DynamicDataProperty sent)
        {
            var value = Convert.ToBoolean(sent.PropertyValue);
            if (!stored.FieldRight.HasFlag(CobraFieldPermission.Update))
            {
                return value == (bool)stored.PropertyValue;
            }
            stored.PropertyValue = value;
            return true;
        }

        public MailBlacklistInfo ValidateMailAgainstBlacklist(CobraItemBase dataItem, string mailAddress, AuthenticationData authenticationData)
        {
            string notes;
            var listed = data.MailBlacklist.TryGetValue((mailAddress ?? "").Trim(), out notes);
            return new MailBlacklistInfo { IsBlackListed = listed, Notes = notes };
        }

        public bool LogDataTransfer(CobraItemBase dataItem, DataTransferInfo transferInfo, AuthenticationData authenticationData)
        {
            data.DataTransfers.Add(string.Format("{0}/{1}: {2} ({3})", dataItem.TableName, dataItem.RecordId, transferInfo.MailAddress, transferInfo.Reason));
            Console.WriteLine("Data transfer logged: " + data.DataTransfers[data.DataTransfers.Count - 1]);
            return true;
        }
    }
}
