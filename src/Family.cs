/*
 * Holds a family's name in a plain settable property, with no other state.
 */
namespace TreeViewMultiSelect
{
    public class Family
    {
        public Family()
        {

        }

        private string _name;

        public string Name
        {
            get => _name;
            set => _name = value;
        }
    }
}
