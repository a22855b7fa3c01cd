/*
 * Unit tests for DocumentConfigurationType.MandatoryProperty, which answers whether a property is
 * mandatory for a document and a line source. The cases set out the fall-back order the tests
 * expect: with neither a document display nor DefaultBehaviour the call throws, with only
 * DefaultBehaviour its Mandatory flag is returned, and a line setting on a document display wins
 * over the default. Each test gets a new empty configuration from SetUp.
 */
using System;
using AlneDex.BusinessItemLibraryProperties;
using NUnit.Framework;

namespace AlneDex.BusinessItemLibrary.Properties.Tests
{
  #region usings

  #endregion
  [TestFixture]
  public class DocumentConfigurationTypeTests
  {
    #region Properties

    public DocumentConfigurationType DocumentConfig
    {
      get;
      set;
    }

    #endregion
    #region Public members

    [SetUp]
    public void SetUp()
    {
      DocumentConfig = new DocumentConfigurationType();
    }

    /// <summary>
    /// Both the default and every document display are unset here; Assert.Throws demands exactly
    /// System.Exception, so a derived exception such as NullReferenceException would fail this
    /// test.
    /// </summary>
    [Test]
    public void MandatoryProperty_NoDefaultAndDocumentSpecified_ThrowsException()
    {
      //Assert
      Assert.Throws<Exception>(() => DocumentConfig.MandatoryProperty(DocumentsType.SalesContract, DocumentsType.SalesContract));
    }

    /// <summary>
    /// Only the default is set, with MandatorySpecified true and Mandatory false, and that false is
    /// what the call must return.
    /// </summary>
    [Test]
    public void MandatoryProperty_NoDocumentSpecified_UsesDefault_Sucess()
    {
      //Arrange
      DocumentConfig.DefaultBehaviour = new DocumentsDefaultConfiguration
                                        {
                                          MandatorySpecified = true,
                                          Mandatory          = false
                                        };
      var result = false;

      //Act
      result = DocumentConfig.MandatoryProperty(DocumentsType.SalesContract, DocumentsType.SalesContract);

      //Assert
      Assert.IsFalse(result);
    }

    /// <summary>
    /// Same shape as the previous test but with Mandatory true; the pair shows the result follows
    /// the default's flag rather than a fixed value.
    /// </summary>
    [Test]
    public void MandatoryProperty_DocumentSpecified_LineNotSpecified_UsesDefault_Sucess()
    {
      //Arrange
      DocumentConfig.DefaultBehaviour = new DocumentsDefaultConfiguration
                                        {
                                          MandatorySpecified = true,
                                          Mandatory          = true
                                        };
      var result = false;

      //Act
      result = DocumentConfig.MandatoryProperty(DocumentsType.SalesContract, DocumentsType.SalesContract);

      //Assert
      Assert.IsTrue(result);
    }

    /// <summary>
    /// The default says true while the Award display's request line says false, so the expected
    /// false can only come from the line setting and not from the default.
    /// </summary>
    [Test]
    public void MandatoryProperty_DocumentSpecified_LineSpecified_Sucess()
    {
      //Arrange
      DocumentConfig.DefaultBehaviour = new DocumentsDefaultConfiguration
                                        {
                                          MandatorySpecified = true,
                                          Mandatory          = true
                                        };
      DocumentConfig.Award = new DocumentDisplayType
                             {
                               LineFromRequest = new ItemLineBaseType
                                                 {
                                                   Mandatory = false
                                                 }
                             };
      var result = false;

      //Act
      result = DocumentConfig.MandatoryProperty(DocumentsType.SalesContract, DocumentsType.Request);

      //Assert
      Assert.IsFalse(result);
    }
    #endregion
  }
}
