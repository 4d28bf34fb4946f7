/*
 * Standalone string helpers for slicing, repeating, hyphen-aware title casing, parse checks, word
 * counting and trimming or converting path separators; no method shares state with another.
 */
using System;
using System.Globalization;
using System.Text;
using System.IO;

namespace BriveVik {
	/// <summary>
	/// Extensions de traitement de chaînes de caractères
	/// </summary>
	public static class StringExtension {
		public static string Left(this string Texte,int Longueur) {
			if (Texte.Length > Longueur) return Texte.Substring(0,Longueur);
			return Texte;
		}
		
		/// <summary>
		/// Asking for more characters than the text holds gives an empty string, not the whole
		/// text: "abc".Right(5) gives "".
		/// </summary>
		public static string Right(this string Texte,int Longueur) {
			if (Longueur > Texte.Length) return "";
			return Texte.Substring(Texte.Length - Longueur);
		}
		
		/// <summary>
		/// A start equal to the length also gives "" through Substring.
		/// </summary>
		public static string Mid(this string Texte,int Debut) {
			if (Debut > Texte.Length) return "";
			return Texte.Substring(Debut);
		}
		
		public static string Mid(this string Texte,int Debut,int Longueur) {
			// A length running past the end returns the rest of the text: "abc".Mid(1,5) gives "bc".
			if (Debut < Texte.Length) return Texte.Substring(Debut,Math.Min(Longueur,Texte.Length - Debut));
			return "";
		}
		
		/// <summary>
		/// StringBuilder.Insert with a count inserts s n times, so "ab".Repeat(3) gives "ababab".
		/// </summary>
		public static string Repeat(this string s, int n) {
			return new StringBuilder(s.Length * n).Insert(0,s,n).ToString();
		}
		
		/// <summary>
		/// Each hyphen-separated part is title-cased on its own with French rules, so "jean-pierre"
		/// becomes "Jean-Pierre".
		/// </summary>
		public static string ToInitials(this string Texte) {
			string[] P;
			TextInfo T = new CultureInfo("fr-FR", false).TextInfo;
			P = Texte.Split(new char[] {'-'});
			for (int J = 0; J < P.Length; J++) P[J] = T.ToTitleCase(P[J]);
			return String.Join("-",P);
		}
		
		/// <summary>
		/// Parsing uses the current culture, so the decimal separator depends on the machine's
		/// settings.
		/// </summary>
		public static bool IsNumeric(this string Texte) {
			double D;
			return (double.TryParse(Texte,out D));
		}
		
		public static bool IsDate(this string Texte) {
			DateTime D;
			return (DateTime.TryParse(Texte,out D));
		}
		
		/// <summary>
		/// Runs of spaces, periods or question marks count as one break: "Hi.  Yes?" gives 2.
		/// </summary>
		public static int WordCount(this string Texte) {
			return Texte.Split(new char[] {' ','.','?'},StringSplitOptions.RemoveEmptyEntries).Length;
		}
		
		/// <summary>
		/// Only one trailing backslash is removed, whatever the platform's separator.
		/// </summary>
		public static string DeleteLastSlah(this string Path) {
			if (Path == "") return "";
			if (Path.Substring(Path.Length - 1,1) == "\\") Path = Path.Substring(0,Path.Length - 1);
			return Path;
		}

		/// <summary>
		/// Unparsable text yields fDefault, which is 0 unless given.
		/// </summary>
		public static double ToNum(this string sValue,double fDefault = 0) {
			double fRes;
			if (double.TryParse(sValue,out fRes)) return fRes;
			return fDefault;
		}

		public static string Win2Unix(this string WinText) {
			return WinText.Replace(Path.DirectorySeparatorChar,Path.AltDirectorySeparatorChar);
		}
		public static string Unix2Win(this string UnixText) {
			return UnixText.Replace(Path.AltDirectorySeparatorChar,Path.DirectorySeparatorChar);
		}
		/// <summary>
		/// Unlike DeleteLastSlah, this trims the platform's own directory separator.
		/// </summary>
		public static string DeleteLastSlash(this string sText) {
			if (sText == "") return sText;
			if (sText[sText.Length - 1] == Path.DirectorySeparatorChar) return sText.Substring(0,sText.Length - 1);
			return sText;
		}
	}
}
