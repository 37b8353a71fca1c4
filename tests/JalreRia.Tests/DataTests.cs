/*
 * Tests that read the shipped tables and texts through the game's own loaders. They build a task
 * condition from its parameter string, turn reward strings into items, read a table that holds
 * several rows per key, and look up and format texts. Each test asserts values that sit in the
 * Data files, so changing those rows breaks these tests.
 */
using System.Collections.Generic;
using GameData;
using Tableload;
using Xunit;

namespace JalreRia.Tests
{
    // Tables and texts come from the Data folder copied beside the game assembly.
    public class DataTests
    {
        [Fact]
        public void TaskConditionReadsItsTaskRowsFromTheShippedTables()
        {
            // Task 1003 waits for task 1001: "11;1001", detail "Finish the task {0}" with a task name.
            CompletedTaskTaskCondition condition = new CompletedTaskTaskCondition();
            condition.Create("11;1001", 1003, 1);

            Assert.Equal(11, condition.getConditionType());
            Assert.Equal("Finish the task First steps", condition.dealDetailName());
            // The list's first value, 0, is the progress shown before the slash.
            Assert.Equal("(0/1)", condition.dealShowNumCondition(new System.Collections.Generic.List<int> { 0 }));
        }

        [Fact]
        public void RewardStringGivesItemsFilledFromTheItemTable()
        {
            // The outer double quotes are stripped, then entries split on '|' and each entry on
            // ';' into id and count. Item 2001's type and icon are filled in from the item table.
            List<ItemData> items = RewardData.GetListItems("\"1;500|2001;2\"");

            Assert.Equal(2, items.Count);
            Assert.Equal(1, items[0].m_nItemID);
            Assert.Equal(500, items[0].count);
            Assert.Equal(2001, items[1].m_nItemID);
            Assert.Equal(2, items[1].count);
            Assert.Equal((int)ItemDataType.EQUIP, items[1].m_nType);
            Assert.Equal("equip_sword", items[1].m_strIcon);
        }

        [Fact]
        public void BadRewardEntriesAreSkipped()
        {
            // Of the five entries only "1;5" and "2;3" stand: the empty one, "x;2" with a
            // non-numeric id, and "7" without a count are dropped.
            List<ItemData> items = RewardData.GetListItems("1;5||x;2|7|2;3");

            Assert.Equal(new[] { 1, 2 }, items.ConvertAll(i => i.m_nItemID));
            // Null input gives an empty list, not null, while an empty single entry gives a null
            // item.
            Assert.Empty(RewardData.GetListItems(null));
            Assert.Null(RewardData.GetItemData(""));
        }

        [Fact]
        public void MultiRowTableGroupsRowsByKeyAndGivesThemAsListOrArray()
        {
            // The one result of Get is assigned to both a List and an array, so its type must
            // convert to either; key 10101 holds two rows, with pass types 0 then 1.
            tablemgr.Instance.g_oTblCopyPrize.Load();
            List<StrucCTblCopyPrize> list = tablemgr.Instance.g_oTblCopyPrize.Get(10101);
            StrucCTblCopyPrize[] array = tablemgr.Instance.g_oTblCopyPrize.Get(10101);

            Assert.Equal(2, list.Count);
            Assert.Equal(new[] { 0, 1 }, System.Array.ConvertAll(array, r => r.m_nCopyPassType));
            // A key with no rows gives null rather than an empty collection.
            Assert.Null(tablemgr.Instance.g_oTblCopyPrize.Get(-1));
        }

        [Fact]
        public void TextLookupFormatsItsArgumentsAndPassesUnknownKeysThrough()
        {
            LanguageData language = DataLayer.Instance.languageData;

            // FormatLabel looks up its first argument as a key and fills the text's placeholders,
            // here with the copy name from a second lookup.
            Assert.Equal("Clear Village Gate", language.FormatLabel("key_task_1001_detail", language.GetLanguageText("key_copy_10101_name")));
            // An unknown key comes back as given, with its {0} untouched because no argument was
            // passed.
            Assert.Equal("no such key {0}", language.FormatLabel("no such key {0}"));
            // One argument for two placeholders returns the looked-up text unfilled instead of
            // throwing.
            Assert.Equal("Forge {0} {1} times", language.FormatLabel("key_task_1002_detail", "only one"));
        }
    }
}
