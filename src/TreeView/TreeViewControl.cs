/*
 * Extends RadTreeView to paint item backgrounds when selection changes. After the template is
 * applied, Selected and Unselected handlers are attached to its mainList part, and each handler
 * takes the item container from the event's original source. Selecting repaints every selected
 * item of that container's tree with the ListItemSelect brush, while unselecting repaints only the
 * one container with ListItemUnSelect.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace TreeViewMultiSelect.TreeView
{
    public class TreeViewControl : RadTreeView
    {
        static TreeViewControl()
        {
            // Points the default style key at this type, so a style keyed by TreeViewControl
            // supplies the template.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(TreeViewControl), new FrameworkPropertyMetadata(typeof(TreeViewControl)));
        }

        public TreeViewControl()
        {
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            var itemsControl = GetTemplateChild("mainList") as RadTreeView;
            // Without a mainList part of this type, no handlers are attached and nothing is
            // highlighted.
            if (itemsControl != null)
            {
                itemsControl.Selected += MainList_Selected;
                itemsControl.Unselected += MainList_Unselected;
            }
        }

        private void MainList_Unselected(object sender, Telerik.Windows.RadRoutedEventArgs e)
        {
            var container = e.OriginalSource as RadTreeViewItem;
            DeHighlightItem(container);
        }

        private void MainList_Selected(object sender, Telerik.Windows.RadRoutedEventArgs e)
        {
            var container = e.OriginalSource as RadTreeViewItem;
            HighlightItem(container);
        }

        /// <summary>
        /// Walks depth-first, listing each generated container before its descendants; items
        /// without a generated container are skipped along with their subtrees.
        /// </summary>
        private Collection<RadTreeViewItem> GetAllItemContainers(ItemsControl itemsControl)
        {
            var itemCollection = new Collection<RadTreeViewItem>();

            for (int i = 0; i < itemsControl.Items.Count; i++)
            {
                var item = itemsControl.ItemContainerGenerator.ContainerFromIndex(i) as RadTreeViewItem;
                if (item != null)
                {
                    itemCollection.Add(item);
                    var childItemCollection = GetAllItemContainers(item);
                    foreach (var childItem in childItemCollection)
                    {
                        itemCollection.Add(childItem);
                    }
                }
            }
            return itemCollection;
        }

        private void DeHighlightItem(RadTreeViewItem unselectedItem)
        {
            unselectedItem.Background = (System.Windows.Media.Brush)FindResource("ListItemUnSelect");
        }

        private void HighlightItem(RadTreeViewItem selectedItem)
        {
            foreach (var item in selectedItem.ParentTreeView.SelectedItems)
            {
                // Items whose container is not generated give null and keep their background.
                var rtvi = selectedItem.ParentTreeView.ItemContainerGenerator.ContainerFromItem(item) as RadTreeViewItem;
                if (rtvi == null) continue;
                rtvi.Background = (System.Windows.Media.Brush)rtvi.FindResource("ListItemSelect");
            }
        }
    }
}
