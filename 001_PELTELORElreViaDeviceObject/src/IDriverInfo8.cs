using System;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;
using PELTELOR.ElreVia.Core.Device;
using PELTELOR.ElreVia.Core.Environment;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
	public interface IDriverInfo8 : IDriverInfo7
	{
		/// <summary>
		/// Read-write diagnosis switch; IDriverInfo13 adds the enum-typed DiagnosisCheckboxMode
		/// next to it.
		/// </summary>
		Boolean EnableDiagnosis { get; set; }

        /// <summary>
        /// Some gw's need a buscycle task to read the values from before the cylic read of tasks uses it
        /// </summary>
        Boolean NeedsBusCycleBeforeRead { get; set; }
	}
}
