namespace PELTELOR.ElreVia.TestDriverSvn.TestActions
{
    /// <summary>
    /// <see cref="global::PELTELOR.ElreVia.TestDriverSvn.Common.Common"/> for the test actions: in their namespace, Common alone would name the namespace PELTELOR.ElreVia.TestDriverSvn.Common
    /// </summary>
    internal class Common : global::PELTELOR.ElreVia.TestDriverSvn.Common.Common
    {
    }
}
