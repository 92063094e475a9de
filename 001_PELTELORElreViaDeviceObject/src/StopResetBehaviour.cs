namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Behaviour of the outputs on stop or reset.
	/// </summary>
	public enum StopResetBehaviour
	{
	}
}
