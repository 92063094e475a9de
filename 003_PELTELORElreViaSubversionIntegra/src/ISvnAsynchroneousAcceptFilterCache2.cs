namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Control object that caches <see cref="ISvnUrlTarget"/> implementations that
	/// answer for a valid peg.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnAsynchroneousAcceptFilterCache2 : ISvnAsynchroneousAcceptFilterCache
	{
		/// <summary>
		/// Url and possibly revision that accepts the acceptance filter.
		/// </summary>
		ISvnUrlTarget AcceptedTarget { get; }
	}
}
