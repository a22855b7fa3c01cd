/*
 * Gives a property's name and calculation argument as one pair to sum. Formula calculations and
 * missing calculations produce null.
 */
using Fenlalio.CommonLibrary.Entities.Common;

namespace AlneDex.BusinessItemLibraryProperties
{
  #region usings

  #endregion
  public class PropertyFormulaType : PropertyTypeBase
  {
    #region Properties

    public CalculationsType Calculations
    {
      get;
      set;
    }

    #endregion
    #region Public members

    public KeyValuePairInsert GetLineValueToSum()
    {
      // Any choice other than Formula is summed, so GrandTotal produces a pair too.
      if (Calculations == null || Calculations.ItemElementName == ItemChoiceType.Formula)
      {
        return null;
      }
      if (string.IsNullOrEmpty(Calculations.Item))
      {
        // Applies only to summed items; an empty Formula item returns null before reaching this
        // check.
        throw new EmptyStringException("Expression");
      }
      return new KeyValuePairInsert
             {
               Key   = Name,
               Value = Calculations.Item
             };
    }

    #endregion
  }
}
