using System;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Alert argments about saving problems while serializing ElreVia project system data in xml format.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnArchiverSkippedEventInfo
	{
		/// <summary>
		/// Data type from where the alert was raised.
		/// </summary>
		Type type { get; }

		/// <summary>
		/// Inxex of the data point (redundant).
		/// Only available once, when the error occurs.
		/// </summary>
		string SerializableValueName { get; }
	}
}
