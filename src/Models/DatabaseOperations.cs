/*
 * Keeps a password database in memory as EntryList and converts it to and from one encrypted
 * string. The constructor checks the password against the key text through KeyFileOperations,
 * derives a 64-byte SHA-512 key from both, and derives two separators from the key alone. Read and
 * ToEncryptedString then use these with the AES class. The plain text is the version string
 * followed by entries joined by separatorEntry, each entry being five fields joined by
 * separatorInfo.
 */
using passwordOrbit.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace passwordOrbit.Models
{
    class DatabaseOperations
    {
        public List<Entry> EntryList { get; set; }

        private AES aes = new AES();
        private Randomizer randomizer = new Randomizer();
        private FileOperations fileOperations = new FileOperations();
        private KeyFileOperations keyFileOperations = new KeyFileOperations();

        /// <summary>
        /// Written first in every serialized database; ToList rejects text whose first piece
        /// differs.
        /// </summary>
        private const string dbVersion = "0.01";

        private string password;
        private string key;
        private string separatorInfo;
        private string separatorEntry;
        private byte[] dbKey;

        private const string saltBegin = "Sniper";
        private const string saltEnd = "Drow ranger";


        /// <summary>
        /// Throws ArgumentException from GetDBKey if the password does not match the key.
        /// GetSeparators needs a key of at least 26 characters (L/2+13 ≤ L), or Substring throws.
        /// </summary>
        public DatabaseOperations(string password, string key)
        {
            this.password = password;
            this.key = key;
            dbKey = GetDBKey(true);
            GetSeparators();
        }

        public bool Read(string input)
        { 
            // Replaces EntryList completely; returns true or throws.
            string output = aes.Decrypt(input,dbKey);
            ToList(output);
            return true;
        }

        public string ToEncryptedString()
        {
            return aes.Encrypt(GetDBStringOutput(),dbKey); 
        }
        /// <summary>
        /// With a key of 40 characters, startIndex is 30: the info piece is 30–32 and the entry
        /// piece 25–29. Each separator then becomes the dash-free uppercase SHA-512 hex (128
        /// characters) of the other piece, so the two end up swapped.
        /// </summary>
        private void GetSeparators()
        {
            int startIndex = key.Length / 2 + 10;
            separatorInfo = key.Substring(startIndex, 3);
            separatorEntry = key.Substring(startIndex - 5, 5);

            while (separatorEntry.Contains(separatorInfo))
            {
                separatorInfo = key.Substring(startIndex, 5);
                startIndex++;
            }

            byte[] s1 = Encoding.UTF8.GetBytes(separatorInfo);
            byte[] s2 = Encoding.UTF8.GetBytes(separatorEntry);
            using (var sha = new System.Security.Cryptography.SHA512Managed())
            {
                separatorInfo = BitConverter.ToString(sha.ComputeHash(s2));
                separatorEntry = BitConverter.ToString(sha.ComputeHash(s1));
            }
            separatorInfo = separatorInfo.Replace("-", "");
            separatorEntry = separatorEntry.Replace("-", "");
        }

        /// <summary>
        /// Interleaves two strings, so "AB" and "12" give "A1B2". secondString must be at least as
        /// long as firstString; GetDBKey passes two strings of equal length.
        /// </summary>
        private string CombineLetterByLetter(string firstString, string secondString)
        {
            char[] combined = new char[firstString.Length + secondString.Length];
            int i2 = 0;
            for (int i1 = 0; i1 < firstString.Length; i1++)
            {
                combined[i2] = firstString[i1];
                combined[i2 + 1] = secondString[i1];
                i2 += 2;
            }
            return string.Concat(combined);
        }

        private byte[] GetDBKey(bool withSalts)
        {
            if (!keyFileOperations.DoesPassMatchesKey(password, key))
                throw new ArgumentException("Password given does not match the key file");

            string passAfterHash = "";
            string keyAfterHash = "";

            using (var sha = new System.Security.Cryptography.SHA512Managed())
            {
                byte[] pass = Encoding.UTF8.GetBytes(password);
                passAfterHash = BitConverter.ToString(sha.ComputeHash(pass));
            }

            using (var sha = new System.Security.Cryptography.SHA512Managed())
            {
                byte[] k = Encoding.UTF8.GetBytes(key);
                keyAfterHash = BitConverter.ToString(sha.ComputeHash(k));
            }

            // Both hashes get the same salts, so their lengths stay equal for
            // CombineLetterByLetter.
            if (withSalts)
            {
                keyAfterHash = saltBegin + keyAfterHash + saltEnd;
                passAfterHash = saltBegin + passAfterHash + saltEnd;
            }

            string combineStr = CombineLetterByLetter(keyAfterHash, passAfterHash);
            // The dashes sit at the same positions in both hashes, so removing them after
            // interleaving drops them all.
            combineStr = combineStr.Replace("-", "");

            byte[] toBytes = Encoding.UTF8.GetBytes(combineStr);
            byte[] finalResult;

            using (var sha = new System.Security.Cryptography.SHA512Managed())
            {
                finalResult = sha.ComputeHash(toBytes);
            }

            return finalResult;
        }

        private string GetDBStringOutput()
        {
            // A null or empty list serializes to the bare version string, which ToList reads back
            // as an empty list.
            if (EntryList == null)
                return dbVersion;

            if (EntryList.Count < 1)
                return dbVersion;

            string toOutput = dbVersion + separatorEntry;
            foreach (Entry entry in EntryList)
            {
                // Field values must not contain either separator, or ToList would split them into
                // different pieces.
                toOutput += entry.Title + separatorInfo + entry.URL + separatorInfo + entry.UserName + separatorInfo + entry.Password + separatorInfo + entry.Notes;
                // != is reference comparison here, since Entry overrides Equals but not the
                // operator.
                if (EntryList.Last() != entry)
                    toOutput += separatorEntry;
            }

            return toOutput;
        }

        private void ToList(string database)
        {
            // The list is replaced before the version check, so a version mismatch throws and
            // leaves an empty list.
            EntryList = new List<Entry>();
            var result = database.Split(new[] { separatorEntry }, StringSplitOptions.None);
            for (int i = 0; i < result.Length; i++)
            {
                // NUL characters are stripped from every piece before the version check and the
                // field split.
                result[i]=result[i].Replace("\0", "");
            }

            if (dbVersion != result[0])
            {
                throw new ArgumentException("Different database version");
            }

            for (int i = 1; i < result.Length; i++)
                if (result[i] != null)
                    if (result[i] != "")
                    {
                        var field = result[i].Split(new[] { separatorInfo }, StringSplitOptions.None);
                        // Each piece must yield at least five fields, or indexing throws
                        // IndexOutOfRangeException; any extra fields are ignored.
                        EntryList.Add(new Entry(field[0], field[1], field[2], field[3], field[4]));
                    }



        }

    }
}
