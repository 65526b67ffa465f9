/*
 * Reads accounts joined with their currencies and deletes accounts. FindAll returns the whole list
 * as a DataTable through DAL.SQLite. FindById runs the same SELECT for one id through Dbi and
 * wraps the first row's Hashtable in an Account. The aliases in these queries are the keys that
 * Account(Hashtable) reads.
 */
using System.Collections;
using System.Data;

namespace obnevio
{
	/// <summary>
	/// Summary description for Accounts.
	/// </summary>
	public class Accounts
	{
		public ArrayList AccountsList = new ArrayList();

		/*
		 * Constructors for the Accounts class
		 */
		public Accounts()
		{}

		public static DataTable FindAll()
		{
			DAL.SQLite.Connect();
			// The LEFT JOIN keeps accounts with no matching currency, and their currency columns
			// come back as DBNull. `in` is quoted because it is an SQL keyword.
			DataTable dt = DAL.SQLite.Query("SELECT accounts.id as Id, accounts.title as Title, accounts.`in` as Received, accounts.out as Spent, accounts.balance as Balance, accounts.created as Created, currencies.id as CurrencyId, currencies.shorthand as Shorthand, currencies.symbol as CurrencySymbol FROM accounts LEFT JOIN currencies ON (accounts.currency_id = currencies.id)");
			DAL.SQLite.Close();
			return dt;
		}
		
		public Account FindById(int AccountId)
		{
			Dbi bd = new Dbi();
			ArrayList al = bd.Query("SELECT accounts.id as Id, accounts.title as Title, accounts.`in` as Received, accounts.out as Spent, accounts.balance as Balance, accounts.created as Created, currencies.id as CurrencyId, currencies.shorthand as Shorthand, currencies.symbol as CurrencySymbol FROM accounts LEFT JOIN currencies ON (accounts.currency_id = currencies.id) WHERE accounts.id=" + AccountId.ToString());
			bd.Close();
			// Dbi.Query shows a message on an SQLite error and returns the rows read so far. An
			// unknown id or a failed query leaves the list empty, and this index throws.
			Hashtable account = (Hashtable)al[0];
			return new Account(account);
		}
		
		public static void Delete(int AccountId)
		{
			// Both deletes run on one connection without a transaction. If the first one fails,
			// its message is shown and the account row is still deleted.
			Dbi bd = new Dbi();
			// Delete the records from operations first.
			string q = "DELETE FROM operations WHERE account_id='" + AccountId + "'";
			// Runs before the account delete so that no operation row is left pointing at a
			// removed account.
			bd.NonQuery(q);
			// And then the record from account(s)
			q = "DELETE FROM accounts WHERE id='" + AccountId + "'";
			bd.NonQuery(q);
			bd.Close();
		}
	}
}
