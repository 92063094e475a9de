using System;
using PELTELOR.ElreVia.Core.Objects;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Utility base class for exceptions that carry the affected project system node.
	/// </summary>
	[Core.Components.ReleasedClass]
	public abstract class SvnExceptionWithPsNode : SvnException
	{
		/// <summary>
		/// Create a new instance of this class
		/// </summary>
		/// <param name="stMessage">An error message that gives weight to the reporting exception.</param>
		/// <param name="node">Text node inside the ElreVia project system that was affected</param>
		/// <param name="innerException">A delegated exception.</param>
		public SvnExceptionWithPsNode(string stMessage, IPSNode node, Exception innerException= null) : base(stMessage, innerException)
		{
			// The node is not null-checked. The base constructor copies ErrorCode from an inner
			// SvnException, and uses 0 otherwise.
			Node = node;
		}
		
		/// <summary>
		/// ElreVia project system node representing either a device or any other binary or text object within the
		/// project. Depends on the method that has thrown the exception.
		/// </summary>
		public IPSNode Node { get; private set; }
	}
}
