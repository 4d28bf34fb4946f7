using System;

namespace BriveVik {
	/// <summary>
	/// Progress of an FTP upload or download (FTP.TransfertEvent).
	/// </summary>
	public class FtpTransfertProgress : EventArgs {
		public long Transferred { get; set; }
		public float Percent { get; set; }
		public bool Complete { get; set; }
	}
}
