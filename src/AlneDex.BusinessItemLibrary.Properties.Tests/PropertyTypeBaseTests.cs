/*
 * NUnit tests for PropertyTypeBase.IsMandatory, which takes two DocumentsType values and a default
 * configuration that may be null. A new instance per test keeps DocumentConfigurations from
 * carrying over between cases. The cases expect a null-reference failure when
 * DocumentConfigurations is missing. They expect true when a Mandatory flag is set in the
 * configuration. They also expect the handed default to decide when the configuration is empty.
 */
using LanlaTec.Common.Tests;
using AlneDex.BusinessItemLibraryProperties;
using NUnit.Framework;

namespace AlneDex.BusinessItemLibrary.Properties.Tests
{
    [TestFixture]
    public class PropertyTypeBaseTests
    {
        public PropertyTypeBase Property { get; set; }

        [SetUp]
        public void SetUp()
        {
            Property = new PropertyTypeBase();
        }

        
        #region IsMandatory
            
            #region Exceptions

        [Test]
        public void IsMandatory_NullDocumentConfigurations_ThrowsNullReferenceException()
        {
            // -------------------------------------------------
            // EXECUTION && ASSERT
            ExceptionAssert.AssertNullReferenceException("DocumentConfigurations", () =>
            {
                // DocumentConfigurations was never assigned, so the failure is expected to name
                // that property rather than the null default argument.
                Property.IsMandatory(DocumentsType.PurchaseOrder, DocumentsType.SalesCredit, null);
            });
        }

            #endregion

            #region [GoodCase - Sucess]

        /// <summary>
        /// No default is handed in, so the expected true has to come from the Mandatory flag set
        /// inside this configuration.
        /// </summary>
        [Test]
        public void IsMandatory_Sucess()
        {
            // -------------------------------------------------
            // PREPARATION
            Property.DocumentConfigurations = new DocumentConfigurationType
            {
                SalesContract = new DocumentDisplayType
                {
                    LineFromSalesContract = new ItemLineBaseType
                    {
                        Mandatory = true
                    }
                }
            };

            // -------------------------------------------------
            // EXECUTION
            var result = Property.IsMandatory(DocumentsType.PurchaseOrder, DocumentsType.SalesCredit, null);

            // -------------------------------------------------
            // ASSERTS
            Assert.IsTrue(result);
        }

        /// <summary>
        /// The configuration exists but is empty, so nothing in it can settle the answer and the
        /// default argument is expected to take over.
        /// </summary>
        [Test]
        public void IsMandatory_NoDisplayNorDefaultBehaviour_UsesHandedDefault_Sucess()
        {
            // -------------------------------------------------
            // PREPARATION
            Property.DocumentConfigurations = new DocumentConfigurationType();
            // MandatorySpecified is set together with Mandatory, and the expected true relies on
            // both flags being set.
            var defaultBehaviour = new DocumentsDefaultConfiguration
            {
                MandatorySpecified = true,
                Mandatory = true
            };

            // -------------------------------------------------
            // EXECUTION
            var result = Property.IsMandatory(DocumentsType.PurchaseOrder, DocumentsType.Request, defaultBehaviour);

            // -------------------------------------------------
            // ASSERTS
            Assert.IsTrue(result);
        }

            #endregion
            
        #endregion
    }
}
