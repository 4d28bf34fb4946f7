/*
 * A fixed dialog with a prompt, a progress bar and a cancel button.
 */
using System;
using System.Windows.Forms;

namespace SudokuHelper
{
	/// <summary>
	/// Progress of a generation. Annuler hides the window, which GridGenerator reads as cancel.
	/// </summary>
	public class wCancel : Form
	{
		public wCancel()
		{
			InitializeComponent();
		}

		private void CmdCancel_Click(object sender, EventArgs e)
		{
			// Hiding keeps the form alive so its Visible state can still be read.
			Hide();
		}

		private void InitializeComponent()
		{
			this.lblPrompt = new System.Windows.Forms.Label();
			this.pbProgress = new System.Windows.Forms.ProgressBar();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblPrompt
			// 
			this.lblPrompt.Location = new System.Drawing.Point(12, 12);
			this.lblPrompt.Name = "lblPrompt";
			this.lblPrompt.Size = new System.Drawing.Size(276, 20);
			this.lblPrompt.Text = "Génération de la grille en cours...";
			// 
			// pbProgress
			// 
			this.pbProgress.Location = new System.Drawing.Point(12, 38);
			this.pbProgress.Name = "pbProgress";
			this.pbProgress.Size = new System.Drawing.Size(276, 20);
			// 
			// cmdCancel
			// 
			this.cmdCancel.Location = new System.Drawing.Point(105, 68);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(90, 25);
			this.cmdCancel.Text = "Annuler";
			this.cmdCancel.Click += new System.EventHandler(this.CmdCancel_Click);
			// 
			// wCancel
			// 
			this.ClientSize = new System.Drawing.Size(300, 105);
			this.ControlBox = false;
			this.Controls.Add(this.lblPrompt);
			this.Controls.Add(this.pbProgress);
			this.Controls.Add(this.cmdCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "wCancel";
			this.ShowInTaskbar = false;
			this.Text = "Génération";
			this.ResumeLayout(false);
		}

		public System.Windows.Forms.Label lblPrompt;
		public System.Windows.Forms.ProgressBar pbProgress;
		private System.Windows.Forms.Button cmdCancel;
	}
}
