/*
 * Carries the name string sent with each OrderReady event.
 */
using System;

namespace SampleLibrary.OrderSample
{
  public class OrderReadyEventArgs : EventArgs
  {
    public string Name { get; set; }
  }
}
