/*
 * Looks up users in users.txt in the application directory, splitting each line on semicolons and
 * returning the first line whose fields satisfy a predicate. Lookups by id or by name return the
 * third field or the parsed first field.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace DiabeticDiary
{
    public class Authenticator
    {
        // users.txt: one user a line, id;name;sha1hex
        private static string[] FindUser(Func<string[], bool> match)
        {
            foreach (string line in File.ReadLines(Path.Combine(AppContext.BaseDirectory, "users.txt")))
            {
                string[] user = line.Split(';');
                if (match(user))
                {
                    return user;
                }
            }
            // No match gives null, which HowIsPassword passes on as null and HowIsID turns into 0.
            return null;
        }

        public string CalculateSHA1(string text, Encoding enc)
        {
            return Convert.ToHexStringLower(SHA1.HashData(enc.GetBytes(text)));
        }

        public string HowIsPassword(int id)
        {
            return FindUser(user => user[0] == id.ToString())?[2];
        }

        public bool IsPasswordCorrect(string stored, string entered)
        {
            return stored != null && stored == entered;
        }

        public int HowIsID(string name)
        {
            string[] user = FindUser(user => user[1] == name);
            return user == null ? 0 : int.Parse(user[0]);
        }
    }
}
