namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Alert argument type that holds a status information about XML operations.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnArchiverMessageEventInfo
	{
		/// <summary>
		/// Status message where the main sarchiving library is used.
		/// </summary>
		string Message { get; }
	}
}
