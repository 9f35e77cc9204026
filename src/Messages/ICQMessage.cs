/*
 * Interfaces for messages sent through a client: each message builds its own container, clears
 * data through two ClearSensibleData overloads, and reads its result; ICQMessage<T> hides the
 * untyped GetResult with a typed one, and commands return bool.
 */
using Google.Protobuf;

namespace Telbezo.Elga.Messages
{
    public interface ICQMessage
    {
        string PatientId { get; }

        CQContainer CreateContainer();
        CQResultContainer ClearSensibleData(CQResultContainer result);
        ICQMessage ClearSensibleData();

        object GetResult(CQResultContainer resultContainer);
    }

    /// <summary>
    /// Separate from ICQMessage, so a message opts into carrying a settable patient by implementing
    /// both.
    /// </summary>
    public interface ICQMessageWithPatient
    {
        Model.PatientInfo Patient { get; set; }
    }

    public interface ICQMessage<T> : ICQMessage
    {
        new T GetResult(CQResultContainer resultContainer);
    }

    public interface IQuery : ICQMessage
    {
    }

    public interface IQuery<T> : ICQMessage<T>, IQuery
    {
    }

    /// <summary>
    /// A command's result tells whether the server accepted it.
    /// </summary>
    public interface ICommand : ICQMessage<bool>
    {
    }
}
