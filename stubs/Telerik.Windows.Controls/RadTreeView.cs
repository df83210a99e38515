// Stand-in for Telerik's controls, which no package registry here serves.
using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]

namespace Telerik.Windows.Controls
{
    public enum SelectionMode
    {
        Single,
        Multiple
    }

    public class RadTreeView : ItemsControl
    {
        public static readonly RoutedEvent SelectedEvent = EventManager.RegisterRoutedEvent(
            "Selected", RoutingStrategy.Bubble, typeof(EventHandler<RadRoutedEventArgs>), typeof(RadTreeView));

        public static readonly RoutedEvent UnselectedEvent = EventManager.RegisterRoutedEvent(
            "Unselected", RoutingStrategy.Bubble, typeof(EventHandler<RadRoutedEventArgs>), typeof(RadTreeView));

        public event EventHandler<RadRoutedEventArgs> Selected
        {
            add => AddHandler(SelectedEvent, value);
            remove => RemoveHandler(SelectedEvent, value);
        }

        public event EventHandler<RadRoutedEventArgs> Unselected
        {
            add => AddHandler(UnselectedEvent, value);
            remove => RemoveHandler(UnselectedEvent, value);
        }

        public ObservableCollection<object> SelectedItems { get; } = new ObservableCollection<object>();

        /// <summary>
        /// SelectionMode is a plain CLR property in this stub, unlike Telerik's RadTreeView, where
        /// it is a dependency property that can be bound or styled.
        /// </summary>
        public SelectionMode SelectionMode { get; set; }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new RadTreeViewItem();
        }
    }
}
