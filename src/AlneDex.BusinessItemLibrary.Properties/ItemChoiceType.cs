/*
 * Says how CalculationsType.Item is read; only Formula is excluded from summing.
 */
namespace AlneDex.BusinessItemLibraryProperties
{
  #region usings

  #endregion
  public enum ItemChoiceType
  {
    AddArgument,
    Formula,
    GrandTotal
  }
}
