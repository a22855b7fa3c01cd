// Stand-in for Fenlalio.CommonLibrary's EmptyStringException, which can't be had: thrown when a needed string is empty.
using System;

namespace Fenlalio.CommonLibrary.Entities.Common
{
  #region usings

  #endregion
  public class EmptyStringException : Exception
  {
    #region Public members

    public EmptyStringException(string name)
      : base(name)
    {
    }

    #endregion
  }
}
