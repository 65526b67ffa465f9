/*
 * Holds one row of the currencies table and writes it back. An instance is built either from a
 * Hashtable row produced by Currencies.FindAll, or by loading it by id together with a count of
 * the accounts that use it. Save inserts a new row and keeps the id that the database generated;
 * Update rewrites every column of the row with the current Id. Both methods double single quotes
 * in text values and write Converted with the invariant culture. On any exception they show a
 * message box and return false.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using obnevio.DAL;

namespace obnevio {
    class Currency {
        /// <summary>
        /// Stays -1 until a row is loaded or Save assigns the generated id.
        /// </summary>
        private int id = -1;
        private string title;
        private string shorthand;
        private string symbol;
        private decimal converted;
        /// <summary>
        /// Set only by the id constructor; counting accounts.id over a LEFT JOIN gives 0 for a
        /// currency with no accounts.
        /// </summary>
        private decimal accounts;

        public decimal Accounts {
            get { return accounts; }
            set { accounts = value; }
        }    

        public int Id {
            get { return id; }
            set { id = value; }
        }

        public string Title {
            get { return title; }
            set { title = value; }
        }

        public string Shorthand {
            get { return shorthand; }
            set { shorthand = value; }
        }

        public string Symbol {
            get { return symbol; }
            set { symbol = value; }
        }

        public decimal Converted {
            get { return converted; }
            set { converted = value; }
        }

        
        public Currency(Hashtable row) {
            // Convert.ToInt16 throws OverflowException for ids above 32767.
            Id = Convert.ToInt16(row["Id"]);
            Title = Convert.ToString(row["Title"]);
            Shorthand = Convert.ToString(row["Shorthand"]);
            Symbol = Convert.ToString(row["Symbol"]);
            Converted = Convert.ToDecimal(row["Converted"]);
        }

        public Currency(int Id) {            
            Dbi dbi = new Dbi();

            // The count aggregate without GROUP BY collapses the join into one row, which al[0]
            // reads.
            ArrayList al = dbi.Query("SELECT currencies.id as Id, currencies.title as Title, shorthand as Shorthand, symbol as Symbol, converted as Converted, count(accounts.id) as Accounts from currencies LEFT JOIN accounts ON (currencies.id=accounts.currency_id) WHERE currencies.id='" + Id.ToString() + "'");

            Hashtable row = (Hashtable)al[0];
                     
            this.Id = Convert.ToInt16(row["Id"]);
            this.Title = Convert.ToString(row["Title"]);
            this.Shorthand = Convert.ToString(row["Shorthand"]);
            this.Symbol = Convert.ToString(row["Symbol"]);
            this.Converted = Convert.ToDecimal(row["Converted"]);
            this.Accounts = Convert.ToInt32(row["Accounts"]);

            dbi.Close();
        }


        /// <summary>
        /// List controls that display Currency objects show their Title.
        /// </summary>
        public override string ToString() {
            return this.Title;
        }


        private void ErrorHandling(Exception ex) {
            MessageBox.Show(ex.Message, ex.Source, MessageBoxButtons.OK, MessageBoxIcon.Error);                               
        }
                
        public bool Save() {
            try {                
                Dbi dbi = new Dbi();

                string query = "INSERT INTO currencies (title, shorthand, symbol, converted) values ('"
                    + this.Title.Replace("'", "''") + "','"
                    + this.Shorthand.Replace("'", "''") + "','"
                    + this.Symbol.Replace("'", "''") + "','"
                    + this.Converted.ToString(System.Globalization.CultureInfo.InvariantCulture) + "')";

                dbi.NonQuery(query);
                // LastInsertId is read before Close, while the connection that ran the insert is
                // still open.
                this.Id = Convert.ToInt16(dbi.LastInsertId());                
                dbi.Close();

                return true;
            } catch (Exception ex) {
                ErrorHandling(ex);
                return false;
            }        
        }
        public bool Update() {
            try {                
                Dbi dbi = new Dbi();

                // A null Title, Shorthand or Symbol makes Replace throw, which is caught and
                // reported as an error.
                string query = "UPDATE currencies SET converted = '"
                    + this.Converted.ToString(System.Globalization.CultureInfo.InvariantCulture)
                    + "',title='" + this.Title.Replace("'", "''")
                    + "',shorthand='" + this.Shorthand.Replace("'", "''")
                    + "',symbol='" + this.Symbol.Replace("'", "''")
                    + "' WHERE id=" + this.Id.ToString();

                dbi.NonQuery(query);
                dbi.Close();

                return true;
            } catch (Exception ex) {
                ErrorHandling(ex);
                return false;
            }            
        }
    }
}
