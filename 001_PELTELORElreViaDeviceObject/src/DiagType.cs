namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Diagnosis type of a parameter.
	/// </summary>
	public enum DiagType
	{
	}
}
