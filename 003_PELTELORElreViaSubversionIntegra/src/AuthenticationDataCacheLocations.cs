using System;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Specifies where authentication information whould be stored.
	/// </summary>
	[Flags]
	public enum AuthenticationDataCacheLocations
	{
		/// <summary>
		/// Authentication information will not be saved.
		/// </summary>
		[Core.Components.ReleasedEnumMember]
		None = 0,

		/// <summary>
		/// Set this flag to enable saving of authentication information on disk.
		/// </summary>
		[Core.Components.ReleasedEnumMember]
		OnDisk = 1,

		/// <summary>
		/// Set this flag to enable saving of authentication information within the current process.
		/// </summary>
		[Core.Components.ReleasedEnumMember]
		RamCache = 1 << 1,

		/// <summary>
		/// Authetication information will be saved, possibly both and in all operating systems
		/// implicitly supported.
		/// </summary>
		[Core.Components.ReleasedEnumMember]
		All = 0xFFFFFF
	}

}
