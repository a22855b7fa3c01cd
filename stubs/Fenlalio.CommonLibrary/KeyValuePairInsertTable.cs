// Stand-in for Fenlalio.CommonLibrary's KeyValuePairInsertTable, which can't be had: a list of key/value pairs.
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Common
{
  #region usings

  #endregion
  public class KeyValuePairInsertTable : List<KeyValuePairInsert>
  {
  }
}
