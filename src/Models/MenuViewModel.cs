using System.Collections.Generic;
using System.Web.UI;

namespace MobileCRMWebEdition.Models
{
	/// <summary>
	/// Menu items as a hierarchical list for hierarchy-bound controls.
	/// </summary>
	public class MenuItemCollection : List<MenuItem>, IHierarchicalEnumerable
	{
		public IHierarchyData GetHierarchyData(object enumeratedItem)
		{
			return enumeratedItem as IHierarchyData;
		}
	}

	public class MenuViewModel : MenuItemCollection
	{
	}
}
