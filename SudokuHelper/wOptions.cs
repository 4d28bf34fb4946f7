/*
 * Options dialog that reads settings through ProfileString.GetIniParam when the form loads and
 * writes them back through SetIniParam when Ok is clicked. Almost every editable control routes
 * its change event to SetModified, which raises the Modified flag; the colour labels also open a
 * ColorDialog on click. Load resets Modified as its last step so that filling the controls does
 * not count as an edit. Ok and Annuler both save the selected tab; Ok saves the remaining settings
 * only when Modified is set.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using BriveVik;

namespace SudokuHelper {
	public partial class wOptions: Form {

		/// <summary>
		/// Raised by SetModified and LblColor_Click, and cleared at the end of WOptions_Load.
		/// </summary>
		public bool Modified { get; private set; } = false;

		/// <summary>
		/// Set only when a colour picked in the ColorDialog differs from the label's previous
		/// colour.
		/// </summary>
		public bool ColorChanged { get; private set; } = false;

		#region EVENEMENTS

		public wOptions() {
			InitializeComponent();
		}

		private void WOptions_Load(object sender, EventArgs e) {
			int tabWidth;

			Size sizEntete = tabPages.ClientSize;
			// Splits the width evenly over the tabs, minus one pixel: a client width of 325 with
			// four tabs gives 325 / 4 - 1 = 80.
			tabWidth = sizEntete.Width / tabPages.TabCount - 1;  //(marge)
			tabPages.SizeMode = TabSizeMode.Fixed;
			tabPages.ItemSize = new Size(tabWidth ,tabPages.ItemSize.Height);

			tabPages.SelectedIndex = ProfileString.GetIniParam("Options", "ActiveTab", tabPages.SelectedIndex);

			foreach (Control ctrl in tabPage2.Controls) {
				if(ctrl.Name.Left(8) == "lblColor") {
					int argb = ctrl.BackColor.ToArgb();
					// Falls back to the designer colour when nothing is stored for this label.
					argb = ProfileString.GetIniParam("Options", "Color_" + ctrl.Name.Right(1), argb);
					ctrl.BackColor = Color.FromArgb(argb); 
				}
			}

			txtGridSize.Text	= ProfileString.GetIniParam("Options", "GridSize", txtGridSize.Text);
			txtMarginLeft.Text  = ProfileString.GetIniParam("Options", "MarginLeft", txtMarginLeft.Text);
			txtMarginTop.Text	= ProfileString.GetIniParam("Options", "MarginTop", txtMarginTop.Text);
			chkNoSplash.Checked	= ProfileString.GetIniParam("Options", "NoSplash", false);
			chkConfigOnNew.Checked = ProfileString.GetIniParam("Options", "ConfigOnNew", true);
			chkLevelAsk.Checked = ProfileString.GetIniParam("Options", "LevelAsk", false);
			chkNotUnique.Checked = ProfileString.GetIniParam("Options", "NotUnique", false);
			chkPrintOrient.Checked = ProfileString.GetIniParam("Options", "PrintOrient", false);
			// The stored count must lie within the control's designer range of 4 to 16.
			updMruNum.Value = ProfileString.GetIniParam("MRU", "max", (int)updMruNum.Value);
			chkNoUpdateSearch.Checked = ProfileString.GetIniParam("Options", "NoUpdateSearch", false);

			cboLoops.Text = ProfileString.GetIniParam("Options", "ResolLoop", cboLoops.Text);
			// The level radio buttons carry Tags "6" to "3"; the default "4" is the Moyen button's
			// Tag, and any other stored text leaves every button unchecked.
			string niveau = ProfileString.GetIniParam("Options", "LevelValue", rbLevelMiddle.Tag.ToString());
			foreach (Control ctrl in gbxLevel.Controls) {
				if (ctrl.GetType().Equals(typeof(RadioButton))) {
					((RadioButton)ctrl).Checked = ctrl.Tag.ToString() == niveau;
				}
			}

			// An empty or unknown stored value matches no "rbClue" button, so insert stays false
			// and Ne pas imprimer is checked.
			string choix = ProfileString.GetIniParam("Options", "PrintClue", "");
			bool insert = false;
			foreach (Control ctrl in tabPage3.Controls) {
				RadioButton rb = ctrl as RadioButton;
				if (rb != null) {
					if (rb.Name == "rbClue" + choix) {
						insert = true;
						rb.Checked = true;
					} else {
						rb.Checked = false;
					}
				}
			}
			if (!insert) {
				rbClueNone.Checked = true;
			}

			// The assignments above fire SetModified, so the flag is cleared only after all of
			// them.
			Modified = false;
		}

		private void SetModified(object sender, EventArgs e) {
			Modified = true;
			// The level group is enabled only while its checkbox is ticked.
			if (sender.Equals(chkLevelAsk)) {
				gbxLevel.Enabled = chkLevelAsk.Checked;
			}
		}

		private void LblColor_Click(object sender, EventArgs e) {
			Label lbl = sender as Label;
			if (lbl == null) { return; }
			Color ctlColor = lbl.BackColor;
			
			ColorDialog clrPicker = new ColorDialog();
			clrPicker.AnyColor = true;
			clrPicker.Color = ctlColor;
			
			// Custom colours are stored by slot index and are written back whenever the dialog is
			// accepted, even if the chosen colour did not change.
			if(clrPicker.CustomColors.Length != 0) {
				int[] CC = new int[clrPicker.CustomColors.Length];
				for(int x = 0; x < clrPicker.CustomColors.Length; x++) {
					CC[x] = ProfileString.GetIniParam("CustomColors", x.ToString(), clrPicker.CustomColors[x]);
				}
				clrPicker.CustomColors = CC;
			}

			if(clrPicker.ShowDialog() == DialogResult.OK) {
				if(clrPicker.Color != ctlColor) {
					ColorChanged = true;
					Modified = true;
				}
				lbl.BackColor = clrPicker.Color;

				if(clrPicker.CustomColors.Length != 0) {
					for(int x = 0; x < clrPicker.CustomColors.Length; x++) {
						ProfileString.SetIniParam("CustomColors", x.ToString(), clrPicker.CustomColors[x]);
					}
				}
			}
		}

		private void CmdOk_Click(object sender, EventArgs e) {
			ProfileString.SetIniParam("Options", "ActiveTab", tabPages.SelectedIndex);

			// With no edits the dialog reports Cancel, but the active tab has already been saved.
			if(! Modified) {
				DialogResult = DialogResult.Cancel;
				return;
			}
			ProfileString.SetIniParam("Options", "GridSize", txtGridSize.Text);
			ProfileString.SetIniParam("Options", "MarginLeft", txtMarginLeft.Text);
			ProfileString.SetIniParam("Options", "MarginTop", txtMarginTop.Text);
			ProfileString.SetIniParam("Options", "NotUnique", chkNotUnique.Checked);
			ProfileString.SetIniParam("Options", "NoSplash", chkNoSplash.Checked);
			ProfileString.SetIniParam("Options", "ConfigOnNew", chkConfigOnNew.Checked);
			ProfileString.SetIniParam("Options", "LevelAsk", chkLevelAsk.Checked);
			ProfileString.SetIniParam("Options", "PrintOrient", chkPrintOrient.Checked);
			ProfileString.SetIniParam("Options", "ResolLoop", cboLoops.Text);
			ProfileString.SetIniParam("MRU", "max", (int)updMruNum.Value);
			ProfileString.SetIniParam("Options", "NoUpdateSearch", chkNoUpdateSearch.Checked);

			// Stores the Tag of the checked level button, the same value Load compares against.
			foreach (Control ctrl in gbxLevel.Controls) {
				RadioButton rb = ctrl as RadioButton;
				if (rb != null && rb.Checked) {
					ProfileString.SetIniParam("Options", "LevelValue", rb.Tag.ToString());
				}
			}
			
			string motif = "lblColor";
			foreach (Control ctrl in tabPage2.Controls) {
				if(ctrl.Name.Left(motif.Length) == motif) {
					int argb = ctrl.BackColor.ToArgb();
					ProfileString.SetIniParam("Options", "Color_" + ctrl.Name.Right(1), argb);
				}
			}

			motif = "rbClue";
			foreach (Control ctrl in tabPage3.Controls) {
				// The cast assumes that every control on this page whose name starts with "rbClue"
				// is a RadioButton.
				if (ctrl.Name.Left(motif.Length) == motif && ((RadioButton)ctrl).Checked) {
					string choix = ctrl.Name.Mid(6);
					ProfileString.SetIniParam("Options", "PrintClue", choix);
					break;
				}
			}
		}

		private void CmdCancel_Click(object sender, EventArgs e) {
			// Annuler saves only the selected tab and leaves every other setting untouched.
			ProfileString.SetIniParam("Options", "ActiveTab", tabPages.SelectedIndex);
		}

		private void TxtMarginTop_KeyPress(object sender, KeyPressEventArgs e) {
			KeyFilter.Uint(e);
		}

		private void PicHelp_Click(object sender, EventArgs e) {
			string targetPage = "";
			// The selected tab index picks the help topic; any other index leaves the topic empty.
			switch (tabPages.SelectedIndex) {
				case 0:
					targetPage = "divers";
					break;
				case 1:
					targetPage = "couleurs";
					break;
				case 2:
					targetPage = "impression";
					break;
				case 3:
					targetPage = "grilles";
					break;
			}
			System.Diagnostics.Process.Start("http://apps.example/downloads/Freewares/SudokuHelper/help/?page=options&topic=" + targetPage);
		}
		#endregion
		
	}
}
