/*
 * Registers a replacement fa-IR culture with period decimals and comma list separators, then
 * prints the outcome and waits for Enter.
 */
using System;
using System.Globalization;

namespace Culture
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                CultureAndRegionInfoBuilder b = new CultureAndRegionInfoBuilder("fa-IR", CultureAndRegionModifiers.Replacement);
                CultureInfo fa = new CultureInfo(1065);
 
          // Loading copies the source culture's settings, so the two overrides below must come
          // after it or they would be overwritten.
          b.LoadDataFromCultureInfo(fa);
          b.NumberFormat.NumberDecimalSeparator = ".";
          b.TextInfo.ListSeparator = ",";
          b.Register();
 
          Console.WriteLine("Installed successfully ...");
            }
            catch (Exception ex)
            {
                // An existing registration is detected only by this exact message text; any other
                // wording prints the raw message instead.
                if (ex.Message == "The 'Register' method failed because the custom culture 'fa-IR' already exists.")
                    Console.WriteLine("This Culture exist ...");
                else
                    Console.WriteLine(ex.Message);

            }
            Console.ReadLine();
        }
    }
}
