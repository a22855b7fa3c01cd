// Stand-in for Fenlalio.CommonLibrary's element of a KeyValuePairInsertTable, which can't be had.
namespace Fenlalio.CommonLibrary.Entities.Common
{
  #region usings

  #endregion
  public class KeyValuePairInsert
  {
    #region Properties

    public string Key
    {
      get;
      set;
    }

    public string Value
    {
      get;
      set;
    }

    #endregion
  }
}
