namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Access right to a parameter, online or offline.
	/// </summary>
	public enum AccessRight
	{
	}
}
