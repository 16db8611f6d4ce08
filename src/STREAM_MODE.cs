/*
 * The driver's capture and loopback streams whose channels are mapped to interface slots. It
 * crosses into wmauduser.dll as an int, so the numbers are fixed.
 */
namespace obmero
{
	public enum STREAM_MODE
	{
		STREAM_MODE_CAPTURE_RAW = 0,
		STREAM_MODE_CAPTURE_DEFAULT = 1,
		STREAM_MODE_CAPTURE_SPEECH = 2,
		STREAM_MODE_CAPTURE_COMMS = 3,
		STREAM_MODE_RENDER_LOOPBACK = 4
	}
}
