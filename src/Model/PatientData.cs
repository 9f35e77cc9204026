/*
 * Protobuf-style enums whose OriginalName attributes give each value's lowercase schema name, with
 * zero as the unspecified default value.
 */
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace Telbezo.Elga.Model
{
    public enum Gender
    {
        [OriginalName("undefined")]
        Undefined = 0,
        [OriginalName("female")]
        Female = 1,
        [OriginalName("male")]
        Male = 2
    }

    public enum KbsStatus
    {
        [OriginalName("kbs_status_unspecified")]
        Unspecified = 0,
        [OriginalName("kbs_status_created")]
        Created = 1,
        [OriginalName("kbs_status_ended")]
        Ended = 2,
        [OriginalName("kbs_status_canceled")]
        Canceled = 3,
        [OriginalName("kbs_status_optout")]
        Optout = 4,
    }
}
