/*
 * Default mandatory flag. Mandatory counts only when MandatorySpecified is true; otherwise callers
 * treat it as unset.
 */
namespace AlneDex.BusinessItemLibraryProperties
{
  #region usings

  #endregion
  public class DocumentsDefaultConfiguration
  {
    #region Properties

    public bool Mandatory
    {
      get;
      set;
    }

    public bool MandatorySpecified
    {
      get;
      set;
    }

    #endregion
  }
}
