using System.ComponentModel;
using System.IO;
using System.Reflection;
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

    /// <summary>
    /// Reaches a window's private controls and event handlers, as a user reaches them on screen.
    /// </summary>
    static class Reflect
    {
        public static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        public static void Call(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, new CancelEventArgs() });
        }
    }
}
