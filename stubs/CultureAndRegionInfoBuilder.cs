// Stand-in for Windows' sysglobl.dll: what Main calls, storing cultures in $windir/Globalization.
using System.IO;

namespace System.Globalization
{
    public enum CultureAndRegionModifiers
    {
        None, Neutral, Replacement
    }

    public class CultureAndRegionInfoBuilder
    {
        string name;
        CultureAndRegionModifiers modifiers;
        CultureInfo culture;

        public CultureAndRegionInfoBuilder(string cultureName, CultureAndRegionModifiers flags)
        {
            name = cultureName;
            modifiers = flags;
        }

        // A writable copy for Main's setters.
        public void LoadDataFromCultureInfo(CultureInfo cultureInfo)
        {
            culture = (CultureInfo)cultureInfo.Clone();
        }

        public NumberFormatInfo NumberFormat => culture.NumberFormat;
        public TextInfo TextInfo => culture.TextInfo;

        public void Register()
        {
            string file = Path.Combine(Environment.GetEnvironmentVariable("windir"), "Globalization", name);
            if (File.Exists(file))
                throw new InvalidOperationException("The 'Register' method failed because the custom culture '" + name + "' already exists.");
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // Writes a plain-text file holding only four settings under the bare culture name,
            // unlike .NET Framework, whose Register saves a binary .nlp file.
            File.WriteAllText(file, "Modifiers=" + modifiers
                + "\nNumberDecimalSeparator=" + NumberFormat.NumberDecimalSeparator
                + "\nListSeparator=" + TextInfo.ListSeparator
                + "\nCurrencySymbol=" + NumberFormat.CurrencySymbol + "\n");
        }
    }
}
