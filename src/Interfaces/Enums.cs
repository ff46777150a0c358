/*
 * Declares the module's own side, signal, averaging, test and vocal-effort enums, which the tests
 * convert the IMC2 data definition values into.
 */
namespace Common.Interfaces.Core.RemHit
{
    public enum Earside
    {
        R,
        L,
        LR
    }

    public enum SignalType
    {
        Unknown,
        SineTone,
        PinkNoise,
        SpeechWav,
        IchSpeechWav,
        OlSpeechWav,
        IchSpeechGen,
        OlSpeechGen,
        Music,
        Recording,
        Ists,
        NoSignal
    }

    public enum AveragingMode
    {
        NoAveraging,
        Linear,
        Exponential,
        Peak
    }

    public enum TestId
    {
        /// <summary>
        /// The tests expect an undefined measurement identification to map here.
        /// </summary>
        None,
        Ldl,
        Echoic,
        Asr,
        VoiceCancellation
    }
}

namespace Common.Interfaces.Enums
{
    public enum VocalEffortType
    {
        Soft,
        Normal
    }
}
