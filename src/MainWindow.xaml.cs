/*
 * Builds the main window and fills a list with five Family objects, each given only a name, then
 * sets that list as the items source of the window's Treeview element.
 */
using System.Collections.Generic;
using System.Windows;

namespace TreeViewMultiSelect
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Named XAML elements such as Treeview are assigned here, so this call must come
            // before the binding below.
            InitializeComponent();
            
            //create some dummy data
            var families = new List<Family>();
            var family = new Family();
            family.Name = "Simpson";
            families.Add(family);
            // Reusing the variable is fine because the list keeps each earlier reference.
            family = new Family();
            family.Name = "Flanders";
            families.Add(family);
            family = new Family();
            family.Name = "Smith";
            families.Add(family);
            family = new Family();
            family.Name = "Johnson";
            families.Add(family);
            family = new Family();
            family.Name = "Stevenson";
            families.Add(family);

            //bind to tree view
            this.Treeview.ItemsSource = families;
        }
    }
}
