/*
 * Adds to IDriverInfo12 a readable and writable diagnosis checkbox mode typed as
 * DiagnosisCheckboxEnum, next to the Boolean EnableDiagnosis from IDriverInfo8.
 */
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Environment;

namespace PELTELOR.ElreVia.DeviceObject
{
	[ReleasedInterface]
	public interface IDriverInfo13 : IDriverInfo12
	{
		/// <summary>
		/// returns the DiagnosisCheckboxMode
		/// </summary>
		DiagnosisCheckboxEnum DiagnosisCheckboxMode { get; set; }
	}
}
