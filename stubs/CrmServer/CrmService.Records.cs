// Stand-in for the CRM server: GetData for FilterCriteriaItem. Picks the table (by name or entry
// point), narrows its records to one record, the children of a parent record or the records a
// jump target leads to, applies the filter operands and the quick search, counts, pages and
// answers each record as the table's item type (columns in Table mode, caption otherwise).
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using MobileCRMWebEdition.cobraMobileServiceReference;

namespace CrmServer
{
    public partial class CrmService
    {
        private DataPage GetRecords(FilterCriteriaItem filter, CrmUser user)
        {
            var tableName = filter.TableName;
            if (filter.EntryPointId != null)
            {
                var entryPoint = user.Profile.EntryPoints.FirstOrDefault(e => e.Id == filter.EntryPointId);
                tableName = tableName ?? (entryPoint == null ? null : entryPoint.TableName);
            }
            var table = data.Table(tableName);
            if (table == null)
            {
                throw new FaultException("Unknown table: " + tableName);
            }

            var records = Related(table, filter).Where(r =>
                (filter.FilterOperands ?? new FilterOperand[0]).All(o => CrmCriteria.Matches(o.FilterCriteria, f => CrmTable.Value(r, f)))
                && QuickSearchMatches(table, r, filter.QuickSearchFilter, user)).ToList();

            return Page(records, filter, r => Answer(table, r, filter, user), table.Permission);
        }

        /// <summary>
        /// The filter's page of the items (all of them without a page size), each answered, with the
        /// count of all items.
        /// </summary>
        private static DataPage Page<T>(IEnumerable<T> items, FilterCriteriaItemBase filter, Func<T, CobraItemBase> answer, CobraTablePermission permission = CobraTablePermission.Read)
        {
            var all = items.ToList();
            var page = filter.PageSize > 0 ? all.Skip(filter.PageID * filter.PageSize).Take(filter.PageSize) : all;
            return new DataPage { CurrentPageItems = page.Select(answer).ToArray(), TotalCount = all.Count, Permission = permission };
        }

        /// <summary>
        /// The records the filter's DataItem leads to: the record itself when it is of this
        /// table, the records a jump target (FkJumpTarget, route = FK field) links it with, or
        /// its children; all records without a DataItem.
        /// </summary>
        private IEnumerable<CobraItemBase> Related(CrmTable table, FilterCriteriaItem filter)
        {
            var parent = filter.DataItem;
            if (parent == null)
            {
                return table.Records;
            }
            var parentId = Convert.ToInt32(parent.GetId());
            if (string.Equals(parent.TableName, table.Name, StringComparison.OrdinalIgnoreCase) && filter.FkJumpTarget == null)
            {
                return table.Records.Where(r => (int)r.RecordId == parentId);
            }
            if (filter.FkJumpTarget != null)
            {
                return Linked(data.Table(parent.TableName).Find(parentId), table, filter.FkJumpTarget.Route);
            }
            return table.Records.Where(r => table.ParentField != null && Equals(CrmTable.Value(r, table.ParentField), parentId));
        }

        /// <summary>
        /// The records of a table that a record reaches over a route: the record's FK field of
        /// that name names the target record, or the target records' field of that name holds
        /// the record's id.
        /// </summary>
        private static IEnumerable<CobraItemBase> Linked(CobraItemBase record, CrmTable target, string route)
        {
            if (record == null)
            {
                return Enumerable.Empty<CobraItemBase>();
            }
            if (record.Properties.Any(p => p.PropertyName == route))
            {
                var targetId = CrmTable.Value(record, route);
                return target.Records.Where(r => Equals(r.RecordId, targetId));
            }
            return target.Records.Where(r => Equals(CrmTable.Value(r, route), record.RecordId));
        }

        /// <summary>A quick search text matches when one of the list's quick search fields (else the caption) contains it.</summary>
        private static bool QuickSearchMatches(CrmTable table, CobraItemBase record, string text, CrmUser user)
        {
            if (string.IsNullOrEmpty(text))
            {
                return true;
            }
            var config = ListConfiguration(user, table.Name);
            var values = config != null && config.QuickSearchFields != null && config.QuickSearchFields.Any()
                ? config.QuickSearchFields.Select(f => CrmTable.Text(CrmTable.Value(record, f.Name)))
                : new[] { table.CaptionOf(record) };
            return values.Any(v => v.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0);
        }

        private static ListConfiguration ListConfiguration(CrmUser user, string tableName)
        {
            return (user.Profile.ListConfigurations ?? new ListConfiguration[0]).FirstOrDefault(c => string.Equals(c.TableName, tableName, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// A record as the site gets it: an item of the record's type with id, caption and the
        /// address or contact members; in Table mode Column1..Column15 hold the values of the
        /// list configuration's columns in their order.
        /// </summary>
        private CobraItemBase Answer(CrmTable table, CobraItemBase record, FilterCriteriaItem filter, CrmUser user)
        {
            var item = (CobraItemBase)Activator.CreateInstance(record.GetType());
            item.TableName = table.Name;
            item.RecordId = record.RecordId;
            item.ID = (int)record.RecordId;
            item.Caption = table.CaptionOf(record);

            var dynamicItem = item as DynamicDataItem;
            if (dynamicItem != null)
            {
                dynamicItem.Inactive = ((DynamicDataItem)record).Inactive;
                dynamicItem.PersonalDataEditingBlocked = (bool)data.PersonalDataRecord(table.Name, record.RecordId).PersonalDataEditingBlocked.PropertyValue;
            }
            var address = item as AddressItem;
            if (address != null)
            {
                var stored = (AddressItem)record;
                address.AddressType = stored.AddressType;
                address.IsSubAddress = stored.AddressType.HasFlag(AddressType.SubAddress);
                address.SubAddressCaption = stored.SubAddressCaption;
                address.FirstName = CrmTable.Text(CrmTable.Value(record, "FIRSTNAME0"));
                address.LastName = CrmTable.Text(CrmTable.Value(record, "LASTNAME0"));
            }
            var contact = item as ContactItem;
            if (contact != null)
            {
                contact.ART = CrmTable.Text(CrmTable.Value(record, "ART"));
            }

            var config = ListConfiguration(user, table.Name);
            if (filter.DisplayMode == DisplayMode.Table && item is DynamicTableItem && config != null && config.Columns != null)
            {
                for (int i = 0; i < config.Columns.Length && i < 15; i++)
                {
                    item.GetType().GetProperty("Column" + (i + 1)).SetValue(item, CrmTable.Value(record, config.Columns[i].LogicalName));
                }
            }
            AddDetails(table, record, item, filter.FilterOptions, user);
            return item;
        }

        partial void AddDetails(CrmTable table, CobraItemBase record, CobraItemBase item, FilterOptions options, CrmUser user);
    }
}
