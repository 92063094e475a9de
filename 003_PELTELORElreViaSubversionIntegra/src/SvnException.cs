using System;

namespace PELTELOR.ElreVia.SubversionIntegration
{
	/// <summary>
	/// Repository exceptions where the error cause is significantly different from other repository's exceptions.
	/// </summary>
	[Core.Components.ReleasedClass]
	public class SvnException : Exception
	{
		/// <summary>
		/// Error code from the Subversion client. Constructors taking an inner exception but no code
		/// inherit it from an inner SvnException, and use 0 otherwise.
		/// </summary>
		private readonly int _nErrorCode;
		
		/// <summary>
		/// Create a new instance of this class
		/// </summary>
		/// <param name="stMessage">An error message that gives weight to the reporting exception.</param>
		/// <param name="innerException">A delegated exception.</param>
		/// <param name="nErrorCode">Corresponds to the error value returned by the repository client</param>
		public SvnException(string stMessage, Exception innerException, int nErrorCode) : 
			base(stMessage, innerException)
		{
			// The code is kept as given; the other overloads pass 0 when no code is known.
			_nErrorCode = nErrorCode;
		}
		
		/// <summary>
		/// Create a new exception from the given exception.
		/// </summary>
		/// <param name="stMessage">A replacing error message for <paramref name="innerException"/></param>
		/// <param name="innerException">Another <see cref="SvnException"/> that gives information about the source of <see paramref="stMessage"/> within the library</param>
		public SvnException(string stMessage, SvnException innerException) :
			this(stMessage, innerException, innerException == null ? 0 : innerException.ErrorCode)
		{}
		
		/// <summary>
		/// Create a new exception from the given exception.
		/// </summary>
		/// <param name="stMessage">A replacing error message for <paramref name="innerException"/></param>
		/// <param name="innerException">Another exception that has occured within the source library.</param>
		public SvnException(string stMessage, Exception innerException) : 
			this(stMessage, innerException, innerException is SvnException ? ((SvnException)innerException).ErrorCode : 0)
		{
		}
		
		/// <summary>
		/// Create a new exception from the given exception.
		/// This excpetion will have a null inner exception and an ErrorCode of 0.
		/// </summary>
		/// <param name="stMessage">Replacing error message for lost exception.</param>
		public SvnException(string stMessage) : 
			this(stMessage, null, 0)
		{}
		
		/// <summary>
		/// Client's error value
		/// </summary>
		public int ErrorCode { get { return _nErrorCode; } }

		/// <summary>
		/// Create a clone of this instance.
		/// </summary>
		/// <returns>Cloned instance</returns>
		public SvnException Clone()
		{
			// Always creates a plain SvnException: derived types and their extra data, such as a
			// node or candidate paths, are not carried over, and neither is the stack trace.
			// Message is read through its virtual getter, so an overridden text becomes the
			// clone's fixed message.
			return new SvnException(this.Message, this.InnerException, this.ErrorCode);
		}
	}
}
