/*
 * Loads and deletes rows of the currencies table. FindAll fills CurrenciesList with one Currency
 * per row through Dbi, and FindAllTable returns the raw table through the static SQLite helper.
 * Delete builds its own query and, on any exception, shows a message box and returns false.
 */
using System;
using obnevio.DAL;
using System.Collections;
using System.Windows.Forms;
using System.Data;

namespace obnevio {
    class Currencies {
        public ArrayList CurrenciesList = new ArrayList();

        public void FindAll() {
            Dbi dbi = new Dbi();

            // The aliases match the Hashtable keys that Currency(Hashtable) reads.
            ArrayList al = dbi.Query("SELECT id as Id, title as Title, shorthand as Shorthand, symbol as Symbol, converted as Converted from currencies");

            // The list is not cleared first, so a second call appends a second copy of every row.
            foreach (Hashtable row in al) {
                CurrenciesList.Add(new Currency(row));
            }

            dbi.Close();

        }

        public static DataTable FindAllTable() { 
            SQLite.Connect();
            DataTable dt = SQLite.Query("SELECT * FROM currencies");
            SQLite.Close();

            return dt;
        }

        public static bool  Delete(string Id) {
            
            try {
                Dbi dbi = new Dbi();
                // A null Id becomes an empty string, and single quotes are doubled, so a'b is sent
                // as 'a''b'.
                string query = "DELETE FROM currencies WHERE Id = '" + (Id ?? "").Replace("'", "''") + "'";
                dbi.NonQuery(query);                
                dbi.Close();
                return true;
            } catch (Exception ex) {
                MessageBox.Show(ex.Message,ex.Source, MessageBoxButtons.OK,MessageBoxIcon.Error);
                return false;
            }
            
        
        
        }

       

    }
}
