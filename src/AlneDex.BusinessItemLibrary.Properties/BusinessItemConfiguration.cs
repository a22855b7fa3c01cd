/*
 * Holds a business item's property sets and returns the grand-total pairs to sum. Before
 * delegating to PropertiesType, it throws a NullReferenceException naming whichever level is
 * missing.
 */
using System;
using Fenlalio.CommonLibrary.Entities.Common;

namespace AlneDex.BusinessItemLibraryProperties
{
  #region usings

  #endregion
  public class BusinessItemConfiguration
  {
    #region Properties

    public ConfigurationItemsPropertiesType Properties
    {
      get;
      set;
    }

    #endregion
    #region Public members

    public KeyValuePairInsertTable GetGrandTotalLineValuesToSum()
    {
      if (Properties == null)
      {
        throw new NullReferenceException(nameof(Properties));
      }
      if (Properties.GrandTotals == null)
      {
        // nameof gives only the last name, so the message is "GrandTotals", not
        // "Properties.GrandTotals".
        throw new NullReferenceException(nameof(Properties.GrandTotals));
      }
      return Properties.GrandTotals.GetLineValuesToSum();
    }

    #endregion
  }
}
