/*
 * Executes one message and returns its result container; disposable, so callers scope each client.
 */
using System;
using System.Threading.Tasks;
using Telbezo.Elga.Messages;

namespace Telbezo.Elga.Services
{
    public interface ICQClient : IDisposable
    {
        Task<CQResultContainer> Execute(ICQMessage message);
    }
}
