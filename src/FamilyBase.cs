/*
 * Declares a public class with no members beyond an empty parameterless constructor.
 */
#region


#endregion

namespace TreeViewMultiSelect
{
  public class FamilyBase
  {
    public FamilyBase()
    {
    }
  }
}
