/*
 * Checks FourCC's packed codes and its int conversions, which must carry a code both ways and give
 * zero for a default instance.
 */
using garbeto;
using Xunit;

namespace Tests
{
    public class FourCCTests
    {
        [Fact]
        public void Constants_PackTheFirstCharacterIntoTheLowByte()
        {
            var fourCC = new FourCC();
            // 0x55 is ASCII 'U', the first letter of UYVY, so it sits in the lowest byte, with Y,
            // V, Y above it.
            Assert.Equal(0x59565955, fourCC.UYVY);
            Assert.Equal(0x32595559, fourCC.YUY2);
            Assert.Equal(0x30323449, fourCC.I420);
            Assert.Equal(0x41524742, fourCC.BGRA);
            Assert.Equal(0, fourCC.undefined);
        }

        [Fact]
        public void Conversions_CarryThePackedValueBothWays()
        {
            int packed = new FourCC().V422;
            FourCC fourCC = (FourCC)packed;
            int back = fourCC;
            Assert.Equal(packed, back);
            Assert.Equal(0, (int)new FourCC());
        }
    }
}
