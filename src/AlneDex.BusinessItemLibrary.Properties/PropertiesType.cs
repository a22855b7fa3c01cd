/*
 * Turns a list of properties into the table of key/value pairs to sum. A null or empty list
 * throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fenlalio.CommonLibrary.Entities.Common;

namespace AlneDex.BusinessItemLibraryProperties
{
  #region usings

  #endregion
  public class PropertiesType
  {
    #region Properties

    public List<PropertyTypeBase> Items
    {
      get;
      set;
    }

    #endregion
    #region Public members

    public KeyValuePairInsertTable GetLineValuesToSum()
    {
      if (Items == null || Items.Count == 0)
      {
        throw new Exception("The properties hold no items.");
      }
      var table = new KeyValuePairInsertTable();
      // OfType drops non-formula items such as TextType and BooleanType. Where drops formula items
      // that returned null.
      table.AddRange(Items.OfType<PropertyFormulaType>().Select(o => o.GetLineValueToSum()).Where(o => o != null));
      // Returns null rather than an empty table, for example when every formula item is a Formula.
      return table.Count == 0 ? null : table;
    }

    #endregion
  }
}
