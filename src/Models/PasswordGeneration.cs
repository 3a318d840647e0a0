/*
 * Builds random passwords from four character classes using RNGCryptoServiceProvider.
 * GeneratePassword draws the requested count from each class into one list, with or without
 * repeats, then empties that list in random order to form the result. The RepeatCharacters field
 * is set by each GeneratePassword call and read by GetRandomCharFromArray, so calls on one
 * instance share it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace passwordOrbit.Models
{
    class PasswordGeneration
    {
        private string UpperCaseCharacters = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        private string LowerCaseCharacters = "abcdefghijklmnopqrstuvwxyz";
        private string NumericCharacters = "1234567890";
        private string SpecialCharacters = ",.;:`^'?!/@#$%&()=+*-_{}[]<>|~";

        private bool RepeatCharacters = false;
        private Randomizer randomizer = new Randomizer();
        private RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();

        /// <summary>
        /// Gives a uniform index below count by rejection. For count 10: uint.MaxValue % 10 is 5,
        /// so limit is 4294967290, and redrawing at or above it leaves 429496729 values per
        /// residue. count must be positive, since 0 divides by zero.
        /// </summary>
        private int GetRandomIndex(int count)
        {
            uint range = (uint)count;
            uint limit = uint.MaxValue - (uint.MaxValue % range);
            byte[] buffer = new byte[4];
            uint value;
            do
            {
                rng.GetBytes(buffer);
                value = BitConverter.ToUInt32(buffer, 0);
            } while (value >= limit);
            return (int)(value % range);
        }

        /// <summary>
        /// Without repeats it redraws until the character is not yet in existentItems. The four
        /// classes share no characters, so the size checks in GeneratePassword are enough for this
        /// to finish.
        /// </summary>
        private char GetRandomCharFromArray(char[] array, List<char> existentItems)
        {
            char result = ' ';
            do
            {
                result = array[GetRandomIndex(array.Length)];
            } while (!RepeatCharacters && existentItems.Contains(result));

            return result;
        }

        public string GeneratePassword(int totalNumericCharacters,int totalSpecialCharacters, int totalUpperCaseCharacters, int totalLowerCaseCharacters,bool RepeatCharacters)
        {
            // The parameter shadows the field, so the value is stored through this.
            this.RepeatCharacters = RepeatCharacters;
            int length = totalNumericCharacters+totalSpecialCharacters+totalUpperCaseCharacters+totalLowerCaseCharacters;
            // All counts zero gives null, not an empty string.
            if (length == 0)
                return null;

            // Only when repeats are off: each count may not exceed its class size (10 digits, 26
            // letters per case, 30 specials), or ArgumentException is thrown.
            if(!RepeatCharacters) { 
                if (totalNumericCharacters > NumericCharacters.Count())
                    throw new ArgumentException("Usable numeric characters (" + totalNumericCharacters + ") are not enough to create a password that has "+NumericCharacters.Count()+" unique numeric characters. Try to balance sliders or lower the length of password ");
                if (totalSpecialCharacters > SpecialCharacters.Count())
                    throw new ArgumentException("Usable special characters ("+totalSpecialCharacters+") are not enough to create a password that has "+ SpecialCharacters.Count()+" unique special characters. Try to balance sliders or lower the length of password ");
                if (totalUpperCaseCharacters> UpperCaseCharacters.Count())
                    throw new ArgumentException("Usable upper case characters (" + totalUpperCaseCharacters + ") are not enough to create a password that has " + UpperCaseCharacters.Count() + " unique upper case characters. Try to balance sliders or lower the length of password ");
                if (totalLowerCaseCharacters > LowerCaseCharacters.Count())
                    throw new ArgumentException("Usable lower case characters (" + totalLowerCaseCharacters + ") are not enough to create a password that has " + LowerCaseCharacters.Count() + " lower case characters. Try to balance sliders or lower the length of password ");
            }
            
            // Filled in fixed class order (digits, lower, upper, special); the draw below removes
            // that order.
            List<char> exChars = new List<char>();

            for (int i = 0; i < totalNumericCharacters; i++)
                exChars.Add(GetRandomCharFromArray(NumericCharacters.ToCharArray(), exChars));
            for (int i = 0; i < totalLowerCaseCharacters; i++)
                exChars.Add(GetRandomCharFromArray(LowerCaseCharacters.ToCharArray(), exChars));
            for (int i = 0; i < totalUpperCaseCharacters; i++)
                exChars.Add(GetRandomCharFromArray(UpperCaseCharacters.ToCharArray(), exChars));
            for (int i = 0; i < totalSpecialCharacters; i++)
                exChars.Add(GetRandomCharFromArray(SpecialCharacters.ToCharArray(), exChars));

            string result = "";
            // Each step removes a random remaining element, so every arrangement is equally
            // likely; ['4','k'] gives "4k" or "k4".
            for(int i=0;i< length;i++)
            {
                int pos = GetRandomIndex(exChars.Count);
                char ch = exChars[pos];
                exChars.RemoveAt(pos);
                result+=ch.ToString();
            }
            return result;
        }
    }
}
