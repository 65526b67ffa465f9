/*
 * Tests the obnevio data classes directly against a database prepared by TestDb.Fresh. Currency,
 * Account and Operation objects save, load and update one row, while the static Currencies,
 * Accounts and Operations helpers list, filter, total and delete. The helpers build rows with
 * fixed values and read results back as comma-joined strings, so an expected order or a run of
 * balances fits in one literal. Most checks reload by id, so they read what was stored rather than
 * the object already in memory.
 */
using System;
using System.Collections;
using System.Data;
using Xunit;

namespace obnevio.Tests
{
    public class DataTests
    {
        /// <summary>
        /// The currency is built from a Hashtable of column values with Id -1, and Save must report
        /// true. The caller then finds a positive Id on the object.
        /// </summary>
        static Currency NewCurrency(string shorthand, decimal converted)
        {
            Hashtable h = new Hashtable();
            h["Id"] = -1; h["Title"] = shorthand + " title"; h["Shorthand"] = shorthand; h["Symbol"] = "$"; h["Converted"] = converted;
            Currency c = new Currency(h);
            Assert.True(c.Save());
            return c;
        }

        static Account NewAccount(string title, int currencyId)
        {
            Account a = new Account();
            a.Title = title;
            a.CurrencyId = currencyId;
            a.Save();
            return a;
        }

        static Operation NewOperation(int accountId, string description, decimal received, decimal spent, DateTime date)
        {
            Operation o = new Operation();
            o.AccountId = accountId; o.Description = description; o.Received = received; o.Spent = spent; o.Date = date;
            o.Save();
            return o;
        }

        /// <summary>
        /// The date range is wide enough for every test operation, so only keywords, amount bounds
        /// and sort vary. Empty bound strings apply no bound.
        /// </summary>
        static DataTable Filter(int accountId, string keywords, string receivedStart, string receivedEnd, string spentStart, string spentEnd, string sortBy, string sortType)
        {
            return Operations.Filter(accountId, keywords, new DateTime(2000, 1, 1), new DateTime(2100, 1, 1), receivedStart, receivedEnd, spentStart, spentEnd, sortBy, sortType);
        }

        /// <summary>
        /// Joins each row's Description with commas in row order, giving for example "milk,gift".
        /// </summary>
        static string Descriptions(DataTable t)
        {
            string s = "";
            foreach (DataRow r in t.Rows)
                s += (s.Length > 0 ? "," : "") + r["Description"];
            return s;
        }

        /// <summary>
        /// Lists the running Balance column in date order, formatted with 0.## so that 150.00 reads
        /// "150" and 145.50 reads "145.5".
        /// </summary>
        static string Balances(int accountId)
        {
            string s = "";
            foreach (DataRow r in Filter(accountId, "", "", "", "", "", "Date", "Ascending").Rows)
                s += (s.Length > 0 ? "," : "") + Convert.ToDecimal(r["Balance"]).ToString("0.##");
            return s;
        }

        /// <summary>
        /// The account is loaded again by id, so the totals compared are the stored ones.
        /// </summary>
        static void AssertTotals(int accountId, decimal received, decimal spent, decimal balance)
        {
            Account a = new Account(accountId);
            Assert.Equal(new decimal[] { received, spent, balance }, new decimal[] { a.Received, a.Spent, a.Balance });
        }

