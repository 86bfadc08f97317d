/*
 * Keeps a list of orders and raises OrderReady once a second from a timer until it is disposed.
 * Both constructors run Initialize, which creates the empty list and starts the timer. LoadOrders
 * refills the list and selects its first entry.
 */
using System;
using System.Collections.Generic;
using System.Threading;

namespace SampleLibrary.OrderSample
{
  public class OrderManager : IDisposable
  {
    private Timer _timer;

    public event EventHandler<OrderReadyEventArgs> OrderReady;

    public OrderManager()
    {
      this.Initialize();
    }

    public OrderManager(string name)
    {
      this.Name = name;
      this.Initialize();
    }

    private void Initialize()
    {
      this.Orders = new List<Order>();
      // The timer fires first after one second and then every second, on a thread-pool thread.
      this._timer = new Timer(this.TimerCallback, null, 1000, 1000);
    }

    private void TimerCallback(object state)
    {
      // Copying the delegate first means an unsubscribe after the null check cannot leave the call
      // with nothing to invoke.
      EventHandler<OrderReadyEventArgs> orderReady = this.OrderReady;
      if (orderReady == null)
        return;
      orderReady(this, new OrderReadyEventArgs()
      {
        Name = "Timer " + DateTime.Now.Second
      });
    }

    public string Name { get; set; }

    public Order SelectedOrder { get; set; }

    public IList<Order> Orders { get; private set; }

    public void LoadOrders()
    {
      this.Orders.Clear();
      // Creates Order0 to Order19, each with TotalQuantity equal to its index times 1000, so
      // Order3 gets 3000.
      for (int index = 0; index < 20; ++index)
      {
        this.Orders.Add(new Order()
        {
          Name = "Order" + index.ToString(),
          TotalQuantity = index * 1000
        });
      }
      this.SelectedOrder = this.Orders[0];
    }

    public override string ToString()
    {
      return string.Format("OrderManager: there are {0} Orders", this.Orders.Count);
    }

    public void Dispose()
    {
      this._timer.Dispose();
    }
  }
}
