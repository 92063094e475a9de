using System;
using PELTELOR.ElreVia.Core.Objects;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Exception or alert argument type, which is returned if a structural modification on a ElreVia project system's node has failed.
	/// </summary>
	[Core.Components.ReleasedClass]
	public class SvnStructuralModificationFailedException : SvnExceptionWithPsNode
	{
		/// <summary>
		/// Create a new instance of this class.
		/// </summary>
		/// <param name="stMessage">Diagnosis of why a modification has failed.</param>
		/// <param name="node">Node within the ElreVia project system, where whose operation has failed.</param>
		/// <param name="innerException"></param>
		public SvnStructuralModificationFailedException(string stMessage, IPSNode node, Exception innerException= null) : base(stMessage, node, innerException)
		{
		}
	}
}