        [Fact]
        public void CurrenciesSaveLoadUpdateKeepConvertedAndDelete()
        {
            TestDb.Fresh();
            Currency c = NewCurrency("EUR", 4.5m);
            Assert.True(c.Id > 0);
            NewAccount("Cash", c.Id);

            Currency loaded = new Currency(c.Id);
            // Accounts counts the accounts that use this currency, which is one here.
            Assert.Equal(1m, loaded.Accounts);
            Assert.Equal(4.5m, loaded.Converted);
            loaded.Title = "Euro";
            Assert.True(loaded.Update());
            // A title-only update must leave the stored rate at 4.5.
            Assert.Equal(4.5m, new Currency(c.Id).Converted);

            // A currency from FindAll, saved back, keeps its rate too.
            Currencies all = new Currencies();
            all.FindAll();
            // Only one currency was saved, so index 0 is expected to be it.
            Currency listed = (Currency)all.CurrenciesList[0];
            listed.Symbol = "E";
            Assert.True(listed.Update());
            Currency reloaded = new Currency(c.Id);
            Assert.Equal(new object[] { "Euro", "E", 4.5m }, new object[] { reloaded.Title, reloaded.Symbol, reloaded.Converted });

            // A rate saved under a culture with a decimal comma reads back the same elsewhere.
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            reloaded.Converted = 2.25m;
            Assert.True(reloaded.Update());
            // The culture is restored before reloading, so a rate written under a decimal comma is
            // read back under the original culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            Assert.Equal(2.25m, new Currency(c.Id).Converted);

            // Delete takes the id as a string and must report true.
            Assert.True(Currencies.Delete(c.Id.ToString()));
            Assert.Equal(0, Currencies.FindAllTable().Rows.Count);
        }

        [Fact]
        public void AccountsSaveFindUpdateAndDeleteWithOperations()
        {
            TestDb.Fresh();
            Currency c = NewCurrency("EUR", 1m);
            Account a = NewAccount("Cash", c.Id);
            Account other = NewAccount("Bank", c.Id);
            NewOperation(a.Id, "coffee", 0, 3, new DateTime(2024, 1, 1));
            NewOperation(other.Id, "rent", 0, 500, new DateTime(2024, 1, 1));

            DataTable all = Accounts.FindAll();
            Assert.Equal(2, all.Rows.Count);
            // Each listed account carries its currency's shorthand.
            Assert.Equal("EUR", all.Rows[0]["Shorthand"]);
            Account found = new Accounts().FindById(a.Id);
            Assert.Equal(new object[] { "Cash", c.Id, "EUR", "$" }, new object[] { found.Title, found.CurrencyId, found.CurrencyShorthand, found.CurrencySymbol });

            a.Title = "Wallet";
            a.Update();
            Account loaded = new Account(a.Id);
            Assert.Equal(new object[] { "Wallet", c.Id, 3m }, new object[] { loaded.Title, loaded.CurrencyId, loaded.Spent });

            // Deleting Cash removes its operations too, while Bank's single operation stays.
            Accounts.Delete(a.Id);
            Assert.Equal(1, Accounts.FindAll().Rows.Count);
            Operations left = new Operations();
            left.FindByAccountId(a.Id);
            Assert.Empty(left.OperationsList);
            left.FindByAccountId(other.Id);
            Assert.Single(left.OperationsList);
        }

