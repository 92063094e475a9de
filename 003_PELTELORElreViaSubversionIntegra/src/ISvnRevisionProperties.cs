namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Properties of a revision.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnRevisionProperties
	{
		/// <summary>
		/// The properties by name.
		/// </summary>
		IPropDictWithException Properties { get; }
	}
}
