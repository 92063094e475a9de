using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Keep the property name as spelled, since this is a released interface and renaming it breaks
	/// implementers.
	/// </summary>
	[ReleasedInterface]
	public interface IDriverInfo12 : IDriverInfo11
	{
		/// <summary>
		/// returns/settings the PlcCreateWarningsAsErros property
		/// </summary>
		bool PlcCreateWarningsAsErros { get; set; }
	}
}
