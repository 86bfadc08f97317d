/*
 * Tests the five-entry quote indexer. Integer and numeric string keys wrap modulo five on reads
 * and writes, unparsable or null strings fall to one fixed entry, and negative numbers throw.
 */
using System.Collections.Generic;
using Xunit;

namespace SampleLibrary.Tests
{
  public class QuotesTests
  {
    private readonly Quotes quotes = new Quotes();

    [Fact]
    public void ReadsWrapModuloFive()
    {
      Assert.StartsWith("Learn from yesterday", this.quotes[7]);
      Assert.StartsWith("In teaching", this.quotes["8"]);
      Assert.StartsWith("There is only one way", this.quotes["abc"]);
      Assert.StartsWith("There is only one way", this.quotes[(string) null]);
    }

    [Fact]
    public void WritesReplaceEntries()
    {
      this.quotes[6] = "by number";
      // Key 13 wraps to 3 and key 6 wraps to 1, so the reads below see both writes while Count
      // stays five.
      this.quotes["13"] = "by text";
      Assert.Equal("by number", this.quotes[1]);
      Assert.Equal("by text", this.quotes[3]);
      Assert.Equal(5, this.quotes.Count);
    }

    [Fact]
    public void NegativeNumberThrows()
    {
      Assert.Throws<KeyNotFoundException>(() => this.quotes[-1]);
    }
  }
}
