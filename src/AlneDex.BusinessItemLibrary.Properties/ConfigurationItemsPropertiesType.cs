/*
 * Groups the property sets for item lines and for grand totals; only GrandTotals is read for
 * summing.
 */
namespace AlneDex.BusinessItemLibraryProperties
{
  #region usings

  #endregion
  public class ConfigurationItemsPropertiesType
  {
    #region Properties

    public PropertiesType LineProperties
    {
      get;
      set;
    }

    public PropertiesType GrandTotals
    {
      get;
      set;
    }

    #endregion
  }
}
