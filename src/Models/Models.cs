/*
 * Scores password strength and supplies cryptographic random values. PasswordStrengthEstimation
 * counts character classes first, then adds points for counts, unique counts, Shannon entropy and
 * length. It subtracts points for missing classes and repeated substrings, and maps the net score
 * to a non-negative value. Randomizer draws every bool, byte and int from RandomNumberGenerator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Security.Cryptography;
using System.Security;


namespace passwordOrbit.Models
{
    /// <summary>
    /// The whole estimate is computed in the constructor; Get only maps the stored totalScore.
    /// </summary>
    class PasswordStrengthEstimation
    {
        private int scoreDigit = 2;
        private int scoreUniqueDigit = 2;
        private int scoreUpperCase = 2;
        private int scoreUniqueUpperCase = 2;
        private int scoreLowerCase = 2;
        private int scoreUniqueLowerCase = 2;
        private int scoreSpecial = 2;
        private int scoreUniqueSpecial = 2;

        private int scoreDigitLack = 20;
        private int scoreUpperCaseLack = 20;
        private int scoreLowerCaseLack = 20;
        private int scoreSpecialLack = 20;

        /// <summary>
        /// Added to every non-negative score, and used as the numerator for scores that are only
        /// slightly negative.
        /// </summary>
        private int minusScoreWillCountAsMax = 5;

        public int totalScore { get; set; }

        private string password;

        public int totalDigits { get; set; }
        public int totalUniqueDigits { get; set; }
        public int totalUpperCase { get; set; }
        public int totalUniqueUpperCase { get; set; }
        public int totalLowerCase { get; set; }
        public int totalUniqueLowerCase { get; set; }
        public int totalSpecial { get; set; }
        public int totalUniqueSpecial { get; set; }
        public int total2CharRepetitions { get; set; }

        public string report { get; set; }

        /// <summary>
        /// Count must run before Plus and Minus, because both read the totals it fills in.
        /// </summary>
        public PasswordStrengthEstimation(string password)
        {
            this.password = password;
            Count();

            totalScore += Plus();
            totalScore -= Minus();
        }

        public int Get()
        {
            // The sum of all four missing-class penalties, negated: -80 with the values above.
            int minimumToFail = (scoreDigitLack + scoreUpperCaseLack + scoreLowerCaseLack + scoreSpecialLack) * -1;

            if (totalScore < minimumToFail)
                return 0;
            else if (totalScore < 0)
                return (int)((1.0 / Math.Abs(totalScore)) * minusScoreWillCountAsMax);
            else
                return totalScore + minusScoreWillCountAsMax;
        }

        /// <summary>
        /// Example: "aB3!" has one character in each class, all unique, which gives 8 × 2 = 16.
        /// Entropy is 2 bits, which gives 12, and the length gives 8, for 36 in all. Minus is 0, so
        /// Get returns 41.
        /// </summary>
        private int Plus()
        {
            int value = 0;

            value += totalDigits * scoreDigit;
            value += totalUniqueDigits * scoreUniqueDigit;
            value += totalUpperCase * scoreUpperCase;
            value += totalUniqueUpperCase * scoreUniqueUpperCase;
            value += totalLowerCase * scoreLowerCase;
            value += totalUniqueLowerCase * scoreUniqueLowerCase;
            value += totalSpecial * scoreSpecial;
            value += totalUniqueSpecial * scoreUniqueSpecial;
            value += (int)EntropyCalculator() * 6;
            value += password.Length * 2;

            return value;
        }

        private int Minus()
        {

            int value = 0;


            if (totalDigits == 0)
                value += scoreDigitLack;


            if (totalUpperCase == 0)
                value += scoreUpperCaseLack;


            if (totalLowerCase == 0)
                value += scoreLowerCaseLack;

            if (totalSpecial == 0)
                value += scoreSpecialLack;

            // Checks repeated groups of every size from 1 to length-2. Each size's count is scaled
            // by 0.2 and truncated, so fewer than 5 repeats of one size subtract nothing.
            for (int index = 1; index < (password.Length - 1); index++)
            {
                value += (int)(TotalRepetitions(index) * 0.2);
            }


            return value;
        }

        /// <summary>
        /// Collects each distinct substring of charsInGroup characters. The bounds stop one start
        /// position early, so the last character is never used on its own. The result is the sum,
        /// over those substrings, of their non-overlapping occurrences minus one.
        /// </summary>
        private int TotalRepetitions(int charsInGroup)
        {
            int reps = 0;

            List<string> dictionary = new List<string>();

            for (int index = 1; index < password.Length; index++)
            {
                if ((index + charsInGroup) <= password.Length)
                {
                    string subString = password.Substring(index - 1, charsInGroup);
                    dictionary.Add(subString);
                }
            }

            List<string> uniqueStrings = dictionary.Distinct().ToList();

            foreach (var item in uniqueStrings)
            {
                if (CountSubStringOccurences(password, item) > 1)
                {
                    reps += CountSubStringOccurences(password, item) - 1;
                }
            }

            return reps;
        }

        private int CountSubStringOccurences(string searchIn, string keyword)
        {
            List<int> positions = new List<int>();

            for (int i = 0; i < searchIn.Length;)
            {
                if ((i = searchIn.IndexOf(keyword, i)) == -1)
                {
                    break;
                }
                else
                {
                    positions.Add(i);

                    // Skipping past the whole match makes the count non-overlapping: "aaaa"
                    // contains "aa" twice, not three times.
                    i += keyword.Length;
                }
            }
            return positions.Count();
        }

        private double EntropyCalculator()
        {
            double result = 0;

            Dictionary<char, double> letters = new Dictionary<char, double>();

            double freq;

            //Count chars occurence
            foreach (char character in password)
            {
                if (letters.ContainsKey(character))
                    letters[character] = letters[character] + 1;
                else
                    letters.Add(character, 1);
            }

            foreach (var character in letters)
            {
                // The result is Shannon entropy in bits per character. An empty password leaves
                // the dictionary empty and returns 0.
                freq = character.Value / password.Length;
                result += freq * logtwo(freq);
            }

            result *= -1;

            return result;
        }

        private static double logtwo(double num)
        {
            return Math.Log(num) / Math.Log(2);
        }

        private void Count()
        {
            string digits = "";
            string upper = "";
            string lower = "";
            string special = "";

            foreach (var character in password.ToCharArray())
            {
                if (Char.IsDigit(character))
                    digits += character.ToString();

                if (Char.IsUpper(character))
                    upper += character.ToString();

                if (Char.IsLower(character))
                    lower += character.ToString();
                
                // A character can fall into none of the classes, such as a space; it then adds
                // only to length and entropy.
                if (Char.IsPunctuation(character) || Char.IsSymbol(character))
                    special += character.ToString();
            }

            totalDigits = digits.Length;
            totalUniqueDigits = digits.Distinct().Count();
            totalUpperCase = upper.Length;
            totalUniqueUpperCase = upper.Distinct().Count();
            totalLowerCase = lower.Length;
            totalUniqueLowerCase = lower.Distinct().Count();
            totalSpecial = special.Length;
            totalUniqueSpecial = special.Distinct().Count();

        }

    }

    class Randomizer
    {
        public bool RandomBool()
        {
            // The range 1 rather than 0 for max keeps this out of GetRandomInt's special 0,0
            // branch.
            return GetRandomInt(0, 1) == 1;
        }

        public byte[] GetRandomBytes(int length, bool withZeros)
        {
            byte[] randBytes = new byte[length];

            if (withZeros)
                RandomNumberGenerator.Create().GetBytes(randBytes);
            else
                RandomNumberGenerator.Create().GetNonZeroBytes(randBytes);

            return randBytes;
        }

        /// <summary>
        /// Any pair except 0,0 gives an inclusive value from min to max. Leaving both at 0 gives a
        /// value from 1 to 32767 instead.
        /// </summary>
        public int GetRandomInt(int min = 0, int max = 0)
        {
            uint scale;
            int rand;

            if (!(min == 0 && max == 0))
            {
                scale = uint.MaxValue;
                // Rejecting uint.MaxValue keeps the fraction below 1, so the result never goes
                // past max. Example: min 1, max 10 gives 1 + 10 × fraction, which truncates to 1
                // through 10.
                while (scale == uint.MaxValue)
                {
                    // Get 4 random bytes
                    byte[] four_bytes = GetRandomBytes(4, true);

                    // Convert that into an uint.
                    scale = BitConverter.ToUInt32(four_bytes, 0);
                }

                // Add min to the scaled difference between max and min.
                rand = (int)(min + (max + 1 - min) *
                     (scale / (double)uint.MaxValue));

                return rand;
            }

            // Both bytes are non-zero, so the Int16 is never 0 or -32768, and its absolute value
            // lies from 1 to 32767.
            var randomBytes = GetRandomBytes(2, false);
            rand = BitConverter.ToInt16(randomBytes, 0);

            if (rand < 0)
                rand = -rand;

            return rand;

        }



    }


}
