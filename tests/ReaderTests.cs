/*
 * These tests check the reader classes one reply at a time: frequency text from an IF reply, band
 * name from megahertz and mode name from an MD0 reply.
 */
namespace Cat_Commander.Tests;

using Cat_Commander.Reader;
using Xunit;

public class ReaderTests
{
    /// <summary>
    /// The expected values drop leading zeros and the last digit of the nine. For example,
    /// 014074000 gives 14074000, then 1407400, shown as 14.074.00. An eight-digit result, as in the
    /// last row, gets no dots.
    /// </summary>
    [Theory]
    [InlineData("IF001014074000+000000200000", "14.074.00")]
    [InlineData("IF001007074000+000000100000", "7.074.00")]
    [InlineData("IF001000999000+000000500000", "999.00")]
    [InlineData("IF001000052500+000000500000", "52.50")]
    [InlineData("IF001145500000+000000400000", "14550000")]
    public void ExtractFrequency_PlacesDotsByDigitCount(string reply, string shown)
    {
        Assert.Equal(shown, new FrequencyReader().ExtractFrequency(reply));
    }

    /// <summary>
    /// 7.200 MHz is named the 40 meter band, while 8.000 MHz falls in no band and gives empty text.
    /// </summary>
    [Theory]
    [InlineData(7.200, "40 Meter HAM Band")]
    [InlineData(8.000, "")]
    public void GetBand_GivesSharedEdgesToTheHamBandAndNothingOutsideTheBands(double megahertz, string band)
    {
        Assert.Equal(band, new BandReader().GetBand(megahertz));
    }

    /// <summary>
    /// An unknown code after MD0, here Z, yields empty text.
    /// </summary>
    [Theory]
    [InlineData("MD02", "USB")]
    [InlineData("MD0Z", "")]
    public void ReadMode_NamesKnownCodesOnly(string reply, string mode)
    {
        Assert.Equal(mode, new ModeReader().ReadMode(reply));
    }
}
