/*
 * Unit tests for PropertiesType.GetLineValuesToSum, which scans the Items list and builds a table
 * of the properties whose values are summed. Null and empty Items both throw a plain Exception. A
 * list with no AddArgument calculation yields null rather than an empty table, and a mixed list
 * yields one entry per AddArgument item, keyed by the property name with the calculation's Item
 * text as value. SetUp gives each test a new PropertiesType with Items unset.
 */
using System;
using System.Collections.Generic;
using AlneDex.BusinessItemLibraryProperties;
using NUnit.Framework;
using Fenlalio.CommonLibrary.Entities.Common;

namespace AlneDex.BusinessItemLibrary.Properties.Tests
{
  #region usings

  #endregion
  [TestFixture]
  public class PropertiesTypeTests
  {
    #region Properties

    public PropertiesType Properties
    {
      get;
      set;
    }

    #endregion
    #region Public members

    [SetUp]
    public void SetUp()
    {
      this.Properties = new PropertiesType();
    }

    /// <summary>
    /// Items is still unset from SetUp; Assert.Throws requires exactly System.Exception, so a
    /// NullReferenceException from touching the list would not satisfy it.
    /// </summary>
    [Test]
    public void GetLineValuesToSum_NullItems_ThrowsException()
    {
      //Assert
      Assert.Throws<Exception>(() => this.Properties.GetLineValuesToSum());
    }

    /// <summary>
    /// An empty list is treated as an error, not as a list with nothing to sum.
    /// </summary>
    [Test]
    public void GetLineValuesToSum_EmptyItems_ThrowsException()
    {
      //Arrange
      this.Properties.Items = new List<PropertyTypeBase>();

      //Assert
      Assert.Throws<Exception>(() => this.Properties.GetLineValuesToSum());
    }

    /// <summary>
    /// None of the four items qualifies: the text, price and boolean items have no Calculations and
    /// the number item's calculation is a Formula, so the method returns null instead of an empty
    /// table, and callers must check for null.
    /// </summary>
    [Test]
    public void GetLineValuesToSum_WithoutPropertiesToSum_ReturnsNullTable()
    {
      //Arrange
      this.Properties.Items = new List<PropertyTypeBase>
                              {
                                new TextType
                                {
                                  Name = "DummyProperty1"
                                },
                                new NumberType
                                {
                                  Name         = "DummyProperty2",
                                  Calculations = new CalculationsType
                                                 {
                                                   Item            = "DummyProperty1 * 3",
                                                   ItemElementName = ItemChoiceType.Formula
                                                 }
                                },
                                new PriceType
                                {
                                  Name = "DummyProperty3"
                                },
                                new BooleanType
                                {
                                  Name = "Dummyproperty4"
                                }
                              };
      KeyValuePairInsertTable result = null;

      //Act
      result = this.Properties.GetLineValuesToSum();

      //Assert
      Assert.IsNull(result);
    }

    /// <summary>
    /// Trace: of five items, DummyTotalProperty2 (number) and DummyTotalProperty3 (price) have
    /// AddArgument calculations and become entries; the Formula on DummyTotalProperty4 and the
    /// calculation-free text and boolean items are dropped, so Count is 2.
    /// </summary>
    [Test]
    public void GetLineValuesToSum_WithPropertiesToSum_Sucess()
    {
      //Arrange
      this.Properties.Items = new List<PropertyTypeBase>
                              {
                                new TextType
                                {
                                  Name = "DummyTotalProperty1"
                                },
                                new NumberType
                                {
                                  Name         = "DummyTotalProperty2",
                                  Calculations = new CalculationsType
                                                 {
                                                   Item            = "DummyProperty1",
                                                   ItemElementName = ItemChoiceType.AddArgument
                                                 }
                                },
                                new PriceType
                                {
                                  Name         = "DummyTotalProperty3",
                                  Calculations = new CalculationsType
                                                 {
                                                   Item            = "DummyProperty3",
                                                   ItemElementName = ItemChoiceType.AddArgument
                                                 }
                                },
                                new PriceType
                                {
                                  Name         = "DummyTotalProperty4",
                                  Calculations = new CalculationsType
                                                 {
                                                   Item            = "DummyTotalProperty1 * 3",
                                                   ItemElementName = ItemChoiceType.Formula
                                                 }
                                },
                                new BooleanType
                                {
                                  Name = "DummyTotalproperty5"
                                }
                              };
      KeyValuePairInsertTable result = null;

      //Act
      result = this.Properties.GetLineValuesToSum();

      //Assert
      Assert.IsNotNull(result);
      Assert.IsNotEmpty(result);
      Assert.AreEqual(2, result.Count);
      // Key is the property Name and Value is the AddArgument's Item text exactly as given, not
      // resolved to another property's value.
      var total = result.Find(o => o.Key == "DummyTotalProperty2");
      Assert.IsNotNull(total);
      Assert.AreEqual("DummyProperty1", total.Value);
      total = result.Find(o => o.Key == "DummyTotalProperty3");
      Assert.IsNotNull(total);
      Assert.AreEqual("DummyProperty3", total.Value);
    }
    #endregion
  }
}
