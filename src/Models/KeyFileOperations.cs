/*
 * Turns a password into key text. The salted password is hashed with MD5, SHA-1, SHA-256, SHA-384
 * and SHA-512, and the five hex strings are interleaved from their ends into one sequence. toAscii
 * renders that sequence as rows of 30 block glyphs inside a box-drawing frame. The result is
 * deterministic, so DoesPassMatchesKey recomputes it and compares the full text, frame and
 * newlines included.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace passwordOrbit.Models
{
    class KeyFileOperations
    {
        private string saltBegin = "Storm Spirit";
        private string saltEnd = "Ember Spirit";

        public string Create(string password, bool withSalts)
        {
            string passToEncrypt = password;
            if (withSalts)
                passToEncrypt = saltBegin + passToEncrypt + saltEnd;

            // Each holds dash-separated uppercase hex from BitConverter.ToString.
            string md5_after = "", sha1_after = "", sha256_after = "", sha384_after = "", sha512_after = "";
            byte[] convToBytes = Encoding.UTF8.GetBytes(passToEncrypt);

            using (var md5 = new MD5CryptoServiceProvider())
            {
                md5_after = BitConverter.ToString(md5.ComputeHash(convToBytes));
            }

            using (var sha1 = new SHA1Managed())
            {
                sha1_after = BitConverter.ToString(sha1.ComputeHash(convToBytes));
            }

            using (var sha256 = new SHA256Managed())
            {
                sha256_after = BitConverter.ToString(sha256.ComputeHash(convToBytes));
            }

            using (var sha384 = new SHA384Managed())
            {
                sha384_after = BitConverter.ToString(sha384.ComputeHash(convToBytes));
            }


            using (var sha512 = new SHA512Managed())
            {
                sha512_after = BitConverter.ToString(sha512.ComputeHash(convToBytes));
            }

           
            string comb = "";
            // Runs until all five strings are empty; each round takes the last character of every
            // non-empty string in a fixed order.
            while (!(
                string.IsNullOrEmpty(md5_after) &&
                 string.IsNullOrEmpty(sha1_after) &&
                 string.IsNullOrEmpty(sha256_after) &&
                 string.IsNullOrEmpty(sha384_after) &&
                 string.IsNullOrEmpty(sha512_after)))
            {

                if (!string.IsNullOrEmpty(md5_after))
                {
                    comb += md5_after[md5_after.Length - 1].ToString();
                    // TrimEnd removes every trailing copy of that character, not just one: "1B-BB"
                    // yields 'B' and leaves "1B-". Runs of equal characters therefore collapse to
                    // one.
                    md5_after = md5_after.TrimEnd(md5_after[md5_after.Length - 1]);
                }

                if (!string.IsNullOrEmpty(sha1_after))
                {
                    comb += sha1_after[sha1_after.Length - 1].ToString();
                    sha1_after = sha1_after.TrimEnd(sha1_after[sha1_after.Length - 1]);
                }

                if (!string.IsNullOrEmpty(sha256_after))
                {
                    comb += sha256_after[sha256_after.Length - 1].ToString();
                    sha256_after = sha256_after.TrimEnd(sha256_after[sha256_after.Length - 1]);
                }


                if (!string.IsNullOrEmpty(sha384_after))
                {
                    comb += sha384_after[sha384_after.Length - 1].ToString();
                    sha384_after = sha384_after.TrimEnd(sha384_after[sha384_after.Length - 1]);
                }

                if (!string.IsNullOrEmpty(sha512_after))
                {
                    comb += sha512_after[sha512_after.Length - 1].ToString();
                    sha512_after = sha512_after.TrimEnd(sha512_after[sha512_after.Length - 1]);
                }
                
            }

            string outputString = toAscii(comb, 30);
          
            return outputString;
        }


        /// <summary>
        /// Drops the frame characters and spaces and keeps everything else, newlines included.
        /// </summary>
        public string ClearLineFromBorders(string line)
        {
            var builder = new StringBuilder();
          
            foreach(char c in line)
            {
                if (!(c == '║' || c == '╔' || c == '═' || c=='╗' ||
                    c == '╚' || c=='╝' || c==' '))
                    builder.Append(c);
            }
            return builder.ToString();
        }
        /// <summary>
        /// Maps each character by its code. Even codes alternate ▒ and ▐; odd multiples of 3 give ░
        /// twice, then ▌; the remaining cases fall to 5, 7 or █. For example, '1' (49) is divisible
        /// only by 7, giving ▄, and 'C' (67) gives █.
        /// </summary>
        private string toAscii(string hashes,int charsForLine)
        {
            string output = "";
            char[] allchar = hashes.ToCharArray();
            int lineChars = 0;
            int multiplesOfFive = 0;
            int multiplesOfThree = 0;
            int multiplesOfTwo = 0;
            foreach (var chars in allchar)
            {
                lineChars++;
                int c = Convert.ToInt16(chars);
                if (c % 2 == 0)
                {
                    multiplesOfTwo++;
                    if (multiplesOfTwo % 2 == 0)
                        output += "▐";
                    else
                        output += "▒";
                }
                else if (c % 3 == 0)
                {
                    multiplesOfThree++;
                    if (multiplesOfThree % 3 == 0)
                        output += "▌";
                    else
                        output += "░";
                }
                else if (c % 5 == 0)
                {
                    multiplesOfFive *= 2;
                    if (multiplesOfFive % 2 == 0)
                        output += "▀";
                    else
                        output += "▓";
                }
                else if (c % 7 == 0)
                    output += "▄";
                else if (c > 50 && c < 53)
                    output += "▌";
                else
                    output += "█";
                
                
                if (lineChars == charsForLine)
                {
                    output += Environment.NewLine;
                    lineChars = 0;
                }
            }
            // A short last row is padded with the first glyphs of the output, so every row holds
            // charsForLine glyphs.
            if (lineChars > 0)
            {
                int spaces = charsForLine - lineChars;
                string spacesStr = output.Substring(0, spaces);
                output += spacesStr;
            }

            // The step charsForLine+4 covers 30 glyphs, the 2-character "║ " and a 2-character
            // Environment.NewLine, so each insert lands at a row start.
            for (int i = 0; i < output.Count(); i += charsForLine + 4)
                output = output.Insert(i, "║ ");


            // The first suffix goes at 32, after the prefix and 30 glyphs. The step is then 36
            // because each row now also holds the 2-character suffix.
            for (int i = charsForLine + 2; i < output.Count(); i += charsForLine + 6)
                output = output.Insert(i, " ║");

            // The last row has no trailing newline, so its suffix is appended at the end.
            output = output.Insert(output.Count(), " ║");
       
            // Top border: ╔, 32 ═ and ╗ make 34 characters, matching "║ " plus 30 glyphs plus "
            // ║".
            output = output.Insert(0, "╔");
            for (int i = 1; i < charsForLine + 3; i++)
                output = output.Insert(i, "═");

            output = output.Insert(charsForLine + 3, "╗");
            output = output.Insert(charsForLine + 4, Environment.NewLine);


            output = output.Insert(output.Count(), Environment.NewLine);
            output = output.Insert(output.Count(), "╚");
            for (int i = 1; i < charsForLine + 3; i++)
                output = output.Insert(output.Count(), "═");
            output = output.Insert(output.Count(), "╝");
            return output;
        }
        /// <summary>
        /// Exact comparison with salts always on, so any change to the key text, even whitespace,
        /// fails the match.
        /// </summary>
        public bool DoesPassMatchesKey(string password, string key)
        {
            return Create(password, true) == key;
        }
    }
}
