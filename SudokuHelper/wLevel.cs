/*
 * Dialog that picks the generation level. On load it checks the radio button whose Tag equals
 * Options/LevelValue and sets the multiple-solutions box from Options/NotUnique. OK writes the
 * checked button's Tag back, and the Tags run from 3 for Difficile to 6 for Débutant.
 */
using System;
using System.Windows.Forms;
using BriveVik;

namespace SudokuHelper
{
	/// <summary>
	/// Level choice before a generation; OK stores the chosen Tag in Options/LevelValue.
	/// </summary>
	public class wLevel : Form
	{
		private void WLevel_Load(object sender, EventArgs e)
		{
			// With no saved value, the Tag of the Moyen button, 4, is the default.
			string niveau = ProfileString.GetIniParam("Options", "LevelValue", rbLevelMiddle.Tag.ToString());
			foreach (Control ctrl in gbxLevel.Controls)
				if (ctrl is RadioButton)
					((RadioButton)ctrl).Checked = ctrl.Tag.ToString() == niveau;
			chkNotUnique.Checked = ProfileString.GetIniParam("Options", "NotUnique", false);
		}

		private void CmdOk_Click(object sender, EventArgs e)
		{
			foreach (Control ctrl in gbxLevel.Controls)
			{
				RadioButton rb = ctrl as RadioButton;
				if (rb != null && rb.Checked)
					ProfileString.SetIniParam("Options", "LevelValue", rb.Tag.ToString());
			}
		}

		public wLevel()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.gbxLevel = new System.Windows.Forms.GroupBox();
			this.rbLevelHard = new System.Windows.Forms.RadioButton();
			this.rbLevelMiddle = new System.Windows.Forms.RadioButton();
			this.rbLevelEasy = new System.Windows.Forms.RadioButton();
			this.rbBeginner = new System.Windows.Forms.RadioButton();
			this.chkNotUnique = new System.Windows.Forms.CheckBox();
			this.cmdOk = new System.Windows.Forms.Button();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.gbxLevel.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbxLevel
			// 
			this.gbxLevel.Controls.Add(this.rbLevelHard);
			this.gbxLevel.Controls.Add(this.rbLevelMiddle);
			this.gbxLevel.Controls.Add(this.rbLevelEasy);
			this.gbxLevel.Controls.Add(this.rbBeginner);
			this.gbxLevel.Location = new System.Drawing.Point(12, 12);
			this.gbxLevel.Name = "gbxLevel";
			this.gbxLevel.Size = new System.Drawing.Size(220, 120);
			this.gbxLevel.Text = "Niveau de difficulté";
			// 
			// rbLevelHard
			// 
			this.rbLevelHard.Location = new System.Drawing.Point(15, 20);
			this.rbLevelHard.Name = "rbLevelHard";
			this.rbLevelHard.Size = new System.Drawing.Size(190, 22);
			this.rbLevelHard.Tag = "3";
			this.rbLevelHard.Text = "Difficile";
			// 
			// rbLevelMiddle
			// 
			this.rbLevelMiddle.Location = new System.Drawing.Point(15, 44);
			this.rbLevelMiddle.Name = "rbLevelMiddle";
			this.rbLevelMiddle.Size = new System.Drawing.Size(190, 22);
			this.rbLevelMiddle.Tag = "4";
			this.rbLevelMiddle.Text = "Moyen";
			// 
			// rbLevelEasy
			// 
			this.rbLevelEasy.Location = new System.Drawing.Point(15, 68);
			this.rbLevelEasy.Name = "rbLevelEasy";
			this.rbLevelEasy.Size = new System.Drawing.Size(190, 22);
			this.rbLevelEasy.Tag = "5";
			this.rbLevelEasy.Text = "Facile";
			// 
			// rbBeginner
			// 
			this.rbBeginner.Location = new System.Drawing.Point(15, 92);
			this.rbBeginner.Name = "rbBeginner";
			this.rbBeginner.Size = new System.Drawing.Size(190, 22);
			this.rbBeginner.Tag = "6";
			this.rbBeginner.Text = "Débutant";
			// 
			// chkNotUnique
			// 
			this.chkNotUnique.Location = new System.Drawing.Point(12, 140);
			this.chkNotUnique.Name = "chkNotUnique";
			this.chkNotUnique.Size = new System.Drawing.Size(220, 22);
			this.chkNotUnique.Text = "Autoriser les solutions multiples";
			// 
			// cmdOk
			// 
			this.cmdOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.cmdOk.Location = new System.Drawing.Point(40, 172);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.Size = new System.Drawing.Size(90, 25);
			this.cmdOk.Text = "OK";
			this.cmdOk.Click += new System.EventHandler(this.CmdOk_Click);
			// 
			// cmdCancel
			// 
			this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cmdCancel.Location = new System.Drawing.Point(142, 172);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(90, 25);
			this.cmdCancel.Text = "Annuler";
			// 
			// wLevel
			// 
			this.AcceptButton = this.cmdOk;
			this.CancelButton = this.cmdCancel;
			this.ClientSize = new System.Drawing.Size(244, 209);
			this.Controls.Add(this.gbxLevel);
			this.Controls.Add(this.chkNotUnique);
			this.Controls.Add(this.cmdOk);
			this.Controls.Add(this.cmdCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "wLevel";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Génération d'une grille";
			this.Load += new System.EventHandler(this.WLevel_Load);
			this.gbxLevel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.GroupBox gbxLevel;
		private System.Windows.Forms.RadioButton rbLevelHard;
		private System.Windows.Forms.RadioButton rbLevelMiddle;
		private System.Windows.Forms.RadioButton rbLevelEasy;
		private System.Windows.Forms.RadioButton rbBeginner;
		/// <summary>
		/// Public so the caller can read the box once the dialog has closed.
		/// </summary>
		public System.Windows.Forms.CheckBox chkNotUnique;
		private System.Windows.Forms.Button cmdOk;
		private System.Windows.Forms.Button cmdCancel;
	}
}
