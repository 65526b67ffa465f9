using System.IO;
using System.Windows.Forms;

namespace obnevio.Tests
{
    /// <summary>
    /// Each test starts from a new database, made the way the program's first start makes it.
    /// </summary>
    static class TestDb
    {
        public static void Fresh()
        {
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            File.Delete(Path.Combine(Application.StartupPath, "db"));
            Program.CreateDatabase();
        }
    }
}
