using System;

namespace AlneDex.BusinessItemLibraryProperties
{
  #region usings

  #endregion
  /// <summary>
  /// Common base holding a property's name and its per-document mandatory settings.
  /// </summary>
  public class PropertyTypeBase
  {
    #region Properties

    public string Name
    {
      get;
      set;
    }

    public DocumentConfigurationType DocumentConfigurations
    {
      get;
      set;
    }

    #endregion
    #region Public members

    /// <summary>
    /// Passes the caller's default through to MandatoryProperty, which uses it only when the
    /// property's own default is unspecified.
    /// </summary>
    public bool IsMandatory(DocumentsType document, DocumentsType lineFrom, DocumentsDefaultConfiguration defaultBehaviour)
    {
      if (DocumentConfigurations == null)
      {
        throw new NullReferenceException(nameof(DocumentConfigurations));
      }
      return DocumentConfigurations.MandatoryProperty(document, lineFrom, defaultBehaviour);
    }

    #endregion
  }
}
