namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Runtime status of a module.
	/// </summary>
	public enum ModuleStatus
	{
	}
}
