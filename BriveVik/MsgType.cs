/*
 * Lists five message kinds, from Command (0) through Other (4).
 */
namespace BriveVik {
	public enum MsgType {
		Command, Response, Info, Error, Other
	}
}
