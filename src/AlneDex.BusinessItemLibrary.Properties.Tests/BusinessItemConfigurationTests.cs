/*
 * Unit tests for BusinessItemConfiguration that pin down how GetGrandTotalLineValuesToSum reads
 * the GrandTotals property list under Properties. A fresh configuration is built before every
 * test, so each case starts from a new instance and adds only the object graph it needs. Two
 * failure cases expect a NullReferenceException when Properties or GrandTotals is missing. The
 * success case builds four grand-total properties of mixed kinds and checks that only those with
 * an AddArgument calculation reach the returned table, keyed by property name with the
 * calculation's argument as value.
 */
using System.Collections.Generic;
using LanlaTec.Common.Tests;
using AlneDex.BusinessItemLibraryProperties;
using NUnit.Framework;
using Fenlalio.CommonLibrary.Entities.Common;

namespace AlneDex.BusinessItemLibrary.Properties.Tests
{
  #region usings

  #endregion
  [TestFixture]
  public class BusinessItemConfigurationTests
  {
    #region Properties

    /// <summary>
    /// Holds the configuration under test; NUnit runs SetUp before each test, so this is replaced
    /// every time and values assigned in one test never carry into the next.
    /// </summary>
    public BusinessItemConfiguration Configuration
    {
      get;
      set;
    }

    #endregion
    #region Public members

    [SetUp]
    public void SetUp()
    {
      // The null-Properties test calls straight into this fresh instance without assigning
      // anything, so it relies on a new BusinessItemConfiguration leaving Properties null.
      Configuration = new BusinessItemConfiguration();
    }

    [Test]
    public void MandatoryLineProperty_Sucess()
    {
      //Arrange
      Configuration.Properties = new ConfigurationItemsPropertiesType
                                 {
                                   LineProperties = new PropertiesType
                                                    {
                                                      Items = new List<PropertyTypeBase>
                                                              {
                                                                new PriceType
                                                                {
                                                                  Name                  = "DummyProperty",
                                                                  DocumentConfigurations = new DocumentConfigurationType
                                                                                         {
                                                                                           SalesContract = new DocumentDisplayType
                                                                                                          {
                                                                                                            LineFromRequest = new ItemLineBaseType
                                                                                                                              {
                                                                                                                                Mandatory = true
                                                                                                                              },
                                                                                                            LineFromSalesContract = new ItemLineBaseType                                                                                                             
                                                                                                                                    {
                                                                                                                                      Mandatory = false
                                                                                                                                    }
                                                                                                          }
                                                                                         }
                                                                }
                                                              }
                                                    }
                                 };
    }

    /// <summary>
    /// Runs with Properties unset and expects a NullReferenceException; the helper is given the
    /// name of the member left null.
    /// </summary>
    [Test]
    public void GetGrandTotalLineValuesToSum_NullProperties_ThrowNullReferenceException()
    {
      //Assert
      ExceptionAssert.AssertNullReferenceException("Properties", () => Configuration.GetGrandTotalLineValuesToSum());
    }

    /// <summary>
    /// Properties now exists but its GrandTotals list stays null, so the expected failure moves one
    /// level deeper; together with the previous test this fixes that the method reaches GrandTotals
    /// through Properties and fails on whichever is missing first.
    /// </summary>
    [Test]
    public void GetGrandTotalLineValuesToSum_NullGrandTotals_ThrowNullReferenceException()
    {
      //Arrange
      Configuration.Properties = new ConfigurationItemsPropertiesType();

      //Assert
      ExceptionAssert.AssertNullReferenceException("GrandTotals", () => Configuration.GetGrandTotalLineValuesToSum());
    }

    /// <summary>
    /// Expected result traced: DummyTotalPrice and DummyTotalNumber carry AddArgument calculations
    /// and become entries, DummyTotalText has no Calculations at all, and DummyTotalNumber2 uses a
    /// Formula, so those two are left out. The Formula even names the other two totals and is still
    /// not added, so only the calculation kind decides inclusion.
    /// </summary>
    [Test]
    public void GetGrandTotalLineValuesToSum_Sucess()
    {
      //Arrange
      Configuration.Properties = new ConfigurationItemsPropertiesType
                                 {
                                   GrandTotals = new PropertiesType
                                                 {
                                                   Items = new List<PropertyTypeBase>
                                                           {
                                                             new PriceType
                                                             {
                                                               Name    = "DummyTotalPrice",
                                                               Calculations = new CalculationsType
                                                                              {
                                                                                Item            = "DummyProperty1",
                                                                                ItemElementName = ItemChoiceType.AddArgument
                                                                              }
                                                             },
                                                             new TextType
                                                             {
                                                               Name    = "DummyTotalText"
                                                             },
                                                             new NumberType
                                                             {
                                                               Name    = "DummyTotalNumber",
                                                               Calculations = new CalculationsType
                                                                              {
                                                                                Item            = "DummyProperty2",
                                                                                ItemElementName = ItemChoiceType.AddArgument
                                                                              }
                                                             },
                                                             new NumberType
                                                             {
                                                               Name    = "DummyTotalNumber2",
                                                               Calculations = new CalculationsType
                                                                              {
                                                                                Item            = "DummyTotalNumber + DummyTotalPrice",
                                                                                ItemElementName = ItemChoiceType.Formula
                                                                              }
                                                             }
                                                           }
                                                 }
                                 };
      KeyValuePairInsertTable result = null;

      //Act
      result = Configuration.GetGrandTotalLineValuesToSum();

      //Assert
      Assert.IsNotNull(result);
      Assert.IsNotEmpty(result);
      // Two of the four items qualify; the count also shows that price and number kinds are both
      // accepted while the text item and the formula item are skipped.
      Assert.AreEqual(2, result.Count);
      // Each entry pairs the total's Name as Key with the calculation's Item as Value; the null
      // check runs before Value is read, so a missing key fails the assertion instead of throwing.
      var total = result.Find(o => o.Key == "DummyTotalPrice");
      Assert.IsNotNull(total);
      Assert.AreEqual("DummyProperty1", total.Value);
      total = result.Find(o => o.Key == "DummyTotalNumber");
      Assert.IsNotNull(total);
      Assert.AreEqual("DummyProperty2", total.Value);
    }
    #endregion
  }
}
