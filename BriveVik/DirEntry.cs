using System;

namespace BriveVik {
	//Custom struct (c/p of WS_FTP's directory listing format, seems to be
	//fairly common (+/- a few fields)
	public struct DirEntry
	{
		/// <summary>
		/// Fields follow the column order of a Unix-style directory listing.
		/// </summary>
		public string rights;    	//-1 access rights
		public string number; 		//-2 number of links
		public string user;   		//-3 user/owner name
		public string group;		//-4 group name
		public long size;     		//-5 size in bytes (longs are 8 bytes, so 9 GB should be no problem)
		public DateTime date; 		//-6 to -8 Modification date/time
		public string name;   		//-9 Filename
		public bool isdir;    		//true -1 == 'd'
		/// <summary>
		/// Directory of the entry relative to the listing root, ending with a slash.
		/// </summary>
		public string path;   		//(/from/ftp/user/)1stDir/2ndDir/
	};
}
