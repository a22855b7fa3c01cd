/*
 * Per-line mandatory flag; when the line is present, it overrides any default.
 */
namespace AlneDex.BusinessItemLibraryProperties
{
  #region usings

  #endregion
  public class ItemLineBaseType
  {
    #region Properties

    public bool Mandatory
    {
      get;
      set;
    }

    #endregion
  }
}
