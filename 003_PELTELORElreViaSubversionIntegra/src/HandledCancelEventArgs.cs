using System.ComponentModel;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Variant of <see cref="System.ComponentModel.HandledEventArgs"/> with an additional cancel argument.
	/// </summary>
	[Core.Components.ReleasedClass]
	public abstract class HandledCancelEventArgs : CancelEventArgs
	{
		/// <summary>
		/// Handled is independent of Cancel; both start false with the parameterless constructor.
		/// </summary>
		private bool _bHandled;
		
		/// <summary>
		/// Create a new instance of this class
		/// </summary>
		internal HandledCancelEventArgs(){}
		
		/// <summary>
		/// Response indicator about the alert arguments being processed.
		/// </summary>
		/// <param name="bCancel">Response indicator about the aborted operation</param>
		/// <param name="bHandled">Response indicator about the alert arguments being processed.</param>
		internal HandledCancelEventArgs (bool bCancel, bool bHandled) : 
			base(bCancel)
		{
			// Internal constructors mean only types in this assembly can derive from this class.
			_bHandled = bHandled;
		}
		
		/// <summary>
		/// Processing indicator.
		/// </summary>
		public bool Handled
		{
			get { return _bHandled; }
			set { _bHandled = value; }
		}
	}
}
