/*
 * Static helpers that produce random values: codes drawn from a given character set, uppercase or
 * lowercase letter strings, one symbol, a bounded integer, a code absent from a list, and a string
 * cut from joined GUIDs. Each method creates its own Random, so no state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
namespace DALRARA.Util
{
    public class Generator
    {
        public static string RandomCode(char[]CharacterSet, int Length)
        {
            var random = new Random();
            // Picks Length characters, each chosen independently and uniformly from CharacterSet;
            // Length 0 yields an empty string.
            return Enumerable.Range(1, Length)
                .Select(k => CharacterSet[random.Next(0, CharacterSet.Length)])
                .Aggregate("", (e, c) => e + c);
        }
        public static int RandomNumber(int min, int max)
        {
            Random random = new Random();
            // max is exclusive: RandomNumber(1, 6) returns 1 through 5.
            return random.Next(min, max);
        }
        public static string RandomString(int Length, bool lowerCase)
        {
            StringBuilder builder = new StringBuilder();
            Random random = new Random();
            char ch;
            for (int i = 0; i < Length; i++)
            {
                // NextDouble lies in [0, 1), so 26 times it plus 65 floors to 65–90, the codes of
                // 'A' to 'Z'.
                ch = Convert.ToChar(Convert.ToInt32(Math.Floor(26 * random.NextDouble() + 65)));
                builder.Append(ch);
            }
            if (lowerCase)
            return builder.ToString().ToLower();
            return builder.ToString();
        }
        public static string RandomString(int Length)
        {
            var CharacterSet = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz".ToCharArray();
            return RandomCode(CharacterSet, Length);  
        }
        public static string RandomSymbol()
        {
            var CharacterSet = "#@&!$".ToCharArray();
            var random = new Random();
            return Enumerable.Range(1, 1)
                .Select(k => CharacterSet[random.Next(0, CharacterSet.Length)])
                .Aggregate("", (e, c) => e + c);
        }
        public static string UniqueCode(char[]CharacterSet, int Length, List<string>ListToCheck)
        {
            var result = RandomCode(CharacterSet, Length);
            // Draws again until the code is absent from ListToCheck.
            while (ListToCheck.Contains(result))
            result = RandomCode(CharacterSet, Length);

            return result;
        }
        public static string GUID(int Length)
        {
            var guidBuilder = new StringBuilder();
            while(guidBuilder.Length < Length)
            guidBuilder.Append(Guid.NewGuid().ToString());
            // Each GUID adds 36 characters; for Length 40, two are appended (72 characters) and
            // the first 40 are kept.
            return guidBuilder.ToString(0, Length);
        }        
    }
}
