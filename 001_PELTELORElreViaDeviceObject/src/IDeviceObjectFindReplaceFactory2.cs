/*
 * Declares find-and-replace and refactoring members that each take the IMetaObject being searched
 * or refactored as their last parameter.
 */
using System;
using PELTELOR.ElreVia.Core.Objects;
using PELTELOR.ElreVia.Core;
using PELTELOR.ElreVia.Core.Components;

using PELTELOR.ElreVia.Refactoring;

namespace PELTELOR.ElreVia.DeviceObject
{
	[ReleasedInterface]
	public interface IDeviceObjectFindReplaceFactory2 : IDeviceObjectFindReplaceFactory
	{
		#region IDeviceObjectFindReplaceFactory

		String GetPositionText(long nPosition, IMetaObject mo);
		
		/// <summary>
		/// Position and length are passed by reference, so an implementation can change both for
		/// the caller.
		/// </summary>
		String GetContentString(ref long nPosition, ref Int32 nLength, Boolean bWord, IMetaObject mo);

		SearchableTextBlock[] GetSearchableTextBlocks(IMetaObject mo);

		void Replace(long nPosition, Int32 nLength, String stReplacement, IMetaObject mo);
		
		#endregion



		#region ISupportRefactoring

		Boolean Supports(Type operation, IMetaObject mo);
		Boolean Perform(RefactoringExecutionPerformerEventArgs refactoringEvent, ICrossRefCollection crossReferences, IMetaObject mo);
	
		#endregion
	}
}
