namespace PELTELOR.ElreVia.TestDriverSvn.TestActions
{
    /// <summary>
    /// the actions' name of <see cref="global::PELTELOR.ElreVia.TestDriverSvn.Common.Common"/>
    /// </summary>
    internal class Common : global::PELTELOR.ElreVia.TestDriverSvn.Common.Common
    {
    }
}
