/*
 * Wraps a List<T> for the Serializer base, starting it empty so a new instance's list is not null.
 */
using System.Collections.Generic;
using MobileCRMWebEdition.Common.Manager;

namespace MobileCRMWebEdition.App_Code.BusinessObjects
{
    public class ListSerializer<T> : Serializer<ListSerializer<T>>
    {
        public ListSerializer()
        {
            List = new List<T>();
        }

        public List<T> List
        {
            get;
            set;
        }
    }
}
