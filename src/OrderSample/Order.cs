/*
 * Holds an order's name and total quantity; ToString puts the name into a fixed label.
 */
using System;

namespace SampleLibrary.OrderSample
{
  public class Order
  {
    public string Name { get; set; }

    public Decimal TotalQuantity { get; set; }

    public override string ToString()
    {
      return string.Format("Order class: {0}", this.Name);
    }
  }
}
