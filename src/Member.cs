/*
 * Holds a member's name, set by the constructor and changeable afterwards.
 */
namespace TreeViewMultiSelect
{
    public class Member
    {
        private string _name;

        public Member(string name)
        {
            this.Name = name;
        }

        public string Name
        {
            get => _name;
            set => _name = value;
        }
    }
}
