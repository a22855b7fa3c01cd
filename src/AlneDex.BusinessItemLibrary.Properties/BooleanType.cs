namespace AlneDex.BusinessItemLibraryProperties
{
  #region usings

  #endregion
  /// <summary>
  /// Adds nothing to PropertyTypeBase; grand-total summing skips it as non-formula.
  /// </summary>
  public class BooleanType : PropertyTypeBase
  {
  }
}
