/*
 * Small fixed dialog showing the title and the product version. The timer tick and clicks on the
 * form or on either label share one handler, which closes it.
 */
using System;
using System.Windows.Forms;

namespace SudokuHelper
{
	/// <summary>
	/// Splash screen at start (closed by tmrSplash) and About box (Aide > Au sujet de...).
	/// </summary>
	public class wSplash : Form
	{
		public wSplash()
		{
			InitializeComponent();
			lblVersion.Text = "Version " + Application.ProductVersion;
		}

		/// <summary>
		/// The timer closes the start splash; a click closes it, or the About box.
		/// </summary>
		private void TmrSplash_Tick(object sender, EventArgs e)
		{
			Close();
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.lblTitle = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.tmrSplash = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// lblTitle
			// 
			this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Bold);
			this.lblTitle.Location = new System.Drawing.Point(12, 20);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.Size = new System.Drawing.Size(296, 40);
			this.lblTitle.Text = "Sudoku Helper";
			this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTitle.Click += new System.EventHandler(this.TmrSplash_Tick);
			// 
			// lblVersion
			// 
			this.lblVersion.Location = new System.Drawing.Point(12, 70);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(296, 20);
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblVersion.Click += new System.EventHandler(this.TmrSplash_Tick);
			// 
			// tmrSplash
			// 
			this.tmrSplash.Interval = 3000;
			this.tmrSplash.Tick += new System.EventHandler(this.TmrSplash_Tick);
			// 
			// wSplash
			// 
			this.ClientSize = new System.Drawing.Size(320, 110);
			this.Controls.Add(this.lblTitle);
			this.Controls.Add(this.lblVersion);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "wSplash";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Sudoku Helper";
			this.Click += new System.EventHandler(this.TmrSplash_Tick);
			this.ResumeLayout(false);
		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.Label lblVersion;
		/// <summary>
		/// Not enabled here; once started, it closes the form after 3000 ms.
		/// </summary>
		public System.Windows.Forms.Timer tmrSplash;
	}
}
