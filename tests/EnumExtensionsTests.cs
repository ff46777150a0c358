/*
 * Checks the conversions from IMC2 data definition values to the module's enums, including what
 * each does with a value outside its enum: sides and signal types throw
 * ArgumentOutOfRangeException, resolution falls back to thirds, averaging to Linear, measurement
 * to TestId.None and vocal effort to null. The undefined cases cast 99 to the enum.
 */
using System;
using Common.Interfaces.Core.RemHit;
using Common.Interfaces.Enums;
using Himsa.IMC2.DataDefinitions;
using Xunit;

namespace Common.Imc.Tests
{
    public class EnumExtensionsTests
    {
        [Theory]
        [InlineData(TSide.Right, Earside.R)]
        [InlineData(TSide.Binaural, Earside.LR)]
        public void ToEarside_MapsSides(TSide side, Earside expected)
        {
            Assert.Equal(expected, side.ToEarside());
        }

        [Fact]
        public void UndefinedSideOrSignal_Throws()
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => ((TSide)99).ToEarside());
            Assert.Throws<ArgumentOutOfRangeException>(() => ((TSignalType)99).ToSignal());
        }

        /// <summary>
        /// Mapping and playability are separate: WhiteNoise has no signal type of its own yet can
        /// play, Other also maps to Unknown but cannot play, and Silence maps to NoSignal and
        /// cannot play.
        /// </summary>
        [Theory]
        [InlineData(TSignalType.Speech, SignalType.SpeechWav, true)]
        [InlineData(TSignalType.WhiteNoise, SignalType.Unknown, true)]
        [InlineData(TSignalType.Other, SignalType.Unknown, false)]
        [InlineData(TSignalType.Silence, SignalType.NoSignal, false)]
        public void ToSignal_AndCanPlay(TSignalType signal, SignalType expected, bool canPlay)
        {
            Assert.Equal(expected, signal.ToSignal());
            Assert.Equal(canPlay, signal.CanPlay());
        }

        [Theory]
        [InlineData(TMeasurementResolution.OneSixth, 6)]
        [InlineData((TMeasurementResolution)99, 3)]
        public void ToOctaveDivider_FallsBackToThirds(TMeasurementResolution resolution, int expected)
        {
            Assert.Equal(expected, resolution.ToOctaveDivider());
        }

        /// <summary>
        /// The names do not line up: Oscillation maps to Exponential and Exponential to Peak, so a
        /// conversion by matching names would fail these cases.
        /// </summary>
        [Theory]
        [InlineData(TAveragingType.Cumulative, AveragingMode.NoAveraging)]
        [InlineData(TAveragingType.Oscillation, AveragingMode.Exponential)]
        [InlineData(TAveragingType.Exponential, AveragingMode.Peak)]
        [InlineData((TAveragingType)99, AveragingMode.Linear)]
        public void ToAveragingMode_FollowsProgramNames(TAveragingType averaging, AveragingMode expected)
        {
            Assert.Equal(expected, averaging.ToAveragingMode());
        }

        [Theory]
        [InlineData(TMeasurementIdentification.UCL, TestId.Ldl)]
        [InlineData(TMeasurementIdentification.EchoicCounterSlope, TestId.Echoic)]
        [InlineData((TMeasurementIdentification)99, TestId.None)]
        public void ToTestId_MapsMeasurements(TMeasurementIdentification measurement, TestId expected)
        {
            Assert.Equal(expected, measurement.ToTestId());
        }

        /// <summary>
        /// A null VocalEffortType? stands for no restriction, both for NoRestriction and for an
        /// undefined value.
        /// </summary>
        [Theory]
        [InlineData(TVocalEffort.Soft, VocalEffortType.Soft)]
        [InlineData(TVocalEffort.NoRestriction, null)]
        [InlineData((TVocalEffort)99, null)]
        public void ToVocalEffort_NullMeansNoRestriction(TVocalEffort effort, VocalEffortType? expected)
        {
            Assert.Equal(expected, effort.ToVocalEffort());
        }
    }
}
