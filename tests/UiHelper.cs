using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SudokuHelper.Tests
{
	/// <summary>
	/// Reaches the forms' private controls and handlers as the program joins them, and answers
	/// the message boxes they show.
	/// </summary>
	static class Ui
	{
		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		public static T Get<T>(object Owner, string Name)
		{
			return (T)Owner.GetType().GetField(Name, All).GetValue(Owner);
		}

		/// <summary>
		/// Calls a handler such as "MnuFileNew_Click" with the named control as sender.
		/// </summary>
		public static void Click(object Owner, string Handler, string Sender = null, EventArgs Args = null)
		{
			object sender = Sender == null ? null : Owner.GetType().GetField(Sender, All).GetValue(Owner);
			Owner.GetType().GetMethod(Handler, All).Invoke(Owner, new object[] { sender, Args ?? EventArgs.Empty });
		}

		/// <summary>
		/// Runs Action; every form of type T shown meanwhile (a dialog) is handed to OnShown once.
		/// </summary>
		public static void OnDialog<T>(Action Action, Action<T> OnShown, Func<T, bool> Filter = null) where T : Form
		{
			HashSet<Form> seen = new HashSet<Form>();
			using (Timer timer = new Timer { Interval = 50 })
			{
				timer.Tick += (s, e) =>
				{
					foreach (T form in Application.OpenForms.OfType<T>().ToArray())
						if (form.Visible && (Filter == null || Filter(form)) && seen.Add(form))
							OnShown(form);
				};
				timer.Start();
				Action();
			}
		}

		/// <summary>
		/// Runs Action; every message box shown meanwhile is answered with Answer and its text kept.
		/// </summary>
		public static List<string> Answer(Action Action, DialogResult Answer = DialogResult.OK)
		{
			List<string> texts = new List<string>();
			OnDialog<Form>(Action, form =>
			{
				texts.Add((string)form.GetType().GetField("msgbox_text", All).GetValue(form));
				form.DialogResult = Answer;
			}, form => form.GetType().Name == "MessageBoxForm");
			return texts;
		}

		public static int FreePort()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		/// <summary>
		/// Waits up to 10 s for a server started by a test to listen on the port.
		/// </summary>
		public static void WaitForPort(int Port)
		{
			Stopwatch wait = Stopwatch.StartNew();
			while (wait.ElapsedMilliseconds < 10000)
				try { new TcpClient("127.0.0.1", Port).Close(); return; }
				catch (SocketException) { Thread.Sleep(100); }
		}

		/// <summary>
		/// Starts from an empty ini file: tests share the one beside the test programs.
		/// </summary>
		public static void ResetIni(params string[] Lines)
		{
			BriveVik.ProfileString.InifileInAppPath = true;
			File.WriteAllLines(BriveVik.ProfileString.IniFileName, Lines);
		}
	}
}
