/*
 * Translates a mode reply code into a readable mode name by exact string comparison.
 */
namespace Cat_Commander.Reader
{
    public class ModeReader
    {
        public string ReadMode(string data)
        {
            //actual packet is like this: MD05;
            string Result = "";
            // The caller must strip the trailing ';' first, since "MD05;" matches nothing;
            // comparison is case-sensitive, and null or any unlisted code returns an empty string.
            if (data == "MD01")
            {
                Result = "LSB";
            }
            else if (data == "MD02")
            {
                Result = "USB";
            }
            else if (data == "MD03")
            {
                Result = "CW USB";
            }
            else if (data == "MD04")
            {
                Result = "FM";
            }
            else if (data == "MD05")
            {
                Result = "AM";
            }
            else if (data == "MD06")
            {
                Result = "RTTY LSB";
            }
            else if (data == "MD07")
            {
                Result = "CW LSB";
            }
            else if (data == "MD08")
            {
                Result = "DATA LSB";
            }
            else if (data == "MD09")
            {
                Result = "RTTY USB";
            }
            else if (data == "MD0C")
            {
                Result = "DATA USB";
            }
            // Each branch sets Result at most once because the codes are distinct; with no match
            // it keeps its initial empty value.
            return Result;
        }
    }
}
