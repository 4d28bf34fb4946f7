using System.Windows.Forms;

namespace SudokuHelper
{
	/// <summary>
	/// Print preview window; Document is the grid's PrintDocument.
	/// </summary>
	public class wPreview : PrintPreviewDialog
	{
		public wPreview()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// wPreview
			// 
			this.ClientSize = new System.Drawing.Size(700, 600);
			this.Name = "wPreview";
			this.Text = "Aperçu avant impression";
			this.ResumeLayout(false);
		}
	}
}
