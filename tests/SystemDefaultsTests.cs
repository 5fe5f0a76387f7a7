/*
 * Checks the System Defaults tab end to end: which type buttons are selected, what the tolerance
 * and range widgets show, and what is stored. Tests that need a restart store through one Parts
 * and dispose it. They then read back either through a new data source on the same database or
 * through a second Parts. MemoryDataSource is used where every store, or a failed load, must be
 * seen.
 */
using System.Linq;
using ATSIICore;
using ATSIICore.TargetTolerance;
using AlraLio.UI.Scalable.Control;
using AlraLio.UI.TigerStudio;
using AlraLio.UI.TigerStudio.Buttons;
using ColorBar;
using Xunit;

namespace ConfigurationEditor.Tests
{
    public class SystemDefaultsTests
    {
        /// <summary>
        /// The 4 patches times the 4 attributes make the 16 pairs that one Delta E edit stores, the
        /// count in the theory's row for _btnDeltaE.
        /// </summary>
        private static readonly EPatchType[] DeltaEPatches = { EPatchType.SOLID, EPatchType.TRAP, EPatchType.PLATE, EPatchType.GRAY_BALANCE };
        private static readonly EAttributeType[] DeltaEAttributes =
            { EAttributeType.NEUTRAL_OVERPRINT_DELTA_E, EAttributeType.STAINING_DELTA_E, EAttributeType.DELTA_E, EAttributeType.DIFF_DELTA_E };

        [Fact]
        public void GrayBalanceIsSelectedAloneWithItsStoredToleranceAndRange()
        {
            // Stored in the test folder's database before the window opens, so the tab loads them:
            // action 1.1 and control 2.2 for gray balance, and control 3.3 under the NONE
            // attribute for the range.
            var dataSource = Parts.NewDataSource();
            dataSource.StoreDefaultTargetTolerance(new TarTolData(1.1, 2.2, 0), EAttributeType.GRAY_BALANCE, EPatchType.GRAY_BALANCE);
            dataSource.StoreDefaultTargetTolerance(new TarTolData(0, 3.3, 0), EAttributeType.NONE, EPatchType.GRAY_BALANCE);
            using (var parts = new Parts())
            {
                parts.ShowTab(1);
                // The range widget stays hidden until Gray Balance is chosen.
                Assert.False(parts.Find<TarTolWidget>("_rangeWidget").Visible);

                Parts.Click(parts.Find<BtnTigerStudio>("_btnGrayBalance"));

                Assert.Equal(new[] { "_btnGrayBalance" }, SelectedTypes(parts));
                Assert.Equal(new[] { "1.10", "2.20" }, Parts.Boxes(parts.Find<TarTolWidget>("_toleranceWidget")).Take(2).Select(b => b.Text));
                Assert.True(parts.Find<TarTolWidget>("_rangeWidget").Visible);
                // Box 1 is the control box, showing 3.3 as "3.30".
                Assert.Equal("3.30", Parts.Boxes(parts.Find<TarTolWidget>("_rangeWidget"))[1].Text);
            }
        }

        [Fact]
        public void AFailedLoadGoesBackToTheShownTypeAndAnEditIsStoredUnderIt()
        {
            // The Trap pair and the gray balance range pair both throw on load, while the gray
            // balance tolerance pair loads, so each of the two clicks fails on its own pair.
            var dataSource = new MemoryDataSource { Unreadable = { (EAttributeType.TRAP, EPatchType.TRAP), (EAttributeType.NONE, EPatchType.GRAY_BALANCE) } };
            dataSource.Tolerances[(EAttributeType.GRAY_BALANCE, EPatchType.GRAY_BALANCE)] = new TarTolData(1.1, 2.2, 0);
            using (var parts = new Parts(dataSource: dataSource))
            {
                Parts.Click(parts.Find<BtnTigerStudio>("_btnTrap"));
                Parts.Click(parts.Find<BtnTigerStudio>("_btnGrayBalance"));
                // One message for each failed click; afterwards Density, the type shown at the
                // start, is selected again.
                Assert.Equal(2, parts.Shower.Messages.Count);
                Assert.Equal(new[] { "_btnDensity" }, SelectedTypes(parts));
                Parts.Type(Parts.Boxes(parts.Find<TarTolWidget>("_toleranceWidget"))[0], "0.07");
            }
            // Comparing the whole sequence shows that the failed loads stored nothing and that the
            // edit went to DENSITY and SOLID, with control tolerance 0 from the unstored pair's
            // zero data.
            Assert.Equal(new[] { (EAttributeType.DENSITY, EPatchType.SOLID, 0.07, 0.0) },
                dataSource.Stored.Select(s => (s.Item1, s.Item2, s.Item3.ActionTolerance, s.Item3.ControlTolerance)));
        }

