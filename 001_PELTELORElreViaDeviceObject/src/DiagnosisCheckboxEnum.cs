namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Mode of the diagnosis checkbox of a driver.
	/// </summary>
	public enum DiagnosisCheckboxEnum
	{
	}
}
