/*
 * Pairs an object in Tag with display text; ToString returns Text, so list controls show it.
 */
using System.Security.Principal;
using System.Xml.Serialization;

namespace BriveVik {
	public class ListItem {
		public object Tag { get; set; }
		public string Text { get; set; }
		public ListItem() {}
		public ListItem(object obj, string display) {
			Tag = obj;
			Text = display;
		}
		public override string ToString() {
			return Text;
		}
	}
}
