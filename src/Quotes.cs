/*
 * Stores five messages under keys 0 to 4 and reads and writes them through an int indexer and a
 * string indexer, which both reduce the index modulo five.
 */
using System.Collections.Generic;

namespace SampleLibrary
{
  public class Quotes
  {
    private Dictionary<int, string> _messages = new Dictionary<int, string>()
    {
      {
        0,
        "There is only one way to avoid criticism: do nothing, say nothing, and be nothing (Aristotle)"
      },
      {
        1,
        "Do one thing every day that scares you. Eleanor Roosevelt"
      },
      {
        2,
        "Learn from yesterday, live for today, hope for tomorrow (Unknown)"
      },
      {
        3,
        "In teaching others we teach ourselves  (Unknown)"
      },
      {
        4,
        "Life can only be understood backwards, but it must be lived forward (Soren Kierkegaard)}"
      }
    };

    public int Count
    {
      get
      {
        return this._messages.Count;
      }
    }

    public string this[int i]
    {
      get
      {
        // Index 7 reads key 2. A negative index such as -3 keeps key -3, which this getter fails
        // on with KeyNotFoundException.
        return this._messages[i % 5];
      }
      set
      {
        // A negative index adds a new key here, so Count rises above five.
        this._messages[i % 5] = value;
      }
    }

    public string this[string x]
    {
      get
      {
        int result;
        // Text that is not an int, such as "abc", falls back to key 0, while "12" maps to key 2.
        if (!int.TryParse(x, out result))
          result = 0;
        return this._messages[result % 5];
      }
      set
      {
        int result;
        if (!int.TryParse(x, out result))
          result = 0;
        this._messages[result % 5] = value;
      }
    }
  }
}
