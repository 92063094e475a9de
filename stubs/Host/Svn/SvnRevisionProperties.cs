// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): the properties of a revision.
namespace PELTELOR.ElreVia.Host.Svn
{
    using System.Collections.Generic;
    using PELTELOR.ElreVia.SubversionIntegration;

    internal sealed class SvnRevisionProperties : ISvnRevisionProperties
    {
        private readonly PropertyDictionary _properties = new PropertyDictionary();

        public IPropDictWithException Properties => _properties;

        private sealed class PropertyDictionary : Dictionary<string, ISvnPropertyValue>, IPropDictWithException
        {
            public SvnException Exception => null;
        }
    }
}
