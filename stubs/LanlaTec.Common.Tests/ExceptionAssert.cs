// Stand-in for LanlaTec.Common.Tests' ExceptionAssert, which can't be had: asserts that an action throws for a named value.
using System;
using Fenlalio.CommonLibrary.Entities.Common;
using NUnit.Framework;

namespace LanlaTec.Common.Tests
{
  #region usings

  #endregion
  public static class ExceptionAssert
  {
    #region Public members

    public static void AssertNullReferenceException(string name, Action action)
    {
      Assert.AreEqual(name, Assert.Throws<NullReferenceException>(() => action()).Message);
    }

    public static void AssertEmptyStringException(string name, Action action)
    {
      Assert.AreEqual(name, Assert.Throws<EmptyStringException>(() => action()).Message);
    }

    #endregion
  }
}