        [Fact]
        public void OperationsSaveLoadUpdateDeleteAndSaveTable()
        {
            TestDb.Fresh();
            Account a = NewAccount("Cash", 0);
            Operation o = NewOperation(a.Id, "coffee", 0, 3.5m, new DateTime(2024, 2, 1));
            Operation loaded = new Operation(o.Id);
            Assert.Equal(new object[] { "coffee", 0m, 3.5m, new DateTime(2024, 2, 1), a.Id }, new object[] { loaded.Description, loaded.Received, loaded.Spent, loaded.Date, loaded.AccountId });

            loaded.Description = "tea";
            loaded.Spent = 4;
            loaded.Update();
            Assert.Equal(4m, new Operation(o.Id).Spent);

            // Update(1) writes description and date only.
            loaded.Description = "milk";
            loaded.Date = new DateTime(2024, 2, 5);
            loaded.Received = 99;
            loaded.Update(1);
            loaded = new Operation(o.Id);
            // Received stays 0 although it was set to 99, and Spent stays 4, because Update(1)
            // leaves both amounts alone.
            Assert.Equal(new object[] { "milk", new DateTime(2024, 2, 5), 0m, 4m }, new object[] { loaded.Description, loaded.Date, loaded.Received, loaded.Spent });

            // An imported row without an amount saves it as 0.
            Hashtable imported = new Hashtable();
            imported["Description"] = "gift"; imported["Received"] = "20"; imported["Date"] = "2024-02-10";
            // The values are all strings, and there is no Spent key.
            Operation gift = new Operation(imported);
            gift.AccountId = a.Id;
            gift.Save();
            Assert.Equal(0m, new Operation(gift.Id).Spent);

            Account copy = NewAccount("Copy", 0);
            // Filter returns a's two operations, milk and gift, and their AccountId column is
            // rewritten to the copy before saving.
            DataTable table = Filter(a.Id, "", "", "", "", "", "Date", "Ascending");
            foreach (DataRow r in table.Rows)
                r["AccountId"] = copy.Id;
            Operations.Save(table);
            Assert.Equal("milk,gift", Descriptions(Filter(copy.Id, "", "", "", "", "", "Date", "Ascending")));
            // The copy gets received 20, spent 4 and a balance of 20 - 4 = 16. The originals stay
            // on a, as the single row left there at the end shows.
            AssertTotals(copy.Id, 20, 4, 16);
            // An import of 150 rows took 29 s while the triggers' balance updates set the update
            // trigger off again for every row of the account.
            DataTable many = table.Clone();
            for (int i = 0; i < 150; i++)
                many.Rows.Add(0, "row", 1, 0, 0, "2024-03-01", copy.Id);
            System.Diagnostics.Stopwatch watch = System.Diagnostics.Stopwatch.StartNew();
            Operations.Save(many);
            Assert.True(watch.Elapsed.TotalSeconds < 10);

            Operations.Delete(o.Id);
            Operations ops = new Operations();
            ops.FindByAccountId(a.Id);
            // Only gift remains on a after milk is deleted.
            Assert.Equal(gift.Id, ((Operation)Assert.Single(ops.OperationsList)).Id);
        }

        /// <summary>
        /// Adds four operations on one account plus a rent june on a second account, so results
        /// must keep to the account id.
        /// </summary>
        static Account FilterData()
        {
            Account a = NewAccount("Cash", 0);
            NewOperation(a.Id, "rent june", 0, 500, new DateTime(2024, 6, 1));
            NewOperation(a.Id, "salary june", 2000, 0, new DateTime(2024, 6, 15));
            NewOperation(a.Id, "groceries", 0, 80, new DateTime(2024, 6, 20, 15, 30, 0));
            NewOperation(a.Id, "rent july", 0, 450, new DateTime(2024, 7, 1));
            NewOperation(NewAccount("Other", 0).Id, "rent june", 0, 500, new DateTime(2024, 6, 1));
            return a;
        }

        [Fact]
        public void FilterKeywordsBoundsAndSort()
        {
            TestDb.Fresh();
            int id = FilterData().Id;
            // Keywords are split on spaces, the double space included, and all of them must
            // appear, in any order. Only "rent june" holds both words.
            Assert.Equal("rent june", Descriptions(Filter(id, "june  rent", "", "", "", "", "Date", "Ascending")));
            // The end date takes any time of that day.
            Assert.Equal("salary june,groceries", Descriptions(Operations.Filter(id, "", new DateTime(2024, 6, 2), new DateTime(2024, 6, 20), "", "", "", "", "Date", "Ascending")));
            // So does a start date with a time of day later than the operation's.
            Assert.Equal("groceries", Descriptions(Operations.Filter(id, "", new DateTime(2024, 6, 20, 18, 0, 0), new DateTime(2024, 6, 20), "", "", "", "", "Date", "Ascending")));
            // Spent bounds of 100 to 500 include both ends: 500 and 450 pass, while 80 and 0 do
            // not.
            Assert.Equal("rent june,rent july", Descriptions(Filter(id, "", "", "", "100", "500", "Date", "Ascending")));
            // Received from 1 with a blank upper bound, where a single space counts as none,
            // leaves only salary june's 2000.
            Assert.Equal("salary june", Descriptions(Filter(id, "", "1", " ", "", "", "Date", "Ascending")));
            // Ascending by spent gives 0, 80, 450, 500.
            Assert.Equal("salary june,groceries,rent july,rent june", Descriptions(Filter(id, "", "", "", "", "", "Spent", "Ascending")));
            // Descending gives 500, 450, 80, 0.
            Assert.Equal("rent june,rent july,groceries,salary june", Descriptions(Filter(id, "", "", "", "", "", "Spent", "Descending")));
            // An unknown sort column with a null direction falls back to newest date first.
            Assert.Equal("rent july,groceries,salary june,rent june", Descriptions(Filter(id, "", "", "", "", "", "Bogus", null)));
        }

