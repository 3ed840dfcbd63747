/*
 * A menu node exposed through IHierarchyData so that hierarchical controls can walk it. Children
 * live in ChildItems, GetParent always returns null, and Path is the navigation URL.
 */
using System.Collections.Generic;
using System.Web.UI;

namespace MobileCRMWebEdition.Models
{
	public class MenuItem : IHierarchyData
	{
		public string Text { get; set; }
		public string ItemImageUrl { get; set; }
		public string NavigateUrl { get; set; }
		public List<MenuItem> ChildItems { get; set; }
		public bool IsActive { get; set; }
		public MenuItem()
		{
			ChildItems = new List<MenuItem>();
		}

		public IHierarchicalEnumerable GetChildren()
		{
			// Each call builds a new collection from ChildItems, so every HasChildren read builds
			// one as well.
			var menuItemCollection = new MenuItemCollection();
			menuItemCollection.AddRange(ChildItems);
			return menuItemCollection;
		}

		public IHierarchyData GetParent()
		{
			return null;
		}

		public bool HasChildren
		{
			get
			{
				var children = GetChildren() as MenuItemCollection;
				return children != null && children.Count > 0;
			}
		}

		public object Item
		{
			get { return this; }
		}

		public string Path
		{
			get { return NavigateUrl; }
		}

		public string Type
		{
			get { return GetType().ToString(); }
		}
	}
}
