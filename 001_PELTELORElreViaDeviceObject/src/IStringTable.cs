/*
 * Localized strings keyed by namespace, language and identifier. An IStringRef names a string by
 * namespace and identifier and carries a default text. The table adds and removes localized
 * entries and creates refs. Later versions resolve a string into an out value with a bool result
 * and list the refs for one language.
 */
using PELTELOR.ElreVia.Core.Components;

namespace PELTELOR.ElreVia.DeviceObject
{
    [ReleasedInterface]
    public interface IStringRef
    {
        string Namespace { get; }

        string Identifier { get; }

        string Default { get; }
    }

    [ReleasedInterface]
    public interface IStringTable
    {
        void AddLocalizedString(string stNamespace, string stLanguage, string stIdentifier, string stValue);

        void RemoveLocalizedString(string stNamespace, string stLanguage, string stIdentifier);

        IStringRef CreateStringRef(string stNamespace, string stIdentifier, string stDefault);
    }

    [ReleasedInterface]
    public interface IStringTable2 : IStringTable
    {
        bool ResolveString(string stNamespace, string stIdentifier, string stDefault, out string stValue);
    }

    [ReleasedInterface]
    public interface IStringTable3 : IStringTable2
    {
        IStringRef[] GetStringTable(string stLanguage);
    }

    [ReleasedInterface]
    public interface IStringTable4 : IStringTable3
    {
        /// <summary>
        /// This overload adds a language argument, which the IStringTable2 ResolveString lacks; the
        /// other arguments are the same.
        /// </summary>
        bool ResolveString(string stNamespace, string stLanguage, string stIdentifier, string stDefault, out string stValue);
    }
}
