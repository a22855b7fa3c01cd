/*
 * Numeric formula property whose calculation can feed grand-total sums.
 */
namespace AlneDex.BusinessItemLibraryProperties
{
  #region usings

  #endregion
  public class NumberType : PropertyFormulaType
  {
  }
}
