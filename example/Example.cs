/*
 * Calls each Generator method once with sample arguments and prints the labeled results; the
 * #:project directive lets this single file run as an app that references the library project.
 */
#:project ../src/DALRARA.Util.csproj
using System;
using System.Collections.Generic;
namespace DALRARA.Util.Example
{
    public class Example
    {
        public static void Main()
        {
            var CharacterSet = "ABCDEF0123456789".ToCharArray();
            Console.WriteLine("RandomCode: " + Generator.RandomCode(CharacterSet, 6));
            Console.WriteLine("RandomNumber: " + Generator.RandomNumber(1, 7));
            Console.WriteLine("RandomString: " + Generator.RandomString(8, true) + " " + Generator.RandomString(8));
            Console.WriteLine("RandomSymbol: " + Generator.RandomSymbol());
            // With alphabet "01", length 1 and "0" already listed, "1" is the only code left.
            Console.WriteLine("UniqueCode: " + Generator.UniqueCode("01".ToCharArray(), 1, new List<string> { "0" }));
            Console.WriteLine("GUID: " + Generator.GUID(40));
        }
    }
}
