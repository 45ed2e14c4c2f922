/*
 * Checks that both ConvertFromTime_T overloads in CyclicAcquisition, and the frame overload in
 * CompareLogic, turn a seconds count and a sub-second word into the same text.
 */
using System;
using Xunit;

namespace CallaLor.Tests
{
    public class ConvertFromTimeTests
    {
        [Fact]
        public void TimeStampIsSecondsSince1970ThenMillisecondsAndNanoseconds()
        {
            // Low word 123456 then high word 86400 (one day), as the frames carry them.
            byte[] frame = new byte[12];
            BitConverter.GetBytes(123456u).CopyTo(frame, 4);
            BitConverter.GetBytes(86400u).CopyTo(frame, 8);
            // 86400 s after 1970-01-01 is midnight on 2 January, and the low word 123456 appears
            // as ".123.456"; the expected text uses the current culture, just as the code under
            // test does.
            string expected = new DateTime(1970, 1, 2).ToString() + ".123.456";

            Assert.Equal(expected, global::CyclicAcquisition.CyclicAcquisition.ConvertFromTime_T(frame, 4));
            Assert.Equal(expected, global::CyclicAcquisition.CyclicAcquisition.ConvertFromTime_T(86400, 123456));
            Assert.Equal(expected, global::CompareLogic.CompareLogic.ConvertFromTime_T(frame, 4));
        }
    }
}
