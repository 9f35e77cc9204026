using Telbezo.Elga.Model;

namespace Telbezo.Elga.Messages
{
    /// <summary>
    /// The parts of a GetSessionInfoQuery reply; each is null when the reply lacks it.
    /// </summary>
    public sealed class GetSessionResult
    {
        public GetSessionResult(SessionInfo session, PatientInfo patient, KbsInfo kbsInfo)
        {
            Session = session;
            Patient = patient;
            KbsInfo = kbsInfo;
        }

        public SessionInfo Session { get; }

        public PatientInfo Patient { get; }

        public KbsInfo KbsInfo { get; }
    }
}
