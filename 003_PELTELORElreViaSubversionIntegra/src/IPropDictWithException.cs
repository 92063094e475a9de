using System.Collections.Generic;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Container for repository exceptions.
	/// Utility interface that represents lookup objects throwing an exception, if the asked key
	/// is invalid.
	/// </summary>
	/// <remarks>
	/// Strictly speaking this is not a dictionary, but a collection. (Item and Key are both
	/// not unique.)</remarks>
	[Core.Components.ReleasedInterface]
	public interface IPropDictWithException : IDictionary<string, ISvnPropertyValue>
	{
		/// <summary>
		/// Exception that occured on lookup
		/// </summary>
		SvnException Exception { get; }
	}
}
