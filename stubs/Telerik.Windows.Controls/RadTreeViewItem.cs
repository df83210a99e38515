// Stand-in for Telerik's controls, which no package registry here serves.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Telerik.Windows.Controls
{
    public class RadTreeViewItem : HeaderedItemsControl
    {
        static RadTreeViewItem()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(RadTreeViewItem), new FrameworkPropertyMetadata(typeof(RadTreeViewItem)));
        }

        public RadTreeView ParentTreeView
        {
            get
            {
                var parent = ItemsControlFromItemContainer(this);
                return parent as RadTreeView ?? (parent as RadTreeViewItem)?.ParentTreeView;
            }
        }

        // A left click toggles this container's item in ParentTreeView.SelectedItems; the event is
        // raised here, so its OriginalSource is this container, and bubbles up to the tree.
        protected override void OnMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            if (e.Handled) return;
            e.Handled = true;

            var tree = ParentTreeView;
            var item = ItemsControlFromItemContainer(this).ItemContainerGenerator.ItemFromContainer(this);
            if (tree.SelectedItems.Remove(item))
            {
                RaiseEvent(new RadRoutedEventArgs { RoutedEvent = RadTreeView.UnselectedEvent });
                return;
            }

            if (tree.SelectionMode == SelectionMode.Single && tree.SelectedItems.Count > 0)
            {
                var previous = tree.SelectedItems[0];
                tree.SelectedItems.Clear();
                var container = tree.ItemContainerGenerator.ContainerFromItem(previous) as RadTreeViewItem;
                container?.RaiseEvent(new RadRoutedEventArgs { RoutedEvent = RadTreeView.UnselectedEvent });
            }

            tree.SelectedItems.Add(item);
            RaiseEvent(new RadRoutedEventArgs { RoutedEvent = RadTreeView.SelectedEvent });
        }
    }
}
