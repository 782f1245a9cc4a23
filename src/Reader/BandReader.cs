/*
 * Maps a frequency in megahertz to a display name for the amateur, CB or shortwave broadcast band
 * that contains it. GetBand tests a fixed chain of inclusive ranges in order and returns the label
 * of the first match, or an empty string when none matches.
 */
namespace Cat_Commander.Reader
{
    public class BandReader
    {
        /// <summary>
        /// Bounds are inclusive on both ends and tested top to bottom, so where two ranges share an
        /// edge the earlier one wins; a NaN input fails every comparison and falls through to the
        /// empty result.
        /// </summary>
        public string GetBand(double freqNum)
        {
            if (freqNum >= 1.810 && freqNum <= 1.850)
            {
                return "160 Meter HAM Band";
            }
            else if (freqNum >= 3.500 && freqNum <= 3.800)
            {
                return "80 Meter HAM Band";
            }
            else if (freqNum >= 7.000 && freqNum <= 7.200)
            {
                return "40 Meter HAM Band";
            }
            else if (freqNum >= 10.10 && freqNum <= 10.150)
            {
                return "30 Meter HAM Band";
            }
            else if (freqNum >= 14.00 && freqNum <= 14.350)
            {
                return "20 Meter HAM Band";
            }
            else if (freqNum >= 18.068 && freqNum <= 18.168)
            {
                return "17 Meter HAM Band";
            }
            else if (freqNum >= 21.00 && freqNum <= 21.450)
            {
                return "15 Meter HAM Band";
            }
            else if (freqNum >= 24.890 && freqNum <= 24.990)
            {
                return "12 Meter HAM Band";
            }
            else if (freqNum >= 28.00 && freqNum <= 29.700)
            {
                return "10 Meter HAM Band";
            }
            else if (freqNum >= 50.000 && freqNum <= 52.000)
            {
                return "6 Meter HAM Band";
            }
            else if (freqNum >= 26.565 && freqNum <= 27.405)
            {
                return "11 Meter CB Band";
            }

            // Broadcast bands

            else if (freqNum >= 0.525000 && freqNum <= 1.705000)
            {
                return "Medium Wave BC Band";
            }
            else if (freqNum >= 2.300000 && freqNum <= 2.495000)
            {
                return "120 Meter BC Band";
            }
            else if (freqNum >= 3.200000 && freqNum <= 3.400000)
            {
                return "90 Meter BC Band";
            }
            else if (freqNum >= 3.9000000 && freqNum <= 4.000000)
            {
                return "75 Meter BC Band (Trop.)";
            }
            else if (freqNum >= 4.75000 && freqNum <= 5.06000)
            {
                return "60 Meter BC Band (Trop.)";
            }
            else if (freqNum >= 5.900000 && freqNum <= 6.200000)
            {
                return "49 Meter BC Band";
            }
            else if (freqNum >= 7.200000 && freqNum <= 7.450000)
            {
                return "41 Meter BC Band";
            }
            else if (freqNum >= 9.400000 && freqNum <= 9.900000)
            {
                return "31 Meter BC Band";
            }
            else if (freqNum >= 11.600000 && freqNum <= 12.100000)
            {
                return "25 Meter BC Band";
            }
            else if (freqNum >= 13.570000 && freqNum <= 13.870000)
            {
                return "22 Meter BC Band";
            }
            else if (freqNum >= 15.100000 && freqNum <= 15.800000)
            {
                return "19 Meter BC Band";
            }
            else if (freqNum >= 17.480000 && freqNum <= 17.900000)
            {
                return "16 Meter BC Band";
            }
            else if (freqNum >= 18.900000 && freqNum <= 19.020000)
            {
                return "15 Meter BC Band";
            }
            else if (freqNum >= 21.450000 && freqNum <= 21.850000)
            {
                return "13 Meter BC Band";
            }
            else if (freqNum >= 25.670000 && freqNum <= 26.100000)
            {
                return "11 Meter BC Band";
            }
            else if (freqNum >= 27.554 && freqNum <= 27.556)
            {
                return "☠️ ☠️ ☠️";
            }

            // Gaps between ranges, such as 1.706 to 1.809, and anything above 52.000 reach here.
            return "";
        }
    }
}
