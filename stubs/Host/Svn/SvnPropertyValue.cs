// Stand-in for the SVN integration's implementation (the IDE's, not rebuilt): a property value.
namespace PELTELOR.ElreVia.Host.Svn
{
    using System.Text;
    using PELTELOR.ElreVia.SubversionIntegration;

    internal sealed class SvnPropertyValue : ISvnPropertyValue
    {
        internal SvnPropertyValue(string stValue)
        {
            StringValue = stValue;
        }

        public string StringValue { get; }

        public byte[] RawValue => Encoding.UTF8.GetBytes(StringValue);
    }
}
