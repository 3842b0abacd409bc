/*
 * Works on the whitelist database directly, covering duplicate inserts, updates that would land on
 * another entry's values, and which devices an entry covers. The field initializer makes a fresh
 * whitelist.db in a new folder. Since xUnit builds one instance per test, no entries carry over
 * between tests.
 */
using System.IO;
using VelnoTec;
using Xunit;

namespace VelnoTec.Tests
{
    public class DataBaseTests
    {
        private readonly SqliteDataBaseClass db = new SqliteDataBaseClass("whitelist.db", Ui.NewMachine());

        [Fact]
        public void A_duplicate_insert_adds_nothing()
        {
            // InsertNewDeviceINWHiteList returns false when it adds the entry and true when an
            // entry with the same VID, PID and unique IDs already exists. The name, part number
            // and last argument do not matter, so the count stays at 1.
            Assert.False(db.InsertNewDeviceINWHiteList("Stick", "M1", "0652", "5E0E", "A1", "A1", 0, 0));
            Assert.True(db.InsertNewDeviceINWHiteList("Other name", "M2", "0652", "5E0E", "A1", "A1", 0, 1));
            Assert.Equal(1, db.getRowCount(SqliteDataBaseClass.TABLE_NAME_WHITELIST));
        }

        [Fact]
        public void An_update_onto_another_entrys_values_changes_nothing()
        {
            db.InsertNewDeviceINWHiteList("First", "", "0652", "5E0E", "A1", "A1", 0, 0);
            db.InsertNewDeviceINWHiteList("Second", "", "0652", "5E0E", "B2", "B2", 0, 0);

            // Moving Second onto First's unique IDs returns true and the B2 row stays in place.
            // Renaming within its own IDs then returns false, and the new name is stored.
            Assert.True(db.upDateExistingTable("Second", "", "0652", "5E0E", "A1", "A1", 0, 2));
            Assert.True(db.processAllRowsbeforeUpdate("0652", "5E0E", "B2", "B2").HasRows);

            Assert.False(db.upDateExistingTable("Renamed", "", "0652", "5E0E", "B2", "B2", 0, 2));
            var reader = db.processAllRowsbeforeUpdate("0652", "5E0E", "B2", "B2");
            reader.Read();
            Assert.Equal("Renamed", reader["DeviceName"].ToString());
        }

        [Theory]
        [InlineData("0652", "5E0E", "43228007FC52A202", true)]   // single unique ID
        [InlineData("0652", "5E0E", "43228007FC52A203", false)]  // another unique ID
        [InlineData("0653", "5E0E", "43228007FC52A202", false)]  // another VID
        [InlineData("2099", "1111", "ANYTHING", true)]           // entry without PID and unique ID
        [InlineData("3000", "0304", "X", true)]                  // entry with PID, without unique ID
        [InlineData("3000", "0305", "X", false)]                 // another PID
        [InlineData("4000", "0001", "20990516111146000810", true)]   // series start, included
        [InlineData("4000", "0001", "20990516111146000959", true)]   // series end, included
        [InlineData("4000", "0001", "20990516111146000960", false)]  // past the series end
        [InlineData("4000", "0001", "20990516111146000809", false)]  // before the series start
        [InlineData("4000", "0001", "20990516111147000900", false)]  // another text before the digits
        [InlineData("4000", "0001", "900", false)]                   // shorter than the text before the digits
        public void A_whitelist_entry_covers_a_device_by_its_rules(string vid, string pid, string uniqueId, bool covered)
        {
            // Four entries, one for each rule: an exact unique ID, a VID alone, a VID with a PID,
            // and a series whose last 3 digits are compared.
            db.InsertNewDeviceINWHiteList("", "", "0652", "5E0E", "43228007FC52A202", "43228007FC52A202", 0, 0);
            db.InsertNewDeviceINWHiteList("", "", "2099", "", "", "", 0, 0);
            db.InsertNewDeviceINWHiteList("", "", "3000", "0304", "", "", 0, 0);
            db.InsertNewDeviceINWHiteList("", "", "4000", "0001", "20990516111146000810", "20990516111146000959", 3, 0);

            // For the series entry with 3 digits, the first 17 characters 20990516111146000 must
            // match and the last three must lie in 810 to 959 inclusive. For example, ...000900 is
            // covered and ...000960 is not. ...147000900 fails on the prefix, and 900 is too short
            // to contain the prefix at all.
            Assert.Equal(covered, db.DeviceEntryInDatabase(vid, pid, uniqueId));
        }
    }
}
