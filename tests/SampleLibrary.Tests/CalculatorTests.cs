/*
 * xUnit tests for the calculator's integer and string adders, its ToString text and its console
 * greeting, and a check that the async adders are still pending right after they are called.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Xunit;

namespace SampleLibrary.Tests
{
  public class CalculatorTests
  {
    private readonly Calculator calculator = new Calculator();

    [Fact]
    public void AddsNumbersAndStringsAndDescribesItself()
    {
      Assert.Equal(5, this.calculator.Add(2, 3));
      Assert.Equal(5, this.calculator.NetAdd(2, 3));
      Assert.Equal("ab", this.calculator.Add("a", "b"));
      Assert.Equal("Calculator class", this.calculator.ToString());
    }

    [Fact]
    public void HelloWritesGreeting()
    {
      // Output is captured in a StringWriter and restored in finally, so a failing Hello cannot
      // leave later tests writing into the capture.
      TextWriter original = Console.Out;
      StringWriter writer = new StringWriter();
      Console.SetOut(writer);
      try
      {
        this.calculator.Hello();
      }
      finally
      {
        Console.SetOut(original);
      }
      Assert.Equal("Hello from the Calculator class" + Environment.NewLine, writer.ToString());
    }

    [Fact]
    public async Task AddAsyncCompletesAfterDelay()
    {
      Task<int> sum = this.calculator.AddAsync(2, 3);
      Task<string> joined = this.calculator.AddAsync("a", "b");
      // Checking IsCompleted before awaiting shows that the async adders delay rather than return
      // a finished task.
      Assert.False(sum.IsCompleted);
      Assert.False(joined.IsCompleted);
      Assert.Equal(5, await sum);
      Assert.Equal("ab", await joined);
    }
  }
}
