/*
 * Takes the FTP client through a full round trip against the server given on the command line:
 * connect, create nested folders, upload twice, list, compare sizes, download and compare content,
 * rename, delete, then remove the tree. Each check goes through Step, which prints OK or ÉCHEC and
 * passes the result on.
 */
using System;
using System.IO;
using BriveVik;

namespace FtpExample
{
	/// <summary>
	/// Example: the BriveVik FTP client used as a caller would, step by step, against the server
	/// named on the command line: FtpExample.exe server port user password
	/// </summary>
	static class Program
	{
		static int Main(string[] args)
		{
			if (args.Length < 4)
			{
				Console.WriteLine("Usage : FtpExample.exe serveur port utilisateur motdepasse");
				return 2;
			}
			// A non-numeric port makes int.Parse throw before any connection is tried.
			FTP ftp = new FTP { Server = args[0], Port = int.Parse(args[1]), UserName = args[2], Password = args[3] };
			ftp.TransfertEvent += (sender, e) => Console.WriteLine("  transfert : {0} octets, {1} %{2}", e.Transferred, e.Percent, e.Complete ? " (terminé)" : "");

			string local = Path.GetTempFileName();
			string back = local + ".retour";
			File.WriteAllText(local, "Exemple BriveVik FTP\n" + new string('*', 10000));
			// The && chain stops at the first failing step and never calls the later ones, but the
			// cleanup below still runs.
			bool ok = Step("Connexion", ftp.Connect())
			       && Step("Création du dossier /exemple/sous", ftp.CreateDirectory("/exemple/sous"))
			       && Step("Envoi de /exemple/essai.txt", ftp.UploadFile(local, "/exemple/essai.txt"))
			       && Step("Envoi de /exemple/copie.txt", ftp.UploadFile(local, "/exemple/copie.txt"))
			       && Step("Liste de /exemple", ftp.GetDirList("/exemple").ContainsKey("/exemple/essai.txt"))
			       && Step("Taille de /exemple/essai.txt", ftp.FileSize("/exemple/essai.txt") == new FileInfo(local).Length)
			       && Step("Réception", ftp.DownloadFile("/exemple/essai.txt", back))
			       && Step("Fichier reçu identique", File.ReadAllText(back) == File.ReadAllText(local))
			       && Step("Renommage en /exemple/sous/renomme.txt", ftp.Rename("/exemple/essai.txt", "/exemple/sous/renomme.txt"))
			       && Step("Suppression de /exemple/copie.txt", ftp.DeleteFile("/exemple/copie.txt"))
			       && Step("Suppression de l'arborescence /exemple", ftp.DeleteDirectory("/exemple"));
			ftp.CloseConnection();
			File.Delete(local);
			File.Delete(back);
			// Exit code is 0 when every step passed, 1 when one failed and 2 for missing
			// arguments.
			return ok ? 0 : 1;
		}

		static bool Step(string Name, bool Result)
		{
			Console.WriteLine("{0} : {1}", Name, Result ? "OK" : "ÉCHEC");
			return Result;
		}
	}
}
