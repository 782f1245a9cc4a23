/*
 * Turns the part of a radio reply before the first '+' into a dotted frequency string by stripping
 * a prefix and zeros, then inserting separators according to the digit count.
 */
namespace Cat_Commander.Reader
{
    public class FrequencyReader
    {
        public string ExtractFrequency(string data)
        {
            // Precondition: data must contain '+', or IndexOf returns -1 and Substring throws.
            string IFstring = data.Substring(0, data.IndexOf("+"));
            if (IFstring.EndsWith("0"))
            {
                IFstring = IFstring.Substring(0, IFstring.Length - 1);
            }
            //remove the 'IF001' string and the leading zeros
            IFstring = IFstring.Replace ("IF001", "").TrimStart('0');

            // Example: "IF001014074000+" gives "IF001014074000", loses its last 0, becomes
            // "1407400" and returns "14.074.00"; lengths other than 4 to 7 come back without dots.
            if (IFstring.Length == 7)
            {
                IFstring = IFstring.Insert(2, ".");
                IFstring = IFstring.Insert(6, ".");
                return IFstring;
            }
            else if (IFstring.Length == 6)
            {
                IFstring = IFstring.Insert(1, ".");
                IFstring = IFstring.Insert(5, ".");
                return IFstring;
            }
            else if (IFstring.Length == 5)
            {
                IFstring = IFstring.Insert(3, ".");
                return IFstring;
            }
            else if (IFstring.Length == 4)
            {
                IFstring = IFstring.Insert(2, ".");
                return IFstring;
            }
           return IFstring;
        }
    }
}
