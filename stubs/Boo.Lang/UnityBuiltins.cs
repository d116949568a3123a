// Stand-in for the UnityScript runtime (UnityScript.Lang.UnityBuiltins), written from the game's calls.
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace UnityScript.Lang
{
    /// <summary>UnityScript's global functions.</summary>
    public static class UnityBuiltins
    {
        private static readonly Regex LeadingNumber = new Regex(
            @"^[+-]?(?:Infinity|(?:[0-9]+(?:\.[0-9]*)?|\.[0-9]+)(?:[eE][+-]?[0-9]+)?)", RegexOptions.CultureInvariant);

        /// <summary>The number at the start of the text (after trimming whitespace), invariant culture;
        /// NaN when the text does not start with a number.</summary>
        public static float parseFloat(string value)
        {
            if (value == null) return float.NaN;
            Match m = LeadingNumber.Match(value.Trim());
            if (!m.Success) return float.NaN;
            string s = m.Value;
            if (s.EndsWith("Infinity", StringComparison.Ordinal))
                return s[0] == '-' ? float.NegativeInfinity : float.PositiveInfinity;
            try
            {
                return float.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
            }
            catch (OverflowException)
            {
                // .NET Framework throws for values beyond float's range; they read as infinity
                return s[0] == '-' ? float.NegativeInfinity : float.PositiveInfinity;
            }
        }
    }
}
