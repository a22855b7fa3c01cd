/*
 * Document kinds, used both as the target document and as the line source.
 */
namespace AlneDex.BusinessItemLibraryProperties
{
  #region usings

  #endregion
  public enum DocumentsType
  {
    Request,
    SalesContract,
    PurchaseOrder,
    SalesCredit
  }
}
