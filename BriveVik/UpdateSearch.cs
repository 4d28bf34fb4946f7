using System;
using System.Diagnostics;
using System.Net;
using System.Windows.Forms;

namespace BriveVik {
	/// <summary>
	/// Looks on the update site (ini key Options/UpdateSite) for a version newer than the program's.
	/// The site holds the latest version number in "version.txt" and the download page itself.
	/// </summary>
	public static class UpdateSearch {
		public static void DoUpdSearch() {
			DoUpdSearch(false);
		}

		/// <summary>
		/// Verbose (menu call) also tells when the version is current or when the site cannot be
		/// reached; the start check stays silent then.
		/// </summary>
		public static void DoUpdSearch(bool Verbose) {
			string site = ProfileString.GetIniParam("Options", "UpdateSite", "http://software.example/downloads/Freewares/SudokuHelper/");
			string latest;
			try {
				using (WebClient client = new WebClient())
					latest = client.DownloadString(site + "version.txt").Trim();
			}
			catch (Exception ex) {
				if (Verbose)
					MessageBox.Show("La recherche de mise à jour a échoué :\n" + ex.Message, "Mise à jour", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			if (IsNewer(latest, Application.ProductVersion)) {
				if (MessageBox.Show(string.Format("La version {0} est disponible (version actuelle : {1}).\nOuvrir la page de téléchargement ?", latest, Application.ProductVersion),
				                    "Mise à jour", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					try {
						Process.Start(site);
					}
					catch (Exception ex) {
						ErrorHandling.TraiteErreur(ex);
					}
			}
			else if (Verbose)
				MessageBox.Show(string.Format("La version {0} est à jour.", Application.ProductVersion), "Mise à jour", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Compares dotted versions, missing parts counting as 0; unreadable text is never newer.
		/// </summary>
		public static bool IsNewer(string Latest, string Current) {
			Version latest, current;
			if (!Version.TryParse(Latest, out latest) || !Version.TryParse(Current, out current)) return false;
			return Full(latest) > Full(current);
		}

		private static Version Full(Version V) {
			return new Version(V.Major, V.Minor, Math.Max(V.Build, 0), Math.Max(V.Revision, 0));
		}
	}
}
