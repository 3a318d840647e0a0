/*
 * Reads a whole text file into a string, or writes a string to a file and replaces any earlier
 * content; each stream is closed before returning.
 */
using System;
using System.IO;

namespace passwordOrbit.Models
{
    class FileOperations
    {
        public string Read(string filePath)
        {
            // A missing file raises FileNotFoundException before any stream is opened.
            if (!File.Exists(filePath))
                throw new FileNotFoundException();

            string fromFile = "";
            var stream = new StreamReader(filePath);
            using (stream)
            {
                fromFile = stream.ReadToEnd();
            }
            return fromFile;
        }

        public bool Save(string output, string filePath)
        {
            var stream = new StreamWriter(filePath);
            using (stream)
            {
                stream.Write(output);
            }

            // Returns true whenever it returns; failures surface as exceptions from StreamWriter.
            return true;
        }
    }
}
