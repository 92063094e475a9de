namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Kind of I/O channel of a parameter.
	/// </summary>
	public enum ChannelType
	{
	}
}
