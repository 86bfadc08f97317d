/*
 * Tests order loading and the timer-driven OrderReady event. Loading yields twenty orders, with
 * Order7 holding 7000 and the first order selected. The event test waits on a handler-set
 * ManualResetEventSlim, then checks that disposal stops events.
 */
using System.Threading;
using SampleLibrary.OrderSample;
using Xunit;

namespace SampleLibrary.Tests
{
  public class OrderManagerTests
  {
    [Fact]
    public void LoadOrdersLoadsTwentyAndSelectsFirst()
    {
      OrderManager manager = new OrderManager();
      manager.LoadOrders();
      // The second call checks that reloading replaces rather than appends, since the count must
      // still be twenty.
      manager.LoadOrders();
      Assert.Equal(20, manager.Orders.Count);
      Assert.Equal("Order19", manager.Orders[19].Name);
      Assert.Equal(7000m, manager.Orders[7].TotalQuantity);
      Assert.Same(manager.Orders[0], manager.SelectedOrder);
      Assert.Equal("Order0", manager.SelectedOrder.Name);
      Assert.Equal("OrderManager: there are 20 Orders", manager.ToString());
    }

    [Fact]
    public void OrderReadyFiresFromTimerUntilDisposed()
    {
      OrderManager manager = new OrderManager("timed");
      object sender = null;
      OrderReadyEventArgs args = null;
      ManualResetEventSlim ready = new ManualResetEventSlim();
      manager.OrderReady += (s, e) =>
      {
        sender = s;
        args = e;
        ready.Set();
      };
      Assert.True(ready.Wait(5000));
      Assert.Same(manager, sender);
      Assert.StartsWith("Timer ", args.Name);
      manager.Dispose();
      ready.Reset();
      // After Reset, no signal within 2.5 seconds is taken to mean Dispose stopped the timer.
      Assert.False(ready.Wait(2500));
    }
  }
}
