namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Setting of the additional parameters of a driver.
	/// </summary>
	public enum AdditionalParameterEnum
	{
	}
}
