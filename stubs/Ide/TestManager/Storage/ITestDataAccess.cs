// Stand-in for the IDE Test Manager's access to a test action's stored configuration (the IDE is a host program, not rebuilt): called members only.
namespace PELTELOR.ElreVia.TestManager.Storage
{
    public interface ITestDataAccess
    {
        string ReadString(string stName, string stDefault);

        bool ReadBool(string stName, bool bDefault);

        void UpdateString(string stName, string stValue);

        void UpdateBool(string stName, bool bValue);

        void Remove(string stName);
    }
}
