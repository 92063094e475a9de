namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// How a conflict is resolved.
	/// </summary>
	public enum SvnResolution
	{
		/// <summary>The base version, local changes dropped.</summary>
		Base,
		/// <summary>The working file as it is now.</summary>
		Working,
		/// <summary>The local version whole.</summary>
		MineFull,
		/// <summary>The incoming version whole.</summary>
		TheirsFull,
		/// <summary>The local side of each conflicting part.</summary>
		MineConflict,
		/// <summary>The incoming side of each conflicting part.</summary>
		TheirsConflict,
	}
}
