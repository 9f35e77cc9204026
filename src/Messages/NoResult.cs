/*
 * Offers one shared instance, Empty; the private constructor blocks outside construction.
 */
namespace Telbezo.Elga.Messages
{
    public sealed class NoResult
    {
        private NoResult() { }
        public static NoResult Empty = new NoResult();
    }
}
