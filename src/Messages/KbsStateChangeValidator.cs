/*
 * Decides whether a KbsStatus may move to another, given either the target status or the container
 * case of the command that would cause the move. Both overloads look up the current status in the
 * static Valid table and test whether the target is listed there.
 */
using System.Collections.Generic;
using System;
using System.Linq;
using Telbezo.Elga.Model;

namespace Telbezo.Elga.Messages {
    public class KbsStateChangeValidator
    {
        /// <summary>
        /// A from value that is not a key in Valid makes the indexer throw KeyNotFoundException.
        /// </summary>
        public bool CanChange(KbsStatus from, KbsStatus to) => Valid[from].Contains(to);
        public bool CanChange(KbsStatus from, CQContainer.EntryOneofCase command) => Valid[from].Contains(Convert(command));
        KbsStatus Convert(CQContainer.EntryOneofCase command)
        {
            switch (command)
            {
                case CQContainer.EntryOneofCase.KbsCreate: return KbsStatus.Created;
                case CQContainer.EntryOneofCase.KbsEnd: return KbsStatus.Ended;
                case CQContainer.EntryOneofCase.KbsCancel: return KbsStatus.Canceled;
                case CQContainer.EntryOneofCase.KbsOptOut: return KbsStatus.Optout;
                // Ending an opt-out leads back to Unspecified, which only Optout lists; from
                // Created, KbsCancel maps to Canceled and passes, while KbsCreate maps to Created
                // and is refused.
                case CQContainer.EntryOneofCase.KbsOptOutEnd: return KbsStatus.Unspecified;

                // Any other container case, such as GetLogs, throws instead of returning false.
                default: throw new ArgumentException($"{command} is not valid");
            }
        }

        /// <summary>
        /// Canceled may move to Canceled again, but Created may not move to Created.
        /// </summary>
        private static Dictionary<KbsStatus, KbsStatus[]> Valid = new Dictionary<KbsStatus, KbsStatus[]>
        {
            [KbsStatus.Unspecified] = new[] { KbsStatus.Created, KbsStatus.Canceled, KbsStatus.Ended, KbsStatus.Optout },
            [KbsStatus.Created] = new[] { KbsStatus.Canceled, KbsStatus.Ended },
            [KbsStatus.Ended] = new[] { KbsStatus.Optout, KbsStatus.Canceled, KbsStatus.Created },
            [KbsStatus.Canceled] = new[] { KbsStatus.Optout, KbsStatus.Canceled, KbsStatus.Created },
            [KbsStatus.Optout] = new[] { KbsStatus.Unspecified },
        };
    }
}
