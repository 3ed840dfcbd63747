// Stand-in for the CRM server: a record's details and its changes. GetData's LoadDetails gives the
// properties the table's view shows (each field's definition with the record's value and the
// view item id), the Load*DataInfo options count child records, jump-target records and the
// optional data ($ADDRESSLINKS, $KEYWORDS, $OPPORTUNITY). CreateDataItem stores a new record
// (under a parent when one is given), ModifyData and ModifyData2 update or delete one (ModifyData2
// also keeps the personal data's source text). An image field's value is the record's ImageInfo.
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using MobileCRMWebEdition.cobraMobileServiceReference;

namespace CrmServer
{
    public partial class CrmService
    {
        private static readonly string[] OptionalDataNames = { "$ADDRESSLINKS", "$KEYWORDS", "$OPPORTUNITY" };

        public CobraItemBase CreateDataItem(DataItemType itemType, string tableName, CobraItemBase parent, string relationField, AuthenticationData authenticationData)
        {
            var user = UserOf(authenticationData);
            var table = data.Table(tableName);
            if (table == null || !table.Permission.HasFlag(CobraTablePermission.Create))
            {
                throw new FaultException("Cannot create a record in " + tableName);
            }
            var record = (CobraItemBase)Activator.CreateInstance(table.ItemType);
            record.TableName = table.Name;
            record.RecordId = table.NextId();
            record.Properties = new DynamicDataProperty[0];
            if (parent != null)
            {
                var parentId = Convert.ToInt32(parent.GetId());
                if (string.Equals(parent.TableName, table.Name, StringComparison.OrdinalIgnoreCase) && record is AddressItem)
                {
                    // A new address under an address is its sub-address: it takes the parent's
                    // values except the personal ones, and the parent becomes a main address.
                    var main = (AddressItem)table.Find(parentId);
                    main.AddressType |= AddressType.MainAddress;
                    ((AddressItem)record).AddressType = AddressType.SubAddress;
                    foreach (var property in main.Properties.Where(p => !table.Field(p.PropertyName).FieldMemberShipExt.HasFlag(CobraFieldMemberShipExt.PersonalDataField)))
                    {
                        table.SetValue(record, property.PropertyName, property.PropertyValue);
                    }
                }
                else
                {
                    var field = !string.IsNullOrEmpty(relationField) ? relationField : table.ParentField;
                    table.SetValue(record, field, parentId);
                }
            }
            table.Records.Add(record);
            return Answer(table, record, new FilterCriteriaItem { FilterOptions = FilterOptions.LoadDetails }, user);
        }

        public DataModificationResult ModifyData(CobraItemBase dataItem, DataModificationType modificationType, AuthenticationData authenticationData)
        {
            UserOf(authenticationData);
            var table = data.Table(dataItem.TableName);
            var record = table == null ? null : table.Find(dataItem.GetId());
            if (record == null)
            {
                throw new FaultException("No record " + dataItem.GetId() + " in " + dataItem.TableName);
            }
            if (modificationType == DataModificationType.Delete)
            {
                table.Records.Remove(record);
                return new DataModificationResult { Success = true };
            }
            if (!table.Permission.HasFlag(CobraTablePermission.Update))
            {
                throw new FaultException("No right to change " + table.Name);
            }

            var changes = (dataItem.Properties ?? new DynamicDataProperty[0])
                .Where(p => table.Field(p.PropertyName) != null && table.Field(p.PropertyName).FieldRight.HasFlag(CobraFieldPermission.Update)).ToList();
            var values = changes.ToDictionary(p => p.PropertyName, p => ConvertOrFault(table, p));
            if (modificationType != DataModificationType.UpdateIgnoreBlacklist
                && values.Any(v => table.Field(v.Key).FieldType == CobraFieldType.EMail && v.Value != null && data.MailBlacklist.ContainsKey((string)v.Value)))
            {
                return new DataModificationResult { Success = false, ModificationError = DataModificationError.Blacklisted };
            }
            foreach (var value in values)
            {
                table.SetValue(record, table.Field(value.Key).PropertyName, value.Value);
            }
            return new DataModificationResult { Success = true };
        }

        /// <summary>ModifyData with the personal-data module's source text and new-record flag.</summary>
        public DataModificationResult ModifyData2(CobraItemBase dataItem, DataModificationType modificationType, DataModificationInfo modificationInfo, AuthenticationData authenticationData)
        {
            var result = ModifyData(dataItem, modificationType, authenticationData);
            // The source text is kept in the table's field for the source of personal data.
            var table = data.Table(dataItem.TableName);
            var sourceField = table.Fields.FirstOrDefault(f => f.FieldMemberShipExt.HasFlag(CobraFieldMemberShipExt.SourceForPbd));
            if (result.Success && modificationType != DataModificationType.Delete && sourceField != null && !string.IsNullOrEmpty(modificationInfo.Source))
            {
                table.SetValue(table.Find(dataItem.GetId()), sourceField.PropertyName, modificationInfo.Source);
            }
            return result;
        }

        private static object ConvertOrFault(CrmTable table, DynamicDataProperty property)
        {
            try
            {
                return table.ConvertValue(property.PropertyName, property.PropertyValue);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                throw new FaultException("Not a value of " + property.PropertyName + ": " + property.PropertyValue);
            }
        }

