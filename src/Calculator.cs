/*
 * Adds pairs of ints or strings, either at once or after a one-second asynchronous delay, and
 * writes a greeting to the console.
 */
using System;
using System.Threading.Tasks;

namespace SampleLibrary
{
  public class Calculator
  {
    public void Hello()
    {
      Console.WriteLine("Hello from the Calculator class");
    }

    public int NetAdd(int a, int b)
    {
      return a + b;
    }

    public int Add(int a, int b)
    {
      return a + b;
    }

    /// <summary>
    /// String + treats a null operand as empty, so Add(null, "b") returns "b".
    /// </summary>
    public string Add(string x, string y)
    {
      return x + y;
    }

    public async Task<int> AddAsync(int a, int b)
    {
      await Task.Delay(1000);
      return a + b;
    }

    public async Task<string> AddAsync(string a, string b)
    {
      await Task.Delay(1000);
      return a + b;
    }

    public override string ToString()
    {
      return "Calculator class";
    }
  }
}
