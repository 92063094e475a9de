namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Role of a connector.
	/// </summary>
	public enum ConnectorRole
	{
	}
}
