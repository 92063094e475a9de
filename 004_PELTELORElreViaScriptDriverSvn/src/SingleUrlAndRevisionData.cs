/*
 * Answers URL and revision lookups for exactly one object id; IncludeExternal passes data in this
 * form to selection validation.
 */
using System;
using System.Collections.Generic;
using PELTELOR.ElreVia.SubversionIntegration;
using PELTELOR.ElreVia.SubversionIntegration.ScriptDriver;

namespace PELTELOR.ElreVia.ScriptDriverSvn
{
	class SingleUrlAndRevisionData : ISvnSelectionVerificationUrlAndRevisionData
	{
		readonly ISvnObjectId _objectId;
		readonly Uri _url;
		readonly ISvnRevision _svnRevision;

		public SingleUrlAndRevisionData(ISvnObjectId objectId, Uri url, ISvnRevision svnRevision)
		{
			_objectId = objectId;
			_url = url;
			_svnRevision = svnRevision;
		}

		public Uri GetUrlFor(ISvnObjectId id)
		{
			// Any id other than the one given at construction throws KeyNotFoundException, as a
			// dictionary with a single entry would.
			if (id != _objectId)
				throw new KeyNotFoundException();
			return _url;
		}

		public ISvnRevision GetRevisionFor(ISvnObjectId id)
		{
			if (id != _objectId)
				throw new KeyNotFoundException();
			return _svnRevision;
		}
	}
}
