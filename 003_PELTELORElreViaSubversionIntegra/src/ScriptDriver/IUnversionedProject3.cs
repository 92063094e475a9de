using System;

namespace PELTELOR.ElreVia.SubversionIntegration.ScriptDriver
{
	/// <summary>
	/// The "svn" extension of an unversioned project: short import.
	/// </summary>
	[Core.Components.ReleasedInterface]
	public interface IUnversionedProject3 : IUnversionedProject2
	{
		void import(string stUrl, string message);
		void import(Uri url, string message);
	}
}
