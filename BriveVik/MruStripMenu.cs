using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace BriveVik {
	/// <summary>
	/// Recent-files list kept in the ini section "MRU" (keys File1..FileN, "max" for the size).
	/// Entries are numbered from 1, the most recent first; 0 names no entry.
	/// </summary>
	public abstract class MruStripMenu {
		public delegate void ClickedHandler(int number, string filename);

		protected const string Section = "MRU";
		protected List<string> Files = new List<string>();
		protected ClickedHandler Clicked;
		private int maxEntries;

		protected MruStripMenu(ClickedHandler Handler, int MaxEntries) {
			Clicked = Handler;
			maxEntries = MaxEntries;
		}

		public int NumEntries { get { return Files.Count; } }

		public int MaxEntries {
			get { return maxEntries; }
			set {
				maxEntries = Math.Max(value, 0);
				if (Files.Count > maxEntries) Files.RemoveRange(maxEntries, Files.Count - maxEntries);
				ShowEntries();
			}
		}

		/// <summary>
		/// Puts the file at the top of the list, moving it there when already listed.
		/// </summary>
		public void AddFile(string FileName) {
			int number = FindFilenameNumber(FileName);
			if (number > 0) Files.RemoveAt(number - 1);
			Files.Insert(0, Path.GetFullPath(FileName));
			MaxEntries = maxEntries;
		}

		public void RemoveFile(int Number) {
			if (Number < 1 || Number > Files.Count) return;
			Files.RemoveAt(Number - 1);
			ShowEntries();
		}

		public void SetFirstFile(int Number) {
			if (Number < 1 || Number > Files.Count) return;
			AddFile(Files[Number - 1]);
		}

		/// <summary>
		/// Number of the entry holding this file, or -1.
		/// </summary>
		public int FindFilenameNumber(string FileName) {
			string full = Path.GetFullPath(FileName);
			int index = Files.FindIndex(f => string.Equals(f, full, StringComparison.OrdinalIgnoreCase));
			return index < 0 ? -1 : index + 1;
		}

		/// <summary>
		/// Appends the saved entries after those already listed.
		/// </summary>
		public void LoadMRU() {
			maxEntries = ProfileString.GetIniParam(Section, "max", maxEntries);
			for (int i = 1; i <= maxEntries; i++) {
				string file = ProfileString.GetIniParam(Section, "File" + i, "");
				if (file != "" && FindFilenameNumber(file) < 0) Files.Add(file);
			}
			MaxEntries = maxEntries;
		}

		public void SaveMRU() {
			for (int i = 1; i <= maxEntries; i++)
				ProfileString.SetIniParam(Section, "File" + i, i <= Files.Count ? Files[i - 1] : "");
		}

		/// <summary>
		/// Rebuilds the menu items after a change of the list.
		/// </summary>
		protected abstract void ShowEntries();
	}

	/// <summary>
	/// Shows the entries in the owner menu itself, in place of the placeholder item.
	/// </summary>
	public class MruStripMenuInline : MruStripMenu {
		private ToolStripMenuItem Owner;
		private ToolStripMenuItem Placeholder;
		private List<ToolStripMenuItem> Items = new List<ToolStripMenuItem>();

		public MruStripMenuInline(ToolStripMenuItem OwnerMenu, ToolStripMenuItem PlaceholderItem, ClickedHandler Handler, int MaxEntries)
			: base(Handler, MaxEntries) {
			Owner = OwnerMenu;
			Placeholder = PlaceholderItem;
			Placeholder.Visible = false;
		}

		protected override void ShowEntries() {
			foreach (ToolStripMenuItem item in Items) Owner.DropDownItems.Remove(item);
			Items.Clear();
			int index = Owner.DropDownItems.IndexOf(Placeholder);
			for (int i = 0; i < Files.Count; i++) {
				int number = i + 1;
				string file = Files[i];
				ToolStripMenuItem item = new ToolStripMenuItem(string.Format("&{0} {1}", number, file));
				item.Click += (sender, e) => Clicked(number, file);
				Owner.DropDownItems.Insert(index + i, item);
				Items.Add(item);
			}
		}
	}
}
