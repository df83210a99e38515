/*
 * Reads Generic.xaml as plain XML, without loading it into WPF, and checks three things: its first
 * Style targets TreeViewControl; its template holds exactly one element named mainList, a
 * RadTreeView with Multiple selection bound to the templated ItemsSource; and the style's
 * resources carry exactly two keys.
 */
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace TreeViewMultiSelect.Tests
{
    // TreeViewControl finds its template part and brushes only through src/Themes/Generic.xaml.
    public class GenericThemeTests
    {
        private static readonly XNamespace Wpf = "http://schemas.microsoft.com/winfx/2006/xaml/presentation";
        private static readonly XNamespace X = "http://schemas.microsoft.com/winfx/2006/xaml";

        [Fact]
        public void DefaultStyleGivesTreeViewControlItsMainListAndBrushes()
        {
            var style = XDocument.Load("Generic.xaml").Root.Element(Wpf + "Style");
            // A TargetType such as "local:TreeViewControl" splits into a prefix and a name, and
            // the prefix is then resolved to its namespace, so any prefix passes.
            var targetType = ((string)style.Attribute("TargetType")).Split(':');
            Assert.Equal("clr-namespace:TreeViewMultiSelect.TreeView", style.GetNamespaceOfPrefix(targetType[0]).NamespaceName);
            Assert.Equal("TreeViewControl", targetType[1]);

            var mainList = style.Descendants().Single(e => (string)e.Attribute(X + "Name") == "mainList");
            Assert.Equal("{clr-namespace:Telerik.Windows.Controls;assembly=Telerik.Windows.Controls}RadTreeView", mainList.Name.ToString());
            Assert.Equal("Multiple", (string)mainList.Attribute("SelectionMode"));
            Assert.Equal("{TemplateBinding ItemsSource}", (string)mainList.Attribute("ItemsSource"));

            var keys = style.Element(Wpf + "Style.Resources").Elements().Select(e => (string)e.Attribute(X + "Key"));
            // Sorting makes the keys' order in the file irrelevant, while an extra or duplicate
            // key still fails.
            Assert.Equal(new[] { "ListItemSelect", "ListItemUnSelect" }, keys.OrderBy(k => k));
        }
    }
}
