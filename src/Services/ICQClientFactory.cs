/*
 * Builds a client bound to the given token for executing messages.
 */
namespace Telbezo.Elga.Services
{
    public interface ICQClientFactory
    {
        ICQClient Create(string token);        
    }
}
