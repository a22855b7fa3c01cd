/*
 * Pairs an expression or argument name with the choice that says how to read it.
 */
namespace AlneDex.BusinessItemLibraryProperties
{
  #region usings

  #endregion
  public class CalculationsType
  {
    #region Properties

    public string Item
    {
      get;
      set;
    }

    public ItemChoiceType ItemElementName
    {
      get;
      set;
    }

    #endregion
  }
}
