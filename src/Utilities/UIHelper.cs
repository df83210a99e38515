/*
 * Searches the visual tree below an element depth-first, checking each parent before its children.
 * A null root gives no results.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media;

namespace TreeViewMultiSelect.Utilities
{
    public static class UIHelper
    {
        public static IEnumerable<T> FindVisualChildren<T>(DependencyObject depObj) where T : DependencyObject
        {
            if (depObj != null)
            {
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(depObj, i);
                    if (child != null && child is T)
                    {
                        yield return (T)child;
                    }

                    // Recursion enters every child, matching or not, so matches nested inside a
                    // match are also yielded.
                    foreach (T childOfChild in FindVisualChildren<T>(child))
                    {
                        yield return childOfChild;
                    }
                }
            }
        }

        public static T FindChild<T>(DependencyObject parent, string childName, bool contains)
            where T : DependencyObject
        {
            if (parent == null) return null;

            T foundChild = null;

            int childrenCount = VisualTreeHelper.GetChildrenCount(parent);
            for (int i = 0; i < childrenCount; i++)
            {
                var child = VisualTreeHelper.GetChild(parent, i);

                T childType = child as T;
                // Only children that are not of type T are searched deeper; a child of type T that
                // fails the name test is neither returned nor descended into.
                if (childType == null)
                {
                    foundChild = FindChild<T>(child, childName, contains);

                    if (foundChild != null) break;
                }
                else if (!string.IsNullOrEmpty(childName))
                {
                    // Elements that are not a FrameworkElement have no Name here, so they never
                    // pass a name filter.
                    var frameworkElement = child as FrameworkElement;

                    if (contains)
                    {
                        // With contains set, a name of "mainListBox" matches childName "List"; the
                        // comparison is ordinal and case-sensitive.
                        if (frameworkElement != null && frameworkElement.Name.Contains(childName))
                        {
                            foundChild = (T)child;
                            break;
                        }
                    }
                    else
                    {
                        if (frameworkElement != null && frameworkElement.Name == childName)
                        {
                            foundChild = (T)child;
                            break;
                        }
                    }
                }
                else
                {
                    // With a null or empty name, the first child of type T in this order is
                    // returned.
                    foundChild = (T)child;
                    break;
                }
            }

            return foundChild;
        }
    }
}
