using System;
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
            Assert.Equal("N'O''Neil'", DBHelper.FormatString("O'Neil"));
            Assert.Equal("N''", DBHelper.FormatString(null));
            Assert.Equal(" Convert(DateTime,'2026-01-02 03:04:05') ", DBHelper.FormatDate(new DateTime(2026, 1, 2, 3, 4, 5)));
            Assert.Equal("", DBHelper.FormatFieldLikeString("A", ""));
            Assert.Equal(" Top 5 ", DBHelper.SQLTop("5"));
            Assert.Equal("", DBHelper.SQLLimit("5"));
            Assert.Equal(" Sum (a.Qty) as Qty ", DBHelper.SQLSum("a.Qty"));
            Assert.Equal(" + ", DBHelper.SQLAdd);
        }

        [Fact]
        public void SettingAModelPropertyMarksTheRowModifiedOnlyOutsideLoading()
        {
            var loading = new ItemColumnClearTypeMaster { RtnRowStatus = ObjectRowStatus.Unchanged, mblnObjectInit_Flag = true };
            loading.ItemClearTypeID = "L1";
            Assert.Equal(ObjectRowStatus.Unchanged, loading.RtnRowStatus);
            Assert.False(loading.mblnItemClearTypeID_Changed);

            loading.mblnObjectInit_Flag = false;
            loading.ItemClearTypeID = "L1";
            Assert.Equal(ObjectRowStatus.Unchanged, loading.RtnRowStatus);
            loading.ItemClearTypeEnName = "Leased";
            Assert.True(loading.mblnItemClearTypeEnName_Changed);
            Assert.Equal(ObjectRowStatus.Modified, loading.RtnRowStatus);
        }
    }
}
