namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// State of a parameter.
	/// </summary>
	public enum EParamState
	{
	}
}
