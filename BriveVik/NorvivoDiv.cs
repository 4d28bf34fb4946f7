using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace BriveVik {
	/// <summary>
	/// Static helpers shared by the app: date completion, input dialog, XML cloning and
	/// persistence, Base64, reflection and control walking.
	/// </summary>
	public static class NorvivoDiv {

#region Sounds
		public static void Beep() {
			System.Media.SystemSounds.Beep.Play();
		}
#endregion

#region public Helpers

		/// <summary>
		/// Completes a partially typed date in place using today's month and year; returns false
		/// when it cannot build a valid date. Null or empty input is accepted unchanged.
		/// </summary>
		public static bool TraitePartialDate(ref string PartialDate, bool ForceBefore = false) {
			DateTime dateVal;

			if (PartialDate == "" || PartialDate == null) return true;

			// Si parse date ok sans modif
			if(PartialDate.IsDate()) {
				// A full date in the future is kept only when ForceBefore is off; otherwise it
				// falls through to the partial handling below, which refuses it.
				if (DateTime.Parse(PartialDate) <= DateTime.Now || !ForceBefore) {
					PartialDate = DateTime.Parse(PartialDate).ToString("d");
					return true;
				}
			}

			// Parts are split on the current culture's separator, so the first part is always
			// taken as the day.
			char SepDate = Application.CurrentCulture.DateTimeFormat.DateSeparator[0];
			string[] dtSplit = PartialDate.Split(SepDate);

			int dtJour = 0;
			int dtMois = 0;
			int dtAn = 0;
			
			if (!int.TryParse(dtSplit[0], out dtJour)) return false;
			// With only a day typed, dtMois stays 0 and the check passes, which leads into the
			// day-only branch.
			if (dtSplit.Length > 1 && (!int.TryParse(dtSplit[1], out dtMois) || dtMois < 1) || dtMois > 12) return false;
			if (dtSplit.Length > 2) int.TryParse(dtSplit[2], out dtAn);


			// Traitement
			if(dtMois == 0) {
				dtMois = DateTime.Now.Month;
				dtAn = DateTime.Now.Year;

				// An impossible day for the month makes the DateTime constructor throw, which is
				// reported as false. ForceBefore goes back month by month, across years, to the
				// last month holding that day.
				try {
					while (ForceBefore && (dtJour > DateTime.DaysInMonth(dtAn, dtMois) || new DateTime(dtAn, dtMois, dtJour) > DateTime.Now))
						if (--dtMois == 0) { dtMois = 12; dtAn--; }

					dateVal = new DateTime(dtAn, dtMois, dtJour);
					PartialDate = dateVal.ToString("d");
					return true;
				}
				catch (Exception ex) {
					Console.WriteLine(ex.Message);
					return false;
				}
			}

			// Day and month only: the current year is used, moved back one year when ForceBefore
			// and the date is still ahead.
			if (dtAn == 0) {
				if (!int.TryParse(dtSplit[1], out dtMois)) return false;
				try {
					dateVal = new DateTime(DateTime.Now.Year, dtMois, dtJour);
				
					if (ForceBefore && dateVal > DateTime.Now)
						dateVal = dateVal.AddYears(-1);
				
					PartialDate = dateVal.ToString("d");
					return true;
				}
				catch (Exception ex) {
					Console.WriteLine(ex.Message);
					return false;
				}
			}

			if (!int.TryParse(dtSplit[2], out dtAn)) return false;
			try {
				// Two-digit years take the current century, e.g. 24 becomes 2024 while the year is
				// in the 2000s.
				if(dtAn < 100)
					dtAn += (int)Math.Floor(DateTime.Now.Year / 100d) * 100;

				dateVal = new DateTime(dtAn, dtMois, dtJour);
				if (ForceBefore && dateVal > DateTime.Now) return false;

				PartialDate = dateVal.ToString("d");
				return true;
			}
			catch (Exception ex) {
				Console.WriteLine(ex.Message);
				return false;
			}
		}

		/// <summary>
		/// Shows a modal prompt and returns the typed text, or null when the dialog is cancelled.
		/// </summary>
		public static string InputBox(string Prompt, string Titre, string DefaultValue = "") {
			Form wInputBox = new Form() {
				Width = 340, Height = 160, FormBorderStyle = FormBorderStyle.FixedDialog, Text = Titre, StartPosition = FormStartPosition.CenterScreen,
				MinimizeBox = false, MaximizeBox = false, ControlBox = false, ShowInTaskbar = false
			};

			Label wLabel = new Label() { Left = 10, Top = 10, Text = Prompt, AutoSize = true };
			TextBox wTextInput = new TextBox() { Left = 10, Top = 40, Width = 300, Text = DefaultValue };
			Button wOk = new Button() { Text = "Ok", Left = 125, Top = 80, Width = 80, Height = 25, DialogResult = DialogResult.OK };
			Button wCancel = new Button() { Text = "Annuler", Left = 230, Top = 80, Width = 80, Height = 25, DialogResult = DialogResult.Cancel };
			wOk.Click += (sender, e) => { wInputBox.Close(); };
			
			wInputBox.Controls.Add(wTextInput);
			wInputBox.Controls.Add(wOk);
			wInputBox.Controls.Add(wCancel);
			wInputBox.Controls.Add(wLabel);
			wInputBox.AcceptButton = wOk;
			wInputBox.CancelButton = wCancel;

			DialogResult dialogResult = wInputBox.ShowDialog();
			// The text is read before Dispose so the value survives disposing the form.
			string text = wTextInput.Text;
			wInputBox.Dispose();

			if (dialogResult != DialogResult.OK) return null;
			return text;
		}
#endregion

#region static helpers
		/// <summary>
		/// clones anything by XML serialization.
		/// </summary>
		/// <param name="Srce">any serializable object</param>
		/// <returns>xml cloned object.</returns>
		public static object Clone(object Srce) {
			// Deep copy through an XML round trip, so only what XmlSerializer handles (public
			// read/write members) is carried over.
			using (MemoryStream stream = new MemoryStream()) {

				XmlSerializer xmlsrzr = new XmlSerializer(Srce.GetType());

				XmlWriter xmlwtr = XmlWriter.Create(stream);
				xmlsrzr.Serialize(xmlwtr, Srce);
				xmlwtr.Close();

				byte[] buffer = new byte[2048];
				stream.Read(buffer, 0, buffer.Length);
				// Rewinds the stream so the reader starts at the beginning of the written XML.
				stream.Position = 0;

				XmlReader xmlrdr = XmlReader.Create(stream);
				object Dest = xmlsrzr.Deserialize(xmlrdr);
				xmlrdr.Close();
				stream.Dispose();

				return Dest;
			}
		}

		/// <summary>
		/// Serialize "Srce" object to XML file at "FilePath".
		/// </summary>
		/// <returns>True once the file is written</returns>
		public static bool Serialize(object Srce, string FilePath) {
			// Overwrites any existing file at FilePath.
			using (TextWriter sw = new StreamWriter(FilePath, false)) {
				XmlSerializer xmlsrzr = new XmlSerializer(Srce.GetType());
				xmlsrzr.Serialize(sw, Srce);
			}

			return true;
		}

		/// <summary>
		/// Deserialize object from "FilePath" to object "DestType".
		/// </summary>
		/// <returns>The filled object</returns>
		public static object Deserialize(string FilePath, Type DestType) {
			// A missing file yields null rather than an exception.
			if (!File.Exists(FilePath)) return null;

			using (TextReader sr = new StreamReader(FilePath)) {
				XmlSerializer xmlsrzr = new XmlSerializer(DestType);

				return xmlsrzr.Deserialize(sr);
			}
		}

		public static void ClearConsole() {
		}

		/// <summary>
		/// Base64 encode for strings
		/// </summary>
		/// <param name="Subject">String to encode</param>
		/// <returns>base64 encoded string</returns>
		public static string Base64Encode(string Subject) {
			return Convert.ToBase64String(System.Text.Encoding.Default.GetBytes(Subject));
		}

		/// <summary>
		/// Base64 decode, with verification since .Net does not test if string is Base64.
		/// </summary>
		/// <param name="Subject">String to decode</param>
		/// <returns>Decoded string</returns>
		public static string Base64Decode(string Subject) {
			// Null, empty or invalid Base64 all return an empty string instead of throwing.
			if (Subject == null || Subject == "") return "";
			try {
				byte[] Data = Convert.FromBase64String(Subject);
				return System.Text.Encoding.Default.GetString(Data);
			}
			catch {
				return "";
			}
		}

		/// <summary>
		/// Converts object by reflection to a dictionary of properties
		/// </summary>
		/// <param name="Object">The object to convert</param>
		/// <returns>String, String dictionary of properties</returns>
		public static Dictionary<string, string> EnumObjectProps(object Object) {
			Dictionary<string, string> Ret = new Dictionary<string, string>();
			foreach(PropertyInfo pi in Object.GetType().GetProperties()) {
				// Duplicate property names would make Add throw.
				Ret.Add(pi.Name, pi.GetValue(Object)?.ToString());
			}
			return Ret;
		}

		/// <summary>
		/// Direct object properties to string
		/// </summary>
		public static string ListObjectProps(object Object) {
			var Dico = EnumObjectProps(Object);

			string Ret = "";
			foreach(var Key in Dico) {
				Ret += $"{(Ret == "" ? "" : "\n")}{Key.Key}\t{Key.Value}";
			}

			return Ret;
		}

		/// <summary>
		/// Utility for late call of properties
		/// </summary>
		public static object CallByName(object target, string methodName, CallType callType, params object[] args) {
			switch (callType) {
				case CallType.Get: return target.GetType().GetProperty(methodName).GetValue(target, args);
				case CallType.Set: target.GetType().GetProperty(methodName).SetValue(target, args[0], null); return null;
				case CallType.Method: return target.GetType().GetMethod(methodName).Invoke(target, args);
				default: return null;
			}
		}

		/// <param name="FileSize">File size to be formated</param>
		/// <param name="Decimals">Number of decimals after "."</param>
		/// <param name="UnitSeparator">Optional unit separator</param>
		public static string FormatFileSize(long FileSize, int Decimals = 0, char UnitSeparator = '\u00A0') {
			// Units step by 1024, e.g. 1536 bytes with one decimal gives 1.5 Ko.
			string[] Unit = new string[] { "Oct.", "Ko", "Mo", "Go" };
			int i = 1;
			for (; i < 4; i++) {
				if (FileSize < Math.Pow(2, i * 10))
					break;
			}
			// Steps back to the largest unit not exceeding FileSize; sizes of 1024 Go or more stay
			// in Go.
			i--;
			return ((double)(float)(FileSize / Math.Pow(2, i * 10))).ToString("N" + Decimals.ToString()) + $"{UnitSeparator}{Unit[i]}";
		}

		/// <summary>
		/// Crée une liste de tous les contrôles enfants de "Parent"
		/// </summary>
		public static List<Control> GetChildren(Control Parent) {
			List<Control> Ret = new List<Control>();

			GetChildren(Parent, Ret);

			return Ret;
		}
		/// <summary>
		/// Depth-first: each control is added before its own children.
		/// </summary>
		private static void GetChildren(Control Parent, List<Control> ControlList) {
			foreach(Control C in Parent.Controls) {
				ControlList.Add(C);
				if (C.HasChildren) GetChildren(C, ControlList);
			}
		}

		/// <summary>
		/// Selects how CallByName treats the member name.
		/// </summary>
		public enum CallType { Get, Method, Set }
#endregion

	}

	/// <summary>
	/// Local Debug class whose members do nothing; calls inside the BriveVik namespace resolve
	/// here.
	/// </summary>
	public static class Debug {
		public static void Assert(bool Condition) {}
		public static void Stop() {}
	}
}