        partial void AddDetails(CrmTable table, CobraItemBase record, CobraItemBase item, FilterOptions options, CrmUser user)
        {
            var view = (user.Profile.Views ?? new TableDetailView[0]).FirstOrDefault(v => string.Equals(v.TableName, table.Name, StringComparison.OrdinalIgnoreCase));
            if (options.HasFlag(FilterOptions.LoadDetails))
            {
                item.Properties = Details(table, record, view);
            }
            var dynamicItem = item as DynamicDataItem;
            if (dynamicItem == null)
            {
                return;
            }
            if (options.HasFlag(FilterOptions.LoadAdditionalDataInfo))
            {
                dynamicItem.AdditionalDataInfo = data.Tables.Where(t => string.Equals(t.ParentTable, table.Name, StringComparison.OrdinalIgnoreCase))
                    .Select(t => Info(t, null, t.Records.Count(r => Equals(CrmTable.Value(r, t.ParentField), record.RecordId)))).ToArray();
            }
            if (options.HasFlag(FilterOptions.LoadFkDataInfo))
            {
                dynamicItem.FkDataInfo = (view == null || view.JumpTargets == null ? new JumpTarget[0] : view.JumpTargets)
                    .Where(j => data.Table(j.TableName) != null)
                    .Select(j => Info(data.Table(j.TableName), j.Route, Linked(record, data.Table(j.TableName), j.Route).Count())).ToArray();
            }
            if (options.HasFlag(FilterOptions.LoadOptionalDataInfo))
            {
                var names = table.Name == "ADDRESSES" ? OptionalDataNames : new string[0];
                dynamicItem.OptionalDataInfo = names.Select(name =>
                {
                    var count = 0;
                    CountOptionalData(name, record, ref count);
                    return new DataInfo { TableName = name, Caption = name, RecordCount = count, TablePermission = CobraTablePermission.Read };
                }).ToArray();
            }
        }

        /// <summary>
        /// Hook for the parts that keep the optional data of a record (keywords, address links):
        /// sets count to the number of name's entries ($ADDRESSLINKS, $KEYWORDS, $OPPORTUNITY) of
        /// the record; without an implementation every count is 0.
        /// </summary>
        partial void CountOptionalData(string name, CobraItemBase record, ref int count);

        private static DataInfo Info(CrmTable table, string route, int count)
        {
            return new DataInfo
            {
                TableName = table.Name,
                Route = route,
                Caption = table.Caption + " (" + count + ")",
                RecordCount = count,
                TablePermission = table.Permission
            };
        }

        /// <summary>
        /// The record's properties: each field of the table with its definition (type, right,
        /// membership, selection list) and value; a field the view shows carries its view item
        /// id, a title item of the view becomes a title property. Without the table's update
        /// right every field is read only.
        /// </summary>
        private DynamicDataProperty[] Details(CrmTable table, CobraItemBase record, TableDetailView view)
        {
            var viewItems = new List<ViewItemBase>();
            if (view != null)
            {
                Collect(view.ViewItems, viewItems);
            }
            var properties = new List<DynamicDataProperty>();
            foreach (var viewItem in viewItems.OfType<TitleItem>())
            {
                properties.Add(new DynamicDataProperty { IsTitle = true, ViewItemId = viewItem.Id, PropertyName = viewItem.Id, Caption = viewItem.Caption, TableName = table.Name });
            }
            foreach (var field in table.Fields)
            {
                var viewItem = viewItems.OfType<FieldItem>().FirstOrDefault(v => v.Id == field.PropertyName);
                properties.Add(new DynamicDataProperty
                {
                    PropertyName = field.PropertyName,
                    Caption = field.Caption,
                    FieldType = field.FieldType,
                    FieldRight = table.Permission.HasFlag(CobraTablePermission.Update) || field.FieldRight == CobraFieldPermission.Hidden ? field.FieldRight : CobraFieldPermission.Read,
                    FieldMemberShip = field.FieldMemberShip,
                    FieldMemberShipExt = field.FieldMemberShipExt,
                    SelectionList = field.SelectionList,
                    FormatMask = field.FormatMask ?? "",
                    Category = field.Category,
                    TableName = field.TableName ?? table.Name,
                    ViewItemId = viewItem == null ? null : viewItem.Id,
                    PropertyValue = field.FieldType == CobraFieldType.Image
                        ? new ImageInfo { TableName = table.Name, RecordId = (int)record.RecordId }
                        : Linked(field, CrmTable.Value(record, field.PropertyName))
                });
            }
            return properties.ToArray();
        }

        /// <summary>
        /// A key field's value as the linked record (table, id and caption); other values as they are.
        /// </summary>
        private object Linked(DynamicDataProperty field, object value)
        {
            var linkedTable = field.TableName == null ? null : data.Table(field.TableName);
            var linked = linkedTable == null || !(value is int) ? null : linkedTable.Find(value);
            if (linked == null)
            {
                return value;
            }
            return new DynamicDataItem { TableName = linkedTable.Name, RecordId = linked.RecordId, ID = (int)linked.RecordId, Caption = linkedTable.CaptionOf(linked) };
        }

        private static void Collect(IEnumerable<ViewItemBase> items, List<ViewItemBase> into)
        {
            foreach (var item in items ?? new ViewItemBase[0])
            {
                into.Add(item);
                var group = item as GroupItem;
                var column = item as ColumnItem;
                Collect(group != null ? group.ChildViewItems : column != null ? column.ChildViewItems : null, into);
            }
        }
    }
}
