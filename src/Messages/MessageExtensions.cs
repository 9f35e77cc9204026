using System;
using Google.Protobuf;

namespace Telbezo.Elga.Messages
{
    public static class MessageExtensions
    {
        /// <summary>
        /// A deep copy of the message with no patient, so that it can be kept or logged.
        /// </summary>
        public static ICQMessage CloneWithoutPatient<T>(this T message)
            where T : ICQMessage, ICQMessageWithPatient, IDeepCloneable<T>
        {
            var copy = message.Clone();
            copy.Patient = null;
            return copy;
        }

        /// <summary>
        /// A deep copy with the action applied to it; the original stays as it was.
        /// </summary>
        public static T CloneAndManipulate<T>(this T message, Action<T> manipulate)
            where T : IDeepCloneable<T>
        {
            var copy = message.Clone();
            manipulate(copy);
            return copy;
        }
    }
}
