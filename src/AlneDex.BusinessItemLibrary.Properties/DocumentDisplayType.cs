/*
 * Holds the mandatory line settings for one document, keyed by where the lines come from.
 */
using System;

namespace AlneDex.BusinessItemLibraryProperties
{
  #region usings

  #endregion
  public class DocumentDisplayType
  {
    #region Properties

    public ItemLineBaseType LineFromRequest
    {
      get;
      set;
    }

    public ItemLineBaseType LineFromSalesContract
    {
      get;
      set;
    }

    #endregion
    #region Public members

    /// <summary>
    /// Unlike DocumentConfigurationType.MandatoryProperty, this throws when the line is missing and
    /// has no default to fall back on.
    /// </summary>
    public bool MandatoryProperty(DocumentsType lineFrom)
    {
      var line = GetLine(lineFrom);
      if (line == null)
      {
        throw new Exception($"No line from {lineFrom} is configured.");
      }
      return line.Mandatory;
    }

    #endregion
    #region Internal members

    internal ItemLineBaseType GetLine(DocumentsType lineFrom)
    {
      // Request selects LineFromRequest; every other value, PurchaseOrder and SalesCredit
      // included, selects LineFromSalesContract.
      return lineFrom == DocumentsType.Request ? LineFromRequest : LineFromSalesContract;
    }

    #endregion
  }
}
