using System;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Event argument that decribes a repository
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnAuthenticationInfo
	{
		/// <summary>
		/// Authentication type that was used before.
		/// </summary>
		SvnAuthenticationType AuthenticationType { get; }
		
		/// <summary>
		/// Server name of a repository that did not authenticate a caller.
		/// </summary>
		string Realm { get; }
		
		/// <summary>
		/// Url to the repository.
		/// </summary>
		Uri RealmUrl { get; }
		
		/// <summary>
		/// Indicates whether the creditional data can safely be saved in subversions cache directory.
		/// </summary>
		bool MaySave { get; }
		
		/// <summary>
		/// Indicates whether the creditional data should safely be saved in subversions cache directory.
		/// </summary>
		bool Save { get; set; }
	}
	
	/// <summary>
	/// Event argument that decribes a repository
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface ISvnAuthenticationInfo2 : ISvnAuthenticationInfo
	{
		/// <summary>
		/// Gets or sets a bool to indicate that the authentication information should be saved in the
		/// appropriate place.
		/// </summary>
		bool CacheAuthenticationInfoInRam { get; set; }

		/// <summary>
		/// Indicates whether <see cref="CacheAuthenticationInfoInRam"/> should be set or not.
		/// This flag will be <see langword="true"/> for all versions when repositories do not
		/// offer server-side authentication caching.
		/// </summary>
		bool MayCacheAuthenticationInfoInRam { get; }
	}
}
