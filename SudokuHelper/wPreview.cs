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
			// Mono lays the preview out only when the layout is not suspended here.
			// 
			// wPreview
			// 
			this.ClientSize = new System.Drawing.Size(700, 600);
			this.Name = "wPreview";
			this.Text = "Aperçu avant impression";
		}
	}
}
