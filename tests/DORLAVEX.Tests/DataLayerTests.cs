/*
 * Checks the data layer under the forms without opening any of them: the SQL fragments DBHelper
 * builds for the SQL Server engine, the change tracking a model's property setters do, and a table
 * save that runs as one unit. The first two tests need no database. The last calls
 * TestDatabase.Ready() first, and because that is a Lazy it builds and seeds the database only
 * once, however many tests ask.
 */
using System;
using System.Data;
using DORLAVEX.Business.Factory;
using DORLAVEX.DAL;
using DORLAVEX.Model;
using Xunit;

namespace DORLAVEX.Tests
{
    public class DataLayerTests
    {
        [Fact]
        public void SqlFragmentsFollowTheEngineFlag()
        {
            // FormatString doubles each single quote and adds the N prefix for a Unicode literal;
            // null gives an empty literal, not NULL.
            Assert.Equal("N'O''Neil'", DBHelper.FormatString("O'Neil"));
            Assert.Equal("N''", DBHelper.FormatString(null));
            // Dates go through Convert(DateTime, ...) with a space on each side, so they can be
            // joined into a where clause with no extra padding.
            Assert.Equal(" Convert(DateTime,'2026-01-02 03:04:05') ", DBHelper.FormatDate(new DateTime(2026, 1, 2, 3, 4, 5)));
            // An empty pattern gives no condition at all, so a search field left blank adds
            // nothing to the query.
            Assert.Equal("", DBHelper.FormatFieldLikeString("A", ""));
            // On this engine a row limit goes in front as Top and SQLLimit gives nothing, so a
            // query that uses both gets exactly one limit.
            Assert.Equal(" Top 5 ", DBHelper.SQLTop("5"));
            Assert.Equal("", DBHelper.SQLLimit("5"));
            Assert.Equal(" Sum (a.Qty) as Qty ", DBHelper.SQLSum("a.Qty"));
            Assert.Equal(" + ", DBHelper.SQLAdd);
        }

        [Fact]
        public void SettingAModelPropertyMarksTheRowModifiedOnlyOutsideLoading()
        {
            // With mblnObjectInit_Flag set, the object counts as loading from a row: setters
            // neither flag the field nor change the status.
            var loading = new ItemColumnClearTypeMaster { RtnRowStatus = ObjectRowStatus.Unchanged, mblnObjectInit_Flag = true };
            loading.ItemClearTypeID = "L1";
            Assert.Equal(ObjectRowStatus.Unchanged, loading.RtnRowStatus);
            Assert.False(loading.mblnItemClearTypeID_Changed);

            // Out of loading, assigning "L1" again, the value it already holds, still leaves the
            // row Unchanged.
            loading.mblnObjectInit_Flag = false;
            loading.ItemClearTypeID = "L1";
            Assert.Equal(ObjectRowStatus.Unchanged, loading.RtnRowStatus);
            // A different value flags that field and moves the status from Unchanged to Modified.
            loading.ItemClearTypeEnName = "Leased";
            Assert.True(loading.mblnItemClearTypeEnName_Changed);
            Assert.Equal(ObjectRowStatus.Modified, loading.RtnRowStatus);
        }

        [Fact]
        public void ATableSaveWhoseLaterRowFailsKeepsNoneOfItsChanges()
        {
            TestDatabase.Ready();
            var captions = DataAccess.CreateSysLanguageMaster();
            // View of a key that is not stored gives a New object, so this Save inserts D-Kept.
            var caption = captions.View("D-Kept");
            (caption.EngID, caption.Language01Name, caption.Language02Name) = ("D-Kept", "Kept", "old");
            Assert.True(captions.Save(caption).RtnExecuteSuccess);

            // As the caption master saves its grid: a changed caption, a new one, and a new one whose id is taken.
            DataTable table = captions.GetDataTableByWhere("*", "ENGID='D-Kept'", "");
            // Editing a loaded row makes it Modified, and the two added rows are Added.
            table.Rows[0]["LANGUAGE02NAME"] = "new";
            table.Rows.Add(table.NewRow());
            table.Rows[1]["ENGID"] = "D-New";
            table.Rows.Add(table.NewRow());
            // Row 2 reuses D-Kept, a stored key, so its insert fails after row 0's update and row
            // 1's insert have run.
            table.Rows[2]["ENGID"] = "D-Kept";
            Assert.False(captions.SaveDataTable(table).RtnExecuteSuccess);
            Assert.Equal("old", captions.View("D-Kept").Language02Name);
            Assert.Equal(ObjectRowStatus.New, captions.View("D-New").RtnRowStatus);

            // The same table saves once the duplicate is gone, and "new" is then written, so the
            // failed save left row 0 Modified.
            table.Rows.RemoveAt(2);
            Assert.True(captions.SaveDataTable(table).RtnExecuteSuccess);
            Assert.Equal("new", captions.View("D-Kept").Language02Name);
            Assert.Equal(ObjectRowStatus.Unchanged, captions.View("D-New").RtnRowStatus);
        }
    }
}
