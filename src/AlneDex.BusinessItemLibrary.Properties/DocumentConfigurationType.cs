/*
 * Decides whether a property is mandatory for a target document and the document its lines come
 * from. An explicit per-line setting wins over any default.
 */
using System;

namespace AlneDex.BusinessItemLibraryProperties
{
  #region usings

  #endregion
  public class DocumentConfigurationType
  {
    #region Properties

    public DocumentsDefaultConfiguration DefaultBehaviour
    {
      get;
      set;
    }

    public DocumentDisplayType Award
    {
      get;
      set;
    }

    public DocumentDisplayType SalesContract
    {
      get;
      set;
    }

    #endregion
    #region Public members

    public bool MandatoryProperty(DocumentsType document, DocumentsType lineFrom, DocumentsDefaultConfiguration defaultBehaviour = null)
    {
      // SalesContract reads the Award display, while PurchaseOrder and SalesCredit read the
      // SalesContract display. Request and any other value get no display and fall straight to the
      // defaults.
      var display = document switch
                    {
                      DocumentsType.SalesContract                              => Award,
                      DocumentsType.PurchaseOrder or DocumentsType.SalesCredit => SalesContract,
                      _                                                        => null
                    };
      // A missing display or a missing line both leave line null.
      var line = display?.GetLine(lineFrom);
      if (line != null)
      {
        return line.Mandatory;
      }
      // The property's own default is used when its MandatorySpecified is true. Otherwise the
      // caller's default is used. If neither is specified, the method throws.
      var defaults = DefaultBehaviour?.MandatorySpecified == true ? DefaultBehaviour : defaultBehaviour;
      if (defaults?.MandatorySpecified != true)
      {
        throw new Exception($"Nothing says whether {document} lines from {lineFrom} are mandatory.");
      }
      return defaults.Mandatory;
    }

    #endregion
  }
}
