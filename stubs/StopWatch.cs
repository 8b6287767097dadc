// Stand-in for Org.Mentalis.Utilities.StopWatch, an outside timing helper that is not served.
// Bemessung only declares a field of this type and calls nothing on it.
namespace Org.Mentalis.Utilities
{
    public class StopWatch
    {
    }
}
