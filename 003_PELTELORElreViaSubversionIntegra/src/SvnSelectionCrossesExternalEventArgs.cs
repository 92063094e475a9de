using System;
using System.ComponentModel;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Alert args about an object that was to be moved within an external path.
	/// Operation terminating with this alert is a complete move-or-don't occurrence.
	/// </summary>
	[Core.Components.ReleasedClass]
	public class SvnSelectionCrossesExternalEventArgs : HandledEventArgs
	{
		/// <summary>
		/// Handled starts false via HandledEventArgs. _splitPossible is fixed at construction, and
		/// _splitWanted is the only state that can change.
		/// </summary>
		private readonly ISvnObjectInfo _firstObject;
		private readonly ISvnObjectInfo _secondObject;
		private readonly bool _splitPossible;
		private bool _splitWanted;

		/// <summary>
		/// Constructor for internal use by SvnProvider
		/// </summary>
		/// <param name="firstObject">Object being moved</param>
		/// <param name="secondObject">Object preventing the move</param>
		public SvnSelectionCrossesExternalEventArgs(ISvnObjectInfo firstObject, ISvnObjectInfo secondObject)
		{
			// This overload leaves _splitPossible false, so SplitWanted can never become true.
			_firstObject = firstObject;
			_secondObject = secondObject;
		}
		
		/// <summary>
		/// Constructor for internal use by SvnProvider
		/// </summary>
		/// <param name="firstObject">Object being moved</param>
		/// <param name="secondObject">Object preventing the move</param>
		/// <param name="splitPossible">True if a split operation is theoretically possible.</param>
		public SvnSelectionCrossesExternalEventArgs(ISvnObjectInfo firstObject, ISvnObjectInfo secondObject, bool splitPossible) :
			this(firstObject, secondObject)
		{
			_splitPossible = splitPossible;
		}
		
		/// <summary>
		/// Object being moved.
		/// </summary>
		public ISvnObjectInfo FirstObject { get { return _firstObject; } }
		
		/// <summary>
		/// Object preventing the move.
		/// </summary>
		public ISvnObjectInfo SecondObject { get { return _secondObject; } }
		
		/// <summary>
		/// Indicates whether a svn split operation is theoretically possible
		/// </summary>
		public bool SplitPossible { get { return _splitPossible; } }
		
		/// <summary>
		/// Indicates whether the desired action is a split operstion.
		/// Only valid if <see cref="SplitPossible"/> is <c>true</c>.
		/// </summary>
		public bool SplitWanted
		{
			// Masked by _splitPossible, so the getter never reports true when no split can happen.
			get { return _splitWanted && _splitPossible; }
			set
			{
				// Setting false is always allowed; setting true throws unless a split was declared
				// possible.
				if (value && !_splitPossible)
					throw new InvalidOperationException("Split not possible");
				_splitWanted = value;
			}
		}
	}
}
