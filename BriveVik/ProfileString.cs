/*
 * Reads and writes single values of an ini file. Each call loads all lines and uses FindKey to
 * locate the key inside its section. A write then replaces, inserts or appends a line and writes
 * the whole file back. GetIniParam falls back to its default when the key is absent or unparsable,
 * and SetIniParam formats numbers with the invariant culture so they read back the same. Every
 * access goes through one lock and re-reads the file, so nothing is cached between calls.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace BriveVik {
	/// <summary>
	/// Managed INI file ("[Section]" then "key=value" lines), named after the product. Keys and
	/// sections are matched without regard to case.
	/// </summary>
	public static class ProfileString {
		/// <summary>
		/// Serialises reads and writes of the file within this process.
		/// </summary>
		private static readonly object Verrou = new object();

		/// <summary>
		/// True: the ini file lies beside the program; false: in the user's application-data folder.
		/// </summary>
		public static bool InifileInAppPath { get; set; } = false;

		public static string AppPath {
			get { return AppDomain.CurrentDomain.BaseDirectory.DeleteLastSlash(); }
		}

		public static string IniFileName {
			get {
				string nom = Application.ProductName + ".ini";
				if (InifileInAppPath) return Path.Combine(AppPath, nom);
				// The product folder under application data may not exist yet; WriteValue creates
				// it before writing.
				return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Application.ProductName, nom);
			}
		}

		public static string GetIniParam(string Section, string Key, string Default) {
			return ReadValue(Section, Key) ?? Default;
		}
		public static bool GetIniParam(string Section, string Key, bool Default) {
			bool ret;
			return bool.TryParse(ReadValue(Section, Key), out ret) ? ret : Default;
		}
		public static int GetIniParam(string Section, string Key, int Default) {
			// Read as a double then truncated, so "2.7" gives 2, while a stored int.MinValue
			// round-trips unchanged.
			return (int)GetIniParam(Section, Key, (double)Default);
		}
		public static double GetIniParam(string Section, string Key, double Default) {
			double ret;
			// A missing key gives null, which TryParse rejects, so the default is returned.
			return double.TryParse(ReadValue(Section, Key), NumberStyles.Float, CultureInfo.InvariantCulture, out ret) ? ret : Default;
		}

		public static void SetIniParam(string Section, string Key, string Value) {
			WriteValue(Section, Key, Value);
		}
		public static void SetIniParam(string Section, string Key, bool Value) {
			WriteValue(Section, Key, Value.ToString());
		}
		public static void SetIniParam(string Section, string Key, int Value) {
			WriteValue(Section, Key, Value.ToString(CultureInfo.InvariantCulture));
		}
		public static void SetIniParam(string Section, string Key, double Value) {
			// "R" keeps enough digits for the value to parse back unchanged.
			WriteValue(Section, Key, Value.ToString("R", CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// Index of the "key=" line of the section, or -1; Insert is where a new key would go.
		/// </summary>
		private static int FindKey(List<string> Lines, string Section, string Key, out int Insert) {
			Insert = -1;
			bool inSection = false;
			for (int i = 0; i < Lines.Count; i++) {
				string line = Lines[i].Trim();
				if (line.StartsWith("[") && line.EndsWith("]")) {
					inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), Section, StringComparison.OrdinalIgnoreCase);
					// Example for section A and key y in "[A]", "x=1", "", "[B]": the header sets
					// Insert to 1, "x=1" sets it to 2 and the blank line leaves it, so y goes
					// right after x=1.
					if (inSection) Insert = i + 1;
					continue;
				}
				if (!inSection) continue;
				if (line != "") Insert = i + 1;
				int eq = line.IndexOf('=');
				// eq > 0 skips lines that start with '='; both sides are trimmed before the
				// case-insensitive compare.
				if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), Key, StringComparison.OrdinalIgnoreCase)) return i;
			}
			return -1;
		}

		private static List<string> ReadLines() {
			string file = IniFileName;
			return File.Exists(file) ? new List<string>(File.ReadAllLines(file, Encoding.UTF8)) : new List<string>();
		}

		private static string ReadValue(string Section, string Key) {
			lock (Verrou) {
				List<string> lines = ReadLines();
				int insert;
				int i = FindKey(lines, Section, Key, out insert);
				if (i < 0) return null;
				string line = lines[i];
				// Everything after the first '=' is the value, trimmed.
				return line.Substring(line.IndexOf('=') + 1).Trim();
			}
		}

		private static void WriteValue(string Section, string Key, string Value) {
			lock (Verrou) {
				List<string> lines = ReadLines();
				int insert;
				int i = FindKey(lines, Section, Key, out insert);
				string line = Key + "=" + Value;
				if (i >= 0) lines[i] = line;
				else if (insert >= 0) lines.Insert(insert, line);
				else {
					lines.Add("[" + Section + "]");
					lines.Add(line);
				}
				Directory.CreateDirectory(Path.GetDirectoryName(IniFileName));
				// Written without a byte order mark; reading with UTF-8 accepts either form.
				File.WriteAllLines(IniFileName, lines, new UTF8Encoding(false));
			}
		}
	}
}
