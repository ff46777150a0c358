/*
 * Extension methods that translate values of the IMC data-definition enums (side, signal type,
 * measurement resolution, averaging type, measurement identification, vocal effort) into the
 * program's own enums or numbers. Each method is a standalone switch with no shared state, so they
 * can be called in any order. They differ on values without a case: ToEarside and ToSignal throw
 * ArgumentOutOfRangeException, while the rest return a fallback value.
 */
using System;
using Common.Interfaces.Core.RemHit;
using Common.Interfaces.Enums;
using Himsa.IMC2.DataDefinitions;

namespace Common.Imc
{
    public static class EnumExtensions
    {
        /// <summary>
        /// Binaural becomes the combined LR ear side; any value other than the three named sides
        /// throws rather than picking an ear.
        /// </summary>
        public static Earside ToEarside(this TSide side)
        {
            switch (side)
            {
                case TSide.Right:
                    return Earside.R;
                case TSide.Left:
                    return Earside.L;
                case TSide.Binaural:
                    return Earside.LR;
                default:
                    throw new ArgumentOutOfRangeException("side", side, null);
            }
        }

        /// <summary>
        /// Many source types have no counterpart and collapse to SignalType.Unknown, while NoSignal
        /// and Silence share SignalType.NoSignal; Speech maps to SpeechWav and Voice to Recording.
        /// A value with no case throws, so a new TSignalType member needs a case here.
        /// </summary>
        public static SignalType ToSignal(this TSignalType signalType)
        {
            switch (signalType)
            {
                case TSignalType.Other:
                case TSignalType.WarbleTone:
                case TSignalType.WhiteNoise:
                case TSignalType.Sequence:
                case TSignalType.Sweep:
                case TSignalType.NarrowBandNoise:
                case TSignalType.SpeechNoise:
                case TSignalType.Fixed:
                case TSignalType.External:
                case TSignalType.Table:
                case TSignalType.RandomNoise:
                case TSignalType.Click:
                case TSignalType.ToneBurst:
                case TSignalType.Chirp:
                case TSignalType.Icra:
                case TSignalType.SpeechShapedNoise:
                case TSignalType.Babble:
                case TSignalType.Calibration:
                case TSignalType.Square:
                case TSignalType.Triangle:
                case TSignalType.Sawtooth:
                case TSignalType.Impulse:
                    return SignalType.Unknown;
                case TSignalType.SineTone:
                    return SignalType.SineTone;
                case TSignalType.PinkNoise:
                    return SignalType.PinkNoise;
                case TSignalType.Speech:
                    return SignalType.SpeechWav;
                case TSignalType.IchSpeechWav:
                    return SignalType.IchSpeechWav;
                case TSignalType.OlSpeechWav:
                    return SignalType.OlSpeechWav;
                case TSignalType.IchSpeechGenerated:
                    return SignalType.IchSpeechGen;
                case TSignalType.OlSpeechGenerated:
                    return SignalType.OlSpeechGen;
                case TSignalType.Music:
                    return SignalType.Music;
                case TSignalType.Voice:
                    return SignalType.Recording;
                case TSignalType.Ists:
                    return SignalType.Ists;
                case TSignalType.NoSignal:
                case TSignalType.Silence:
                    return SignalType.NoSignal;
                default:
                    throw new ArgumentOutOfRangeException("signalType", signalType, null);
            }
        }

        /// <summary>
        /// Only Other, NoSignal and Silence are reported as unplayable. Every other value returns
        /// true, including ones that ToSignal turns into Unknown such as Click, so this check and
        /// ToSignal do not agree on which signals are usable.
        /// </summary>
        public static bool CanPlay(this TSignalType signalType)
        {
            switch (signalType)
            {
                case TSignalType.Other:
                case TSignalType.NoSignal:
                case TSignalType.Silence:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Returns how many bands one octave is split into, e.g. OneSixth gives 6 and
        /// OneTwentyFourth gives 24; a resolution without a case is treated like one-third octave
        /// and gives 3.
        /// </summary>
        public static int ToOctaveDivider(this TMeasurementResolution measurementResolution)
        {
            switch (measurementResolution)
            {
                case TMeasurementResolution.OneThird:
                    return 3;
                case TMeasurementResolution.OneSixth:
                    return 6;
                case TMeasurementResolution.OneTwelfth:
                    return 12;
                case TMeasurementResolution.OneTwentyFourth:
                    return 24;
                default:
                    return 3;
            }
        }

        /// <summary>
        /// Each case returns the target mode shown beside it, e.g. Cumulative yields NoAveraging;
        /// any averaging type without a case falls back to Linear.
        /// </summary>
        public static AveragingMode ToAveragingMode(this TAveragingType avgType)
        {
            switch (avgType)
            {
                case TAveragingType.Cumulative:
					return AveragingMode.NoAveraging;
                case TAveragingType.Linear:
					return AveragingMode.Linear; 
                case TAveragingType.Oscillation:
					return AveragingMode.Exponential; 
                case TAveragingType.Exponential:
					return AveragingMode.Peak;
                default:
                    return AveragingMode.Linear; 
            }
        }

        /// <summary>
        /// Five identification values have a test id: both echoic variants share TestId.Echoic and
        /// UCL yields Ldl. Every other identification yields TestId.None.
        /// </summary>
        public static TestId ToTestId(this TMeasurementIdentification measurementIdentification)
        {
            switch (measurementIdentification)
            {
                case TMeasurementIdentification.UCL:
                    return TestId.Ldl;
                case TMeasurementIdentification.Echoic:
                case TMeasurementIdentification.EchoicCounterSlope:
                    return TestId.Echoic;
                case TMeasurementIdentification.ASR:
                    return TestId.Asr;
                case TMeasurementIdentification.VoiceCancellation:
                    return TestId.VoiceCancellation;
                default:
                    return TestId.None;
            }
        }

        /// <summary>
        /// Returns null both for NoRestriction and for any value without a case, so a caller cannot
        /// tell these apart; only Soft and Normal produce a vocal effort.
        /// </summary>
        public static VocalEffortType? ToVocalEffort(this TVocalEffort vocalEffort)
        {
            switch (vocalEffort)
            {
                case TVocalEffort.NoRestriction:
                    return null;
                case TVocalEffort.Soft:
                    return VocalEffortType.Soft;
                case TVocalEffort.Normal:
                    return VocalEffortType.Normal;
                default:
                    return null;
            }
        }
    }
}
