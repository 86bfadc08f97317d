/*
 * Checks that an order's ToString prefixes its name, and that an unnamed order gives only the
 * prefix.
 */
using SampleLibrary.OrderSample;
using Xunit;

namespace SampleLibrary.Tests
{
  public class OrderTests
  {
    [Fact]
    public void ToStringShowsName()
    {
      Assert.Equal("Order class: Order3", new Order() { Name = "Order3" }.ToString());
      Assert.Equal("Order class: ", new Order().ToString());
    }
  }
}
