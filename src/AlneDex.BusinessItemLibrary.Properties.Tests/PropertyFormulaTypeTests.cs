/*
 * NUnit tests for GetLineValueToSum on PropertyFormulaType. Each test runs against a new instance
 * from SetUp, so the Name and Calculations set by one case never reach another. The cases expect
 * null when Calculations is missing or holds the Formula choice. They expect an empty-string
 * failure for "Expression" when the GrandTotal choice has no Item. They expect a key/value pair
 * when the GrandTotal choice has an Item.
 */
using LanlaTec.Common.Tests;
using AlneDex.BusinessItemLibraryProperties;
using NUnit.Framework;

namespace AlneDex.BusinessItemLibrary.Properties.Tests
{
    [TestFixture]
    public class PropertyFormulaTypeTests
    {
        /// <summary>
        /// The object under test, replaced before every test and then shaped by that test's
        /// preparation step.
        /// </summary>
        public PropertyFormulaType Property { get; set; }

        [SetUp]
        public void SetUp()
        {
            Property = new PropertyFormulaType();
        }

        #region GetLineValueToSum

            #region [NullReturn]

        /// <summary>
        /// Calculations is never assigned here, so the call sees its default state; the expected
        /// null marks that as "nothing to sum".
        /// </summary>
        [Test]
        public void GetLineValueToSum_NullCalculations_ReturnsNull()
        {
            // -------------------------------------------------
            // EXECUTION
            var result = Property.GetLineValueToSum();

            // -------------------------------------------------
            // ASSERTS
            Assert.IsNull(result);
        }

        /// <summary>
        /// Calculations is set but leaves Item empty, and the Formula choice must still give null;
        /// the same empty Item under GrandTotal throws instead, so the element choice is what
        /// changes the outcome.
        /// </summary>
        [Test]
        public void GetLineValueToSum_FormulaCalculationsType_ReturnsNull()
        {
            // -------------------------------------------------
            // PREPARATION
            Property.Calculations = new CalculationsType
            {
                ItemElementName = ItemChoiceType.Formula
            };

            // -------------------------------------------------
            // EXECUTION
            var result = Property.GetLineValueToSum();

            // -------------------------------------------------
            // ASSERTS
            Assert.IsNull(result);
        }

            #endregion

            #region Exceptions

        [Test]
        public void GetLineValueToSum_GrandTotalCalculationsType_EmptyCalculation_ThrowsEmptyStringException()
        {
            // -------------------------------------------------
            // PREPARATION
            Property.Calculations = new CalculationsType
            {
                ItemElementName = ItemChoiceType.GrandTotal
            };

            // -------------------------------------------------
            // EXECUTION && ASSERT
            ExceptionAssert.AssertEmptyStringException("Expression", () =>
            {
                // Wrapped in a lambda so ExceptionAssert can run the call itself and check the
                // thrown empty-string failure and its "Expression" name.
                Property.GetLineValueToSum();
            });
        }

            #endregion

            #region [GoodCase - Sucess]

        [Test]
        public void GetLineValueToSum_GrandTotalCalculationsType_Sucess()
        {
            // -------------------------------------------------
            // PREPARATION
            Property.Name = "DummyTotalProperty";
            // Item holds the name of the line property to add up, while Name identifies the total
            // property itself.
            Property.Calculations = new CalculationsType
            {
                Item = "DummyProperty",
                ItemElementName = ItemChoiceType.GrandTotal
            };

            // -------------------------------------------------
            // EXECUTION
            var result = Property.GetLineValueToSum();

            // -------------------------------------------------
            // ASSERTS
            Assert.IsNotNull(result);
            // The pair's Key is taken from the property's own Name, so "DummyTotalProperty" comes
            // back as the key.
            Assert.AreEqual("DummyTotalProperty", result.Key);
            // The pair's Value is the GrandTotal Item, so "DummyProperty" comes back as the value.
            Assert.AreEqual("DummyProperty", result.Value);
        }

            #endregion

        #endregion
    }
}