        [Fact]
        public void FilterStatsTotalsTheFilteredRows()
        {
            TestDb.Fresh();
            int id = FilterData().Id;
            // "june" matches rent june and salary june: count 2, received 2000, spent 500, and a
            // balance of 2000 - 500 = 1500.
            DataRow r = Operations.FilterStats(id, "june", new DateTime(2000, 1, 1), new DateTime(2100, 1, 1), "", "", "", "", null, null).Rows[0];
            Assert.Equal(new decimal[] { 2, 2000, 500, 1500 }, new decimal[] { Convert.ToDecimal(r["OperationsCount"]), Convert.ToDecimal(r["Received"]), Convert.ToDecimal(r["Spent"]), Convert.ToDecimal(r["Balance"]) });
            // Spent of 50 to 100 within the later dates leaves groceries only: received 0, spent
            // 80, balance -80. Rent july is inside the date range, but its 450 is over the bound.
            r = Operations.FilterStats(id, "", new DateTime(2024, 6, 2), new DateTime(2024, 7, 1), "", " ", "50", "100", null, null).Rows[0];
            Assert.Equal(new decimal[] { 1, 0, 80, -80 }, new decimal[] { Convert.ToDecimal(r["OperationsCount"]), Convert.ToDecimal(r["Received"]), Convert.ToDecimal(r["Spent"]), Convert.ToDecimal(r["Balance"]) });
        }

        [Fact]
        public void AccountTotalsAndRunningBalancesFollowAddEditDelete()
        {
            TestDb.Fresh();
            Account a = NewAccount("Cash", 0);
            Account other = NewAccount("Bank", 0);
            Operation first = NewOperation(a.Id, "first", 100, 0, new DateTime(2024, 1, 1));
            NewOperation(a.Id, "last", 0, 30, new DateTime(2024, 1, 3));
            NewOperation(other.Id, "elsewhere", 7, 0, new DateTime(2024, 1, 2));
            // Added later but dated between the two; a tie on the date goes by id.
            Operation middle = NewOperation(a.Id, "middle", 50, 0, new DateTime(2024, 1, 2));
            NewOperation(a.Id, "middle2", 0, 5, new DateTime(2024, 1, 2));
            // In date order, with the id breaking the tie between middle and middle2: 100, then
            // 100 + 50 = 150, then 150 - 5 = 145, then 145 - 30 = 115.
            Assert.Equal("100,150,145,115", Balances(a.Id));
            AssertTotals(a.Id, 150, 35, 115);

            first.Received = 200;
            first.Update();
            // Raising the first receipt by 100 shifts every later balance by 100 too.
            Assert.Equal("200,250,245,215", Balances(a.Id));
            AssertTotals(a.Id, 250, 35, 215);

            Operations.Delete(middle.Id);
            // Without middle's +50: 200, then 200 - 5 = 195, then 195 - 30 = 165.
            Assert.Equal("200,195,165", Balances(a.Id));
            AssertTotals(a.Id, 200, 35, 165);
            // The other account's operation, dated among a's, is untouched at 7.
            Assert.Equal("7", Balances(other.Id));
            AssertTotals(other.Id, 7, 0, 7);
        }
    }
}
