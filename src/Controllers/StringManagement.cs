/*
 * Turns a plain string into a SecureString, one character at a time, through an extension method;
 * null, empty or whitespace-only input gives null instead of an empty SecureString.
 */
using System.Security;

namespace passwordOrbit.Controllers
{
    static class StringManagement
    {
        public static SecureString ToSecureString(this string Source)
        {
            if (string.IsNullOrWhiteSpace(Source))
            {
                return null;
            }
            else
            {
                SecureString Result = new SecureString();
                foreach (char c in Source.ToCharArray())
                    Result.AppendChar(c);
                return Result;
            }
        }
    }
    }
