// Stand-in for HIMSA's IMC2 data definitions, which no registry serves: only the values that
// src/EnumExtensions.cs names.
namespace Himsa.IMC2.DataDefinitions
{
    public enum TSide
    {
        Right,
        Left,
        Binaural
    }

    public enum TSignalType
    {
        Other,
        SineTone,
        WarbleTone,
        WhiteNoise,
        PinkNoise,
        Sequence,
        Sweep,
        NarrowBandNoise,
        SpeechNoise,
        Speech,
        Fixed,
        External,
        Table,
        RandomNoise,
        Click,
        ToneBurst,
        Chirp,
        Icra,
        SpeechShapedNoise,
        Babble,
        Calibration,
        Square,
        Triangle,
        Sawtooth,
        Impulse,
        IchSpeechWav,
        OlSpeechWav,
        IchSpeechGenerated,
        OlSpeechGenerated,
        Music,
        Voice,
        Ists,
        NoSignal,
        Silence
    }

    public enum TMeasurementResolution
    {
        OneThird,
        OneSixth,
        OneTwelfth,
        OneTwentyFourth
    }

    public enum TAveragingType
    {
        Cumulative,
        Linear,
        Oscillation,
        Exponential
    }

    public enum TMeasurementIdentification
    {
        UCL,
        Echoic,
        EchoicCounterSlope,
        ASR,
        VoiceCancellation
    }

    public enum TVocalEffort
    {
        NoRestriction,
        Soft,
        Normal
    }
}