        [Fact]
        public void DensityOnlyHidesBrightnessAndDeltaE()
        {
            using (var parts = new Parts(ApplicationType.DensityOnly))
            {
                parts.ShowTab(1);
                Assert.All(new[] { "_btnBrightness", "_lblBrightness", "_btnDeltaE", "_lblDeltaE" }, name => Assert.False(parts.Find<System.Windows.Forms.Control>(name).Visible));
                Assert.True(parts.Find<BtnTigerStudio>("_btnDensity").Visible);
            }
        }

        [Fact]
        public void DeltaEToleranceAndGrayBalanceRangeAreStoredAndBackAtTheNextStart()
        {
            using (var parts = new Parts())
            {
                Parts.Click(parts.Find<BtnTigerStudio>("_btnDeltaE"));
                var boxes = Parts.Boxes(parts.Find<TarTolWidget>("_toleranceWidget"));
                Parts.Type(boxes[0], "1.5");
                Parts.Type(boxes[1], "2.25");
                Parts.Click(parts.Find<BtnTigerStudio>("_btnGrayBalance"));
                Parts.Type(Parts.Boxes(parts.Find<TarTolWidget>("_rangeWidget"))[1], "4.5");
            }

            // A new data source reads what the first window stored: each of the 16 Delta E pairs
            // carries 1.5 and 2.25, and the range pair carries the control tolerance 4.5.
            var dataSource = Parts.NewDataSource();
            foreach (var patch in DeltaEPatches)
                foreach (var attribute in DeltaEAttributes)
                    Assert.Equal((1.5, 2.25), Pair(dataSource.LoadDefaultTargetTolerance(attribute, patch, DeviceMeasurementCondition.DENSITY_DIN16536E)));
            Assert.Equal(4.5, dataSource.LoadDefaultTargetTolerance(EAttributeType.NONE, EPatchType.GRAY_BALANCE, DeviceMeasurementCondition.DENSITY_DIN16536E).ControlTolerance);

            using (var parts = new Parts())
            {
                Parts.Click(parts.Find<BtnTigerStudio>("_btnDeltaE"));
                // The second window shows the stored values with two places: "1.50" and "2.25".
                Assert.Equal(new[] { "1.50", "2.25" }, Parts.Boxes(parts.Find<TarTolWidget>("_toleranceWidget")).Take(2).Select(b => b.Text));
            }
        }

        [Theory]
        [InlineData("_btnDeltaE", 16)]
        [InlineData("_btnTints", 4)]
        [InlineData("_btnGrayBalance", 3)]
        [InlineData("_btnGrayness", 3)]
        [InlineData("_btnHueError", 3)]
        [InlineData("_btnTrap", 1)]
        public void AToleranceEditIsStoredForEveryPairOfTheType(string button, int pairs)
        {
            var dataSource = new MemoryDataSource();
            using (var parts = new Parts(dataSource: dataSource))
            {
                Parts.Click(parts.Find<BtnTigerStudio>(button));
                // Box 1 is the control box, so every store must carry 0.7 as its control
                // tolerance.
                Parts.Type(Parts.Boxes(parts.Find<TarTolWidget>("_toleranceWidget"))[1], "0.7");
            }
            // Distinct counts pairs, so a pair stored twice counts once.
            Assert.Equal(pairs, dataSource.Stored.Select(s => (s.Item1, s.Item2)).Distinct().Count());
            Assert.All(dataSource.Stored, s => Assert.Equal(0.7, s.Item3.ControlTolerance));
        }

        [Fact]
        public void ChosenDecimalPlacesAreStoredAndShownAtTheNextStart()
        {
            // Choosing 3 digits must reach the INI file at once, where GetDisplayPrecision reads
            // true; the last click sets 2 digits back, read as false, so the file is left on two
            // places.
            using (var parts = new Parts())
                Parts.Click(parts.Find<BtnRadio>("_radioBtn3Digits"));
            Assert.True(ATSIIAppsHelper.GetATS2IniFile().GetDisplayPrecision());
            using (var parts = new Parts())
            {
                Assert.True(parts.Find<BtnRadio>("_radioBtn3Digits").Selected);
                Assert.False(parts.Find<BtnRadio>("_radioBtn2Digits").Selected);
                Parts.Click(parts.Find<BtnRadio>("_radioBtn2Digits"));
            }
            Assert.False(ATSIIAppsHelper.GetATS2IniFile().GetDisplayPrecision());
        }

        /// <summary>
        /// Only buttons directly inside _grpbx count, radio buttons excluded; the result is the
        /// names of the selected ones.
        /// </summary>
        private static string[] SelectedTypes(Parts parts) => parts.Find<RoundedCornerGroupBox>("_grpbx").Controls.OfType<BtnTigerStudio>()
            .Where(b => !(b is BtnRadio) && b.Selected).Select(b => b.Name).ToArray();

        /// <summary>
        /// A tuple, so action and control tolerances compare in one Assert.Equal.
        /// </summary>
        private static (double, double) Pair(TarTolData data) => (data.ActionTolerance, data.ControlTolerance);
    }
}
