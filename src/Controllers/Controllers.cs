/*
 * Connects the UI to the models. LoginController unlocks a vault from a password, key file and
 * database file, and runs a captcha that can be shown as an image and read aloud.
 * ManagerController holds the loaded entry list and handles search, edit, save, plain-text export
 * and opening links. PasswordController turns four slider weights that sum to 10 into per-class
 * character counts and strength scores. NewUserController writes a new key file and a database
 * file encrypted with it. Entries leave ManagerController as plain objects and come back through
 * its getters, which cast them to Entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using passwordOrbit.Models;
using System.Drawing;
using System.Diagnostics;
using System.Speech.Synthesis;
using Microsoft.Win32;
using System.Xml.Linq;


namespace passwordOrbit.Controllers
{
    class LoginController
    {
        /// <summary>
        /// Read one character at a time by ReadCaptcha, so it must be set before that call.
        /// </summary>
        public string CaptchaToRead { get; set; }

        /// <summary>
        /// Reset to 0 by the constructor and by every NewCaptcha call.
        /// </summary>
        public int CaptchaFails { get; set; }

        Captcha captcha;
        PasswordGeneration passwordGeneration = new PasswordGeneration();
        /// <summary>
        /// Replaced by each IsGoodToLogin call, so only the last login attempt's vault is held
        /// here.
        /// </summary>
        ManagerController managerController;
        /// <summary>
        /// Marked volatile because SayRandomChar polls this flag in its loop while ReadCaptcha sets
        /// it, so one thread must see the other's write.
        /// </summary>
        volatile bool stopCaptchaTalk;

        Randomizer randomizer = new Randomizer();

        public LoginController()
        {
            CaptchaFails = 0;
        }

        /// <summary>
        /// Builds a fresh ManagerController and reports whether it could decrypt and read the
        /// database. Any failure inside Load, such as a wrong password or a missing file, shows up
        /// as false rather than an exception.
        /// </summary>
        public bool IsGoodToLogin(string password, string keyPath, string databasePath)
        {

            managerController = new ManagerController(password, keyPath, databasePath);

            return managerController.Load();
        }

        public void ReadCaptcha()
        {
            SpeechSynthesizer speech = new SpeechSynthesizer();

            speech.SetOutputToDefaultAudioDevice();

            speech.Rate = randomizer.GetRandomInt(-3, -7);
            speech.Volume = randomizer.GetRandomInt(90, 100);

            // Each character is a separate Speak call, so the code is spelled out letter by letter
            // instead of being read as one word. Speak blocks until each letter has finished.
            foreach (var letter in CaptchaToRead)
            {
                speech.Speak(letter.ToString());
            }

            // Set only after the whole code has been spoken, which ends a SayRandomChar loop
            // running at the same time.
            stopCaptchaTalk = true;
        }

        public void SayRandomChar()
        {

            // Cleared at the start, so the loop stops only when a later ReadCaptcha call finishes.
            // If ReadCaptcha has already finished, this keeps speaking until the next one does.
            stopCaptchaTalk = false;

            SpeechSynthesizer speech = new SpeechSynthesizer();
            while (!stopCaptchaTalk)
            {
                speech.Rate = randomizer.GetRandomInt(-10, 10);
                speech.Volume = randomizer.GetRandomInt(20, 80);

                string randomChar = "";

                // GetRandomInt(1, 10) is inclusive, so values 1 to 6 of the 10 choose the first
                // call, about six times in ten.
                if (randomizer.GetRandomInt(1, 10) < 7)
                    randomChar += passwordGeneration.GeneratePassword(0, 0, 0, 1, false);
                else
                    randomChar += passwordGeneration.GeneratePassword(1, 0, 0, 0, false);

                speech.Speak(randomChar);
            }


        }

        /// <summary>
        /// Makes a new code of exactly length characters split across three character classes, then
        /// renders it with Captcha at sizeX by sizeY. It returns both the image and the code, and
        /// resets the fail counter.
        /// </summary>
        public void NewCaptcha(int length, int sizeX, int sizeY, out Image captchaImage, out string captchaCode)
        {
            CaptchaFails = 0;

            int numbers = 0;
            int lowers = 0;
            int uppers = 0;

            // Redraws all three counts, each from 1 to length inclusive, until they add up to
            // length. So each class appears at least once, and length must be at least 3 for a
            // draw to ever match. Example: length 6 is accepted on a draw such as 2, 1, 3.
            while (numbers + lowers + uppers != length)
            {
                numbers = randomizer.GetRandomInt(1, length);
                lowers = randomizer.GetRandomInt(1, length);
                uppers = randomizer.GetRandomInt(1, length);
            }

            captchaCode = passwordGeneration.GeneratePassword(numbers, 0, lowers, uppers, false);
            captcha = new Captcha(captchaCode, sizeX, sizeY);

            captchaImage = captcha.Image;
        }

        /// <summary>
        /// Returns true when the input has the right length but shares few characters with the
        /// code. Every input character is compared with every code character, so a repeated
        /// character counts once per match. Example: for code "aab", input "a" already scores 2.
        /// </summary>
        public bool IrrelevantCaptcha(string input, string code)
        {
            // Example: a 6-character code allows up to 6/2+1 = 4 matches. Input "zzzzzz" scores 0
            // and returns true. Typing the code itself scores at least 6 and returns false. Any
            // input of another length returns false.
            int maxIrrelevantMatches = ((code.Length / 2) + 1);

            int matchingChars = 0;

            foreach (var inputChar in input)
            {
                foreach (var codeChar in code)
                {
                    if (inputChar == codeChar)
                    {
                        matchingChars++;
                    }
                }
            }

            if (matchingChars <= maxIrrelevantMatches && input.Length == code.Length)
                return true;
            else
                return false;
        }
    }

    /// <summary>
    /// Keeps one decrypted vault in memory and works on its entry list. Password, KeyPath and
    /// DatabasePath must be set, either through the constructor or the properties, before Load.
    /// </summary>
    class ManagerController
    {
        public string Password { get; set; }

        public string KeyPath { get; set; }

        public string DatabasePath { get; set; }

        /// <summary>
        /// Assigned only in Load. Until a Load succeeds, every method that reads the entry list
        /// throws, except GetEntries, which checks for null.
        /// </summary>
        DatabaseOperations databaseOperations;
        FileOperations fileOperations = new FileOperations();
        public ManagerController()
        {

        }

        public ManagerController(string password, string keyPath, string databasePath)
        {
            Password = password;
            KeyPath = keyPath;
            DatabasePath = databasePath;
        }

        /// <summary>
        /// Looks up the command registered for http links, first under the classes root and then
        /// under the current user's URL association. It reduces that command to the path of the
        /// executable, and returns an empty string if nothing is found or anything throws.
        /// </summary>
        private static String GetStandardBrowserPath()
        {
            try
            {
                String browserPath = String.Empty;

                // We want just the plain Url Association so we can launch with params
                RegistryKey regKey = Registry.ClassesRoot.OpenSubKey("HTTP\\shell\\open\\command", false);

                // If that's not found then grab the Url Association used for the current user
                if (regKey == null)
                {
                    regKey = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\Shell\\Associations\\UrlAssociations\\http", false);
                }

                if (regKey != null)
                {
                    // Passing null to GetValue reads the key's unnamed default value. If it is
                    // missing, the ToLower call below throws and the catch returns an empty
                    // string.
                    browserPath = regKey.GetValue(null) as String;
                    regKey.Close();
                    // Example: "C:\App\browser.exe" -url "%1" becomes c:\app\browser.exe -url %1
                    // after lowercasing and dropping quotes. It is then cut just after the last
                    // ".exe" to give c:\app\browser.exe.
                    browserPath = browserPath.ToLower().Replace("\"", "");

                    if (!browserPath.EndsWith("exe"))
                    {
                        browserPath = browserPath.Substring(0, browserPath.LastIndexOf(".exe") + 4);
                    }
                }

                return browserPath;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Reads the key file first, because DatabaseOperations needs it together with the password
        /// to decrypt. Then it reads the database file through that object. Any exception on the
        /// way, such as a missing file or a failed decryption, is reported as false.
        /// </summary>
        public bool Load()
        {
            try
            {
                databaseOperations = new DatabaseOperations(Password, fileOperations.Read(KeyPath));

                return databaseOperations.Read(fileOperations.Read(DatabasePath));
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Does a case-insensitive substring match against title, URL, password, user name and
        /// notes. An empty keyword matches every entry.
        /// </summary>
        public object[] Search(string keyword)
        {
            List<Entry> searchResults = new List<Entry>();

            foreach (var entry in databaseOperations.EntryList)
            {
                if (entry.Title.ToLower().Contains(keyword.ToLower()) ||
                    entry.URL.ToLower().Contains(keyword.ToLower()) ||
                    entry.Password.ToLower().Contains(keyword.ToLower()) ||
                    entry.UserName.ToLower().Contains(keyword.ToLower()) ||
                    entry.Notes.ToLower().Contains(keyword.ToLower()))
                    searchResults.Add(entry);
            }

            return searchResults.ToArray();
        }

        /// <summary>
        /// Returns a copy of the entries, or null both when no vault is loaded and when it has no
        /// entries. Callers must handle null rather than an empty array.
        /// </summary>
        public object[] GetEntries()
        {
            if (databaseOperations != null)
                if (databaseOperations.EntryList.Count > 0)
                    return databaseOperations.EntryList.ToArray();
                else
                    return null;
            else
                return null;
        }

        /// <summary>
        /// Adds without checking for duplicates; callers use EntryExists for that. The change stays
        /// in memory until Save is called. An unloaded vault makes this return false.
        /// </summary>
        public bool AddEntry(string title, string url, string userName, string password, string notes)
        {
            try
            {
                databaseOperations.EntryList.Add(new Entry(title, url, userName, password, notes));

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Compares titles exactly and case-sensitively.
        /// </summary>
        public bool EntryExists(string title)
        {
            foreach (var entry in databaseOperations.EntryList)
            {
                if (entry.Title == title)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Builds a temporary Entry from the five values and compares it with each stored entry
        /// through Entry.Equals.
        /// </summary>
        public bool EntryExists(string title, string url, string userName, string password, string notes)
        {
            Entry entry = new Entry(title, url, userName, password, notes);

            foreach (var dbEntry in databaseOperations.EntryList)
            {
                if (dbEntry.Equals(entry))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The object must be an Entry, as handed out by Search or GetEntries. List.Remove drops
        /// only the first entry that Entry.Equals matches.
        /// </summary>
        public void DeleteEntry(object entry)
        {
            databaseOperations.EntryList.Remove((Entry)entry);
        }

        public void UpdateEntry(object oldEntry, string title, string url, string userName, string password, string notes)
        {
            Entry entry = (Entry)oldEntry;
            Entry newEntry = new Entry(title, url, userName, password, notes);
            
            // Removing and then adding moves the updated entry to the end of the list, so its
            // position in the list changes.
            databaseOperations.EntryList.Remove(entry);
            databaseOperations.EntryList.Add(newEntry);

        }

        /// <summary>
        /// Overwrites the file the vault was loaded from with the re-encrypted entry list.
        /// </summary>
        public void Save()
        {
            fileOperations.Save(databaseOperations.ToEncryptedString(), DatabasePath);
        }

        /// <summary>
        /// Writes an encrypted copy to another path; DatabasePath is not changed, so a later Save()
        /// still targets the original file.
        /// </summary>
        public void Save(string path)
        {
            fileOperations.Save(databaseOperations.ToEncryptedString(), path);
        }

        /// <summary>
        /// Tries up to four ways to open the link and returns false only if all of them throw.
        /// First it runs the registered browser with the parsed URI, then that browser with the raw
        /// string, then a shell launch of the URL, and finally IExplore.exe.
        /// </summary>
        public bool OpenLink(string url)
        {
            try
            {
                String browserPath = GetStandardBrowserPath();

                // An empty browser path throws here so that control jumps to the outer catch and
                // its shell-launch fallbacks.
                if (!String.IsNullOrEmpty(browserPath))
                {
                    try
                    {
                        // A string without a scheme, such as "example.com", fails to parse as an
                        // absolute Uri. It then lands in the inner catch and is passed to the
                        // browser unchanged.
                        Uri uri = new Uri(url);
                        Process browser = new Process();

                        browser.StartInfo.FileName = browserPath;
                        browser.StartInfo.Arguments = uri.ToString();
                        browser.Start();

                        return true;
                    }
                    catch
                    {
                        Process.Start(browserPath, url);
                        return true;
                    }
                }
                else
                    throw new InvalidOperationException("No browser is registered for http links");

            }
            catch
            {
                // Reached when no browser path was found or when starting it with the raw URL also
                // failed.
                try
                {
                    Process.Start(url);
                    return true;
                }
                catch
                {
                    try
                    {
                        ProcessStartInfo browser = new ProcessStartInfo("IExplore.exe", url);
                        Process.Start(browser);
                        return true;
                    }
                    catch
                    {
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Writes every entry to a text file, with passwords in readable form, each block framed by
        /// separator lines. It returns false on any exception.
        /// </summary>
        public bool ToTXT(string path)
        {
            try
            {
                string stringToSend = Environment.NewLine + "════════════════════════════════" + Environment.NewLine;
                // Works on a ToArray copy, so changes to the list during the loop do not affect
                // this export.
                foreach (Entry entry in databaseOperations.EntryList.ToArray())
                {
                    stringToSend += Environment.NewLine + "  Title     : " + entry.Title + Environment.NewLine;
                    stringToSend += "  Username  : " + entry.UserName + Environment.NewLine;
                    // URL and Notes lines are left out for entries where they are null or empty;
                    // title, username and password always appear.
                    if (!String.IsNullOrEmpty(entry.URL))
                        stringToSend += "  URL       : " + entry.URL + Environment.NewLine;
                    stringToSend += "  Password  : " + entry.Password + Environment.NewLine;
                    if (!String.IsNullOrEmpty(entry.Notes))
                        stringToSend += "  Notes    : " + entry.Notes + Environment.NewLine;
                    stringToSend += Environment.NewLine + "════════════════════════════════" + Environment.NewLine;
                }
                fileOperations.Save(stringToSend, path);
                return true;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Each getter casts back to Entry, so passing any other object throws
        /// InvalidCastException.
        /// </summary>
        public string GetTitle(object entry)
        {
            return ((Entry)entry).Title;
        }

        public string GetURL(object entry)
        {
            return ((Entry)entry).URL;
        }

        public string GetUsername(object entry)
        {
            return ((Entry)entry).UserName;
        }


        public string GetPassword(object entry)
        {
            return ((Entry)entry).Password;
        }

        public string GetNotes(object entry)
        {
            return ((Entry)entry).Notes;
        }
    }

    /// <summary>
    /// Wraps strength estimation and turns slider weights, which add up to 10, into a generated
    /// password.
    /// </summary>
    class PasswordController
    {
        PasswordGeneration passwordGeneration = new PasswordGeneration();
        PasswordStrengthEstimation passwordStrengthEstimation;
        Randomizer randomizer = new Randomizer();
        /// <summary>
        /// Builds a new estimator for every call. Its Get result is never below 0 but can be above
        /// 100.
        /// </summary>
        public int GetStrength(string pass)
        {
            passwordStrengthEstimation = new PasswordStrengthEstimation(pass);

            return passwordStrengthEstimation.Get();
        }

        /// <summary>
        /// Only caps the upper end, since GetStrength never returns a negative value.
        /// </summary>
        public int GetStrengthInPercent(string pass)
        {
            int strength = GetStrength(pass);

            if (strength > 100)
                return 100;
            else
                return strength;
        }

        /// <summary>
        /// Treats each weight as tenths of length and rounds down, then hands out the missing
        /// characters one at a time. The class with the strictly largest weight gets each extra;
        /// otherwise the first equal pair in the chain below gets it, chosen at random. The counts
        /// go to PasswordGeneration in the order digits, specials, upper, lower.
        /// </summary>
        public string GeneratePassword(int length, int numbers, int specials, int uppers, int lowers, bool repetitions)
        {


            //Count Special, Uppers, Lowers, Numbers
            int passwordDigits = numbers * length / 10;
            int passwordSpecial = specials * length / 10;
            int passwordUpper = uppers * length / 10;
            int passwordLower = lowers * length / 10;

            // Example: length 12 with weights numbers 3, specials 2, uppers 3, lowers 2 gives
            // 3+2+3+2 = 10, so 2 are missing. No weight is strictly largest, and specials equals
            // uppers is false. So specials equals lowers decides, adding each extra to specials or
            // lowers at random.
            while (length > passwordDigits + passwordSpecial + passwordUpper + passwordLower)
            {
                if (specials > numbers && specials > uppers && specials > lowers)
                {
                    passwordSpecial++;
                }
                else if (uppers > numbers && uppers > specials && uppers > lowers)
                {
                    passwordUpper++;
                }
                else if (lowers > numbers && lowers > specials && lowers > uppers)
                {
                    passwordLower++;
                }
                else if (numbers > lowers && numbers > specials && numbers > uppers)
                {
                    passwordDigits++;
                }
                else if (specials == uppers)
                {
                    if (randomizer.RandomBool())
                        passwordSpecial++;
                    else
                        passwordUpper++;
                }
                else if (specials == lowers)
                {
                    if (randomizer.RandomBool())
                        passwordSpecial++;
                    else
                        passwordLower++;
                }

                else if (specials == numbers)
                {
                    if (randomizer.RandomBool())
                        passwordSpecial++;
                    else
                        passwordDigits++;
                }
                else if (uppers == lowers)
                {
                    if (randomizer.RandomBool())
                        passwordUpper++;
                    else
                        passwordLower++;
                }
                else if (uppers == numbers)
                {
                    if (randomizer.RandomBool())
                        passwordUpper++;
                    else
                        passwordDigits++;
                }
                else if (lowers == numbers)
                {
                    if (randomizer.RandomBool())
                        passwordLower++;
                    else
                        passwordDigits++;
                }
               
            }

            return passwordGeneration.GeneratePassword(passwordDigits, passwordSpecial, passwordUpper, passwordLower, repetitions);
        }

        /// <summary>
        /// Keeps mainSlider as the user set it and adjusts the other three so all four add up to
        /// 10, passing the results back by ref. When the total is too high, the strictly largest of
        /// the other three loses one each pass. When it is too low, the strictly smallest gains
        /// one. Ties are broken at random.
        /// </summary>
        public void GetSliderValues(ref int mainSlider, ref int slider2, ref int slider3, ref int slider4)
        {
            int sum = mainSlider + slider2 + slider3 + slider4;

            while (sum > 10)
            {
                // A main slider at 10 leaves no room, so the others are zeroed and the loop ends
                // at once.
                if (mainSlider == 10)
                {
                    slider2 = 0;
                    slider3 = 0;
                    slider4 = 0;
                    sum = 10;
                }
                else if (slider2 > slider3 && slider2 > slider4 && slider2 > 0 && sum > 10)
                {
                    slider2--;
                    sum--;
                }
                else if (slider3 > slider2 && slider3 > slider4 && slider3 > 0 && sum > 10)
                {
                    slider3--;
                    sum--;
                }
                else if (slider4 > slider3 && slider4 > slider2 && slider4 > 0 && sum > 10)
                {
                    slider4--;
                    sum--;
                }
                else if (
                    slider2 == slider3 && slider3 == slider4 && slider4 == slider2 &&
                    slider2 > 0 && slider3 > 0 && slider4 > 0 &&
                    sum > 10)
                {
                    switch (randomizer.GetRandomInt(1, 3))
                    {
                        case 1:
                            slider2--;
                            break;
                        case 2:
                            slider3--;
                            break;
                        case 3:
                            slider4--;
                            break;
                    }
                    sum--;
                }
                else if (slider2 == slider3 && slider2 > 0 && slider3 > 0 && sum > 10)
                {
                    if (randomizer.RandomBool())
                        slider2--;
                    else
                        slider3--;
                    sum--;
                }
                else if (slider3 == slider4 && slider3 > 0 && slider4 > 0 && sum > 10)
                {
                    if (randomizer.RandomBool())
                        slider3--;
                    else
                        slider4--;
                    sum--;
                }
                else if (slider4 == slider2 && slider4 > 0 && slider2 > 0 && sum > 10)
                {
                    if (randomizer.RandomBool())
                        slider4--;
                    else
                        slider2--;
                    sum--;
                }
            }

            // Mirrors the loop above: each pass raises the smallest of the other three sliders, or
            // a random one among tied smallest, until the total reaches 10.
            while (sum < 10)
            {
                if (slider2 < slider3 && slider2 < slider4 && slider2 < 10 && sum < 10)
                {
                    slider2++;
                    sum++;
                }
                else if (slider3 < slider2 && slider3 < slider4 && slider3 < 10 && sum < 10)
                {
                    slider3++;
                    sum++;
                }
                else if (slider4 < slider3 && slider4 < slider2 && slider4 < 10 && sum < 10)
                {
                    slider4++;
                    sum++;
                }
                else if (
                    slider2 == slider3 && slider3 == slider4 && slider4 == slider2 &&
                    slider2 < 10 && slider3 < 10 && slider4 < 10 &&
                    sum < 10)
                {
                    switch (randomizer.GetRandomInt(1, 3))
                    {
                        case 1:
                            slider2++;
                            break;
                        case 2:
                            slider3++;
                            break;
                        case 3:
                            slider4++;
                            break;
                    }
                    sum++;
                }
                else if (slider2 == slider3 && slider2 < 10 && slider3 < 10 && sum < 10)
                {
                    if (randomizer.RandomBool())
                        slider2++;
                    else
                        slider3++;
                    sum++;
                }
                else if (slider3 == slider4 && slider3 < 10 && slider4 < 10 && sum < 10)
                {
                    if (randomizer.RandomBool())
                        slider3++;
                    else
                        slider4++;
                    sum++;
                }
                else if (slider4 == slider2 && slider4 < 10 && slider2 < 10 && sum < 10)
                {
                    if (randomizer.RandomBool())
                        slider4++;
                    else
                        slider2++;
                    sum++;
                }
            }
        }

       public void RandomizeSliders(out int val1, out int val2, out int val3, out int val4)
        {
            val1 = 0;
            val2 = 0;
            val3 = 0;
            val4 = 0;

            // Each value is drawn from 2 to 5 inclusive, and the whole set is redrawn until it
            // adds up to 10, for example 2, 3, 3, 2.
            while (!(val1 + val2 + val3 + val4 == 10))
            {
                val1 = randomizer.GetRandomInt(2, 5);
                val2 = randomizer.GetRandomInt(2, 5);
                val3 = randomizer.GetRandomInt(2, 5);
                val4 = randomizer.GetRandomInt(2, 5);
            }
        }
    }

    /// <summary>
    /// Sets up a new user: a key file protected by a password, then a database file encrypted with
    /// that password and key.
    /// </summary>
    class NewUserController
    {
        Randomizer randomizers = new Randomizer();
        PasswordGeneration passwordGeneration = new PasswordGeneration();
        FileOperations fileOperations = new FileOperations();
        KeyFileOperations keyFileCreator = new KeyFileOperations();

        public NewUserController()
        {

        }

        /// <summary>
        /// Returns false if creating or saving the key file throws; the file is written only after
        /// the key text has been fully built.
        /// </summary>
        public bool CreateKey(string pass, string path)
        {
            try
            {
                string newKeyFile = keyFileCreator.Create(pass, true);

                fileOperations.Save(newKeyFile, path);
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The key file must already exist at keyPath, since it is read to build the
        /// DatabaseOperations that is saved. No entries are added here.
        /// </summary>
        public bool CreateDatabase(string password, string keyPath, string savePath)
        {
            try
            {
                DatabaseOperations databaseOperations = new DatabaseOperations(password, fileOperations.Read(keyPath));

                fileOperations.Save(databaseOperations.ToEncryptedString(), savePath);
            }
            catch
            {
                return false;
            }

            return true;
        }
    }
}
