namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Mode of updating mapped variables in every cycle.
	/// </summary>
	public enum AlwaysMappingMode
	{
	}
}
