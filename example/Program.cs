/*
 * Console demo that runs the sample library in order. It initializes the library, then calls the
 * calculator's sync and async adders and reads and writes quote entries. Last, it loads orders and
 * prints each OrderReady event name.
 */
using System;
using System.Threading.Tasks;
using SampleLibrary;
using SampleLibrary.OrderSample;

namespace Example
{
  public class Program
  {
    public static async Task Main()
    {
      Initializer.Initialize();

      Calculator calculator = new Calculator();
      calculator.Hello();
      Console.WriteLine("Add(2, 3) = " + calculator.Add(2, 3));
      Console.WriteLine("Add(\"foo\", \"bar\") = " + calculator.Add("foo", "bar"));
      Console.WriteLine("NetAdd(4, 5) = " + calculator.NetAdd(4, 5));
      Console.WriteLine("AddAsync(6, 7) = " + await calculator.AddAsync(6, 7));
      Console.WriteLine("AddAsync(\"baz\", \"qux\") = " + await calculator.AddAsync("baz", "qux"));
      Console.WriteLine(calculator);

      Quotes quotes = new Quotes();
      Console.WriteLine("Quotes: " + quotes.Count);
      // Index 7 is past the five quotes; the tests show that reads wrap modulo five.
      Console.WriteLine("quotes[7] = " + quotes[7]);
      Console.WriteLine("quotes[\"3\"] = " + quotes["3"]);
      quotes[1] = "A new quote";
      Console.WriteLine("quotes[1] = " + quotes[1]);

      using OrderManager manager = new OrderManager("Example");
      manager.OrderReady += (sender, e) => Console.WriteLine(e.Name);
      manager.LoadOrders();
      Console.WriteLine(manager);
      Console.WriteLine(manager.SelectedOrder);
      Console.WriteLine("Order7 quantity = " + manager.Orders[7].TotalQuantity);
      // The delay keeps Main running so that timer-raised OrderReady events can print before the
      // manager is disposed at the end of the method.
      await Task.Delay(3000);
    }
  }
}
