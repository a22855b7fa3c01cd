/*
 * Builds a sample grand-total configuration holding a price, a quantity, a formula and a text
 * property. It prints the name-to-argument pairs that the grand totals sum. It then prints whether
 * the price is mandatory on a purchase order, once for lines from a request and once for lines
 * from a sales contract. Both answers come from the per-line settings, so the default behaviour is
 * never consulted.
 */
using System;
using System.Collections.Generic;
using AlneDex.BusinessItemLibraryProperties;

namespace BusinessItemExample
{
  #region usings

  #endregion
  public static class Program
  {
    #region Public members

    /// <summary>
    /// Runs the summing query first and the mandatory checks second; neither step changes the
    /// configuration, so the order only affects what is printed.
    /// </summary>
    public static void Main()
    {
      // For a purchase order, MandatoryProperty reads the SalesContract display. The default here
      // (specified, not mandatory) would apply only if the chosen line were null, and neither line
      // is.
      var totalPrice = new PriceType
                      {
                        Name                   = "TotalPrice",
                        Calculations           = new CalculationsType
                                                 {
                                                   Item            = "Price",
                                                   ItemElementName = ItemChoiceType.AddArgument
                                                 },
                        DocumentConfigurations = new DocumentConfigurationType
                                                 {
                                                   DefaultBehaviour = new DocumentsDefaultConfiguration
                                                                      {
                                                                        MandatorySpecified = true,
                                                                        Mandatory          = false
                                                                      },
                                                   SalesContract    = new DocumentDisplayType
                                                                      {
                                                                        LineFromRequest       = new ItemLineBaseType
                                                                                                {
                                                                                                  Mandatory = false
                                                                                                },
                                                                        LineFromSalesContract = new ItemLineBaseType
                                                                                                {
                                                                                                  Mandatory = true
                                                                                                }
                                                                      }
                                                 }
                      };
      // Only TotalPrice and TotalQuantity yield pairs. AveragePrice is a Formula, so it returns
      // null and is filtered out. Remarks is a TextType, not a formula property, so it is never
      // asked.
      var configuration = new BusinessItemConfiguration
                          {
                            Properties = new ConfigurationItemsPropertiesType
                                         {
                                           GrandTotals = new PropertiesType
                                                         {
                                                           Items = new List<PropertyTypeBase>
                                                                   {
                                                                     totalPrice,
                                                                     new NumberType
                                                                     {
                                                                       Name         = "TotalQuantity",
                                                                       Calculations = new CalculationsType
                                                                                      {
                                                                                        Item            = "Quantity",
                                                                                        ItemElementName = ItemChoiceType.AddArgument
                                                                                      }
                                                                     },
                                                                     new NumberType
                                                                     {
                                                                       Name         = "AveragePrice",
                                                                       Calculations = new CalculationsType
                                                                                      {
                                                                                        Item            = "TotalPrice / TotalQuantity",
                                                                                        ItemElementName = ItemChoiceType.Formula
                                                                                      }
                                                                     },
                                                                     new TextType
                                                                     {
                                                                       Name = "Remarks"
                                                                     }
                                                                   }
                                                         }
                                         }
                          };
      // GetLineValuesToSum returns null instead of an empty table when no item yields a pair, so
      // this loop needs at least one summed item. Here it yields exactly two.
      foreach (var pair in configuration.GetGrandTotalLineValuesToSum())
      {
        // Prints "TotalPrice <- Price" and then "TotalQuantity <- Quantity", in list order.
        Console.WriteLine($"{pair.Key} <- {pair.Value}");
      }
      // Request and SalesContract map to the two different lines of a display, so this loop checks
      // each line once.
      foreach (var lineFrom in new[] { DocumentsType.Request, DocumentsType.SalesContract })
      {
        // Null as the caller's default is enough because both lines are set. Request reads
        // LineFromRequest and prints False. SalesContract reads LineFromSalesContract and prints
        // True.
        Console.WriteLine($"{totalPrice.Name} mandatory on a PurchaseOrder, lines from a {lineFrom}: {totalPrice.IsMandatory(DocumentsType.PurchaseOrder, lineFrom, null)}");
      }
    }

    #endregion
  }
}
