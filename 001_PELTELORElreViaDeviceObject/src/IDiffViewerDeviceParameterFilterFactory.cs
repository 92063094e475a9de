using System;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
	/// <summary>
	/// Factory for hiding inavtive device parameter in the diffviewer. ARS12.0 DS4060
	/// </summary>
	[ReleasedInterface]
	public interface IDiffViewerDeviceParameterFilterFactory
	{
		/// <summary>
		/// GetMatch
		/// </summary>
		int GetMatch(IMetaObject mo);
		
		/// <summary>
		/// Indicates if a parameter should be hidden in the diffviewer or not.
		/// </summary>
		/// <param name="mo">DeviceObject (has to be IDeviceObject)</param>
		/// <param name="parameter">the parameter</param>
		/// <returns>hide it or not</returns>
		Boolean HideParameter(IMetaObject mo, IParameter parameter);
	}
}
