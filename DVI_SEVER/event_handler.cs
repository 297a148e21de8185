/*
 * Delegate types for events that carry a message, received bytes, or a string with a command
 * number.
 */
namespace DVI_SEVER
{
	public delegate void MEsageEventHander(string e);

	public delegate void RecvDataEventHandler(object sender, szByteDataType_static e);

	public delegate void DataEventHander(string e, int COMMAND);
}
