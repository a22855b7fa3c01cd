/*
 * Unit tests for DocumentDisplayType.MandatoryProperty, which returns a nullable flag for a
 * requested line source. With no LineFromRequest set, the call for DocumentsType.Request throws a
 * plain Exception. Once that line is set, its Mandatory value comes back as a non-null true.
 */
using System;
using AlneDex.BusinessItemLibraryProperties;
using NUnit.Framework;

namespace AlneDex.BusinessItemLibrary.Properties.Tests
{
  #region usings

  #endregion
  [TestFixture]
  public class DocumentDisplayTypeTests
  {
    #region Properties

    public DocumentDisplayType Document
    {
      get;
      set;
    }

    #endregion
    #region Public members

    [SetUp]
    public void SetUp()
    {
      Document = new DocumentDisplayType();
    }

    /// <summary>
    /// LineFromRequest is unset after SetUp; Assert.Throws needs exactly System.Exception, not a
    /// subtype.
    /// </summary>
    [Test]
    public void MandatoryProperty_LineNotSpecified_ThrowsException()
    {
      //Assert
      Assert.Throws<Exception>(() => Document.MandatoryProperty(DocumentsType.Request));
    }

    [Test]
    public void MandatoryProperty_Sucess()
    {
      //Arrange
      Document = new DocumentDisplayType
                 {
                   LineFromRequest = new ItemLineBaseType
                                     {
                                       Mandatory = true
                                     }
                 };
      // The return type is bool?, so the test checks HasValue before reading Value.
      bool? result = null;

      //Act
      result = Document.MandatoryProperty(DocumentsType.Request);

      //Assert
      Assert.IsTrue(result.HasValue);
      Assert.IsTrue(result.Value);
    }
    #endregion
  }
}
