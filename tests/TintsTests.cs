/*
 * Tests for the tint settings: each test types text into edit boxes, found by name in a Parts
 * harness, and then checks what was kept. Some tests reload through Parts.NewDataSource() to see
 * what was stored, and a second Parts instance stands in for the next start. Others pass in a
 * MemoryDataSource so the stored tints and gray-balance sets can be read directly. Tests of the
 * tint count first call ShowTab(2).
 */
using System.Linq;
using ATSIICore.Targets;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.TigerStudio;
using Xunit;

namespace ConfigurationEditor.Tests
{
    public class TintsTests
    {
        private static NumericEditBox Box(Parts parts, string name) => parts.Find<NumericEditBox>(name);

        /// <summary>
        /// Reads boxes _edtbxTint1 to _edtbxTint12 in order and keeps only the visible ones. It
        /// strips any trailing percent sign and parses each value, so the array length equals the
        /// number of tints shown.
        /// </summary>
        private static int[] ShownTints(Parts parts) => Enumerable.Range(1, 12)
            .Select(i => Box(parts, "_edtbxTint" + i)).Where(b => b.Visible).Select(b => int.Parse(b.Text.TrimEnd('%'))).ToArray();

        [Fact]
        public void NewNumberOfTintsIsStoredAndShownAtTheNextStart()
        {
            var before = Parts.NewDataSource().LoadDefaultTintPercents();
            // Picks a count that differs from the stored one (4 if five are stored, otherwise 5),
            // so typing it always changes the setting.
            var count = before.Length == 5 ? 4 : 5;
            using (var parts = new Parts())
            {
                parts.ShowTab(2);
                Parts.Type(Box(parts, "_edtbxNumberTints"), count.ToString());
                Assert.Equal(count, ShownTints(parts).Length);
            }
            var stored = Parts.NewDataSource().LoadDefaultTintPercents();
            Assert.Equal(count, stored.Length);
            // Compares only the overlap. When going from five tints to four, it compares the first
            // four old values with the four stored ones. When growing from three to five, it
            // compares the three old values with the first three stored ones.
            Assert.Equal(before.Take(count), stored.Take(before.Length));
            using (var parts = new Parts())
            {
                parts.ShowTab(2);
                Assert.Equal(stored, ShownTints(parts));
            }
        }

        [Fact]
        public void TintValueIsStoredAndADuplicateIsRefused()
        {
            using (var parts = new Parts())
            {
                var tints = Parts.NewDataSource().LoadDefaultTintPercents();
                // Finds the lowest percentage from 1 to 99 that no stored tint uses, so the first
                // entry is a real change.
                var unused = Enumerable.Range(1, 99).First(v => !tints.Contains(v));
                Parts.Type(Box(parts, "_edtbxTint1"), unused.ToString());
                Assert.Equal(unused, Parts.NewDataSource().LoadDefaultTintPercents()[0]);

                Parts.Type(Box(parts, "_edtbxTint2"), unused.ToString());

                // A duplicate is reported as exactly one message. The second box goes back to its
                // old text with a percent sign, and the stored value is left as it was.
                Assert.Equal($"Invalid Tint Value: Duplicate tint percentage {unused} is not allowed", parts.Shower.Messages.Single());
                Assert.Equal(tints[1] + "%", Box(parts, "_edtbxTint2").Text);
                Assert.Equal(tints[1], Parts.NewDataSource().LoadDefaultTintPercents()[1]);
            }
        }

        [Fact]
        public void GrayBalanceTintIsStoredForItsSetAndInk()
        {
            // Uses 33, or 34 if 33 is already stored, so the stored value has to change.
            var value = Parts.NewDataSource().LoadDefaultGrayBalancePercents(EGrayBalanceType.YELLOW_BLUE).ITintPercentage3 == 33 ? 34 : 33;
            using (var parts = new Parts())
                Parts.Type(Box(parts, "_edtbxGb2Ink3"), value.ToString());
            Assert.Equal(value, Parts.NewDataSource().LoadDefaultGrayBalancePercents(EGrayBalanceType.YELLOW_BLUE).ITintPercentage3);
        }

        [Fact]
        public void NumberOfTintsIsClampedAndNewSlotsGetTheLowestUnusedValues()
        {
            var dataSource = new MemoryDataSource();
            using (var parts = new Parts(dataSource: dataSource))
            {
                parts.ShowTab(2);
                Parts.Type(Box(parts, "_edtbxNumberTints"), "5");
                // The new fourth and fifth slots take 3 and 4, the lowest values not already used
                // by 1, 2 and 50. They are added after the existing tints.
                Assert.Equal(new[] { 1, 2, 50, 3, 4 }, dataSource.Tints);
                Parts.Type(Box(parts, "_edtbxNumberTints"), "2");
                Assert.Equal(new[] { 1, 2 }, dataSource.Tints);
                // 20 is clamped to 12 because there are twelve tint boxes, and later 0 is clamped
                // to 1.
                Parts.Type(Box(parts, "_edtbxNumberTints"), "20");
                Assert.Equal("12", Box(parts, "_edtbxNumberTints").Text);
                Assert.Equal(12, ShownTints(parts).Length);
                Parts.Type(Box(parts, "_edtbxNumberTints"), "0");
                Assert.Equal(new[] { 1 }, dataSource.Tints);
                Assert.Equal("1", Box(parts, "_edtbxNumberTints").Text);
            }
        }

        [Fact]
        public void TintValuesAreClampedTo1To99()
        {
            var dataSource = new MemoryDataSource();
            using (var parts = new Parts(dataSource: dataSource))
            {
                // 150 is stored and shown as 99, while 0 in a gray-balance box becomes 1.
                Parts.Type(Box(parts, "_edtbxTint3"), "150");
                Parts.Type(Box(parts, "_edtbxGb1Ink1"), "0");
                Assert.Equal(new[] { 1, 2, 99 }, dataSource.Tints);
                Assert.Equal("99%", Box(parts, "_edtbxTint3").Text);
                Assert.Equal(1, dataSource.GrayBalance[EGrayBalanceType.NEUTRAL].ITintPercentage1);
            }
        }

        [Fact]
        public void EachGrayBalanceBoxReachesItsOwnSetAndInk()
        {
            var sets = new[] { EGrayBalanceType.NEUTRAL, EGrayBalanceType.YELLOW_BLUE, EGrayBalanceType.MAGENTA_GREEN };
            var dataSource = new MemoryDataSource();
            using (var parts = new Parts(dataSource: dataSource))
            {
                // Each box gets 10 × set + ink, so Gb2Ink3 gets 23. A box routed to the wrong set
                // or ink would show up as a wrong digit.
                for (var set = 1; set <= 3; set++)
                    for (var ink = 1; ink <= 3; ink++)
                        Parts.Type(Box(parts, $"_edtbxGb{set}Ink{ink}"), (10 * set + ink).ToString());
            }
            for (var set = 1; set <= 3; set++)
            {
                // Box set numbers 1 to 3 map in order to NEUTRAL, YELLOW_BLUE and MAGENTA_GREEN.
                var values = dataSource.GrayBalance[sets[set - 1]];
                Assert.Equal(new[] { 10 * set + 1, 10 * set + 2, 10 * set + 3 }, new[] { values.ITintPercentage1, values.ITintPercentage2, values.ITintPercentage3 });
            }
        }
    }
}
