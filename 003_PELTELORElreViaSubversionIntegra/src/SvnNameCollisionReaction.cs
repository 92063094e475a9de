namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Reaction to a name collision.
	/// </summary>
	public enum SvnNameCollisionReaction
	{
	}
}
