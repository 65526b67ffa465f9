using System;
using System.IO;
using System.Windows.Forms;
using System.Management;

namespace obnevio {
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            // Both calls must come before any window is created. SetCompatibleTextRenderingDefault
            // throws if it is called afterwards.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            CreateDatabase();
            Application.Run(new Form1());
        }

        /// <summary>
        /// On the first start the database file db is created beside the program from schema.sql.
        /// </summary>
        internal static void CreateDatabase() {
            if (File.Exists(Path.Combine(Application.StartupPath, "db"))) {
                return;
            }
            Dbi dbi = new Dbi();
            dbi.NonQuery(File.ReadAllText(Path.Combine(Application.StartupPath, "schema.sql")));
            dbi.Close();
        }



        
    }
}
