/*
 * Declares a static Initialize method whose body does nothing.
 */
namespace SampleLibrary
{
  public class Initializer
  {
    public static void Initialize()
    {
    }
  }
}
