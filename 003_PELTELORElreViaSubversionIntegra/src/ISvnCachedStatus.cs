namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Read-only interface that is implemented by repository cache entries.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnCachedStatus
	{
		/// <summary>
		/// Versioning state of a file in a working copy.
		/// </summary>
		SvnStatus FileStatus { get; }
		
		/// <summary>
		/// Versioning state of a directory in a working copy.
		/// </summary>
		SvnStatus DirectoryStatus { get; }
		
		/// <summary>
		/// Status flags kept with this cache entry, reported apart from FileStatus and
		/// DirectoryStatus.
		/// </summary>
		SvnStatusFlags Flags { get; }
	}
}
