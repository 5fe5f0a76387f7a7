/*
 * Checks the System Settings tab: the illuminant-observer and density-status lists, what a pick
 * stores in the database and shows at the next start, and the shorter density list of the
 * density-only type. It also checks that a failing store is reported. The stored values are read
 * straight from the shared connection, apart from any window.
 */
using System;
using ATSIICore;
using AlraLio.ColorEnumerations;
using AlraLio.UI.TigerStudio.ListBox;
using AlraLio.Utility.DB;
using ConfigurationEditor.View;
using ConfigurationEditor.View.Data;
using Xunit;

namespace ConfigurationEditor.Tests
{
    public class SystemSettingsTests
    {
        /// <summary>
        /// A new DBSystemSettings on each read, over the connection the windows also use, so it
        /// sees what they stored.
        /// </summary>
        private static DBSystemSettings Stored => new DBSystemSettings(DataBaseConnectionSingleton.GetSqlConnection());

        [Fact]
        public void ClickedIlluminantObserverIsStoredAndSelectedAtTheNextStart()
        {
            // The value picked is the one not stored now, so the pick changes the selection.
            var other = Stored.GetIllumObs() == EIllumObs.F11_10 ? EIllumObs.D65_2 : EIllumObs.F11_10;
            using (var parts = new Parts())
            {
                var list = parts.Find<ScalableListBox>("_lstbxIllumObservers");
                // The list holds the enum names in declaration order.
                Assert.Equal(Enum.GetNames(typeof(EIllumObs)), Parts.Items(list));
                Parts.Pick(list, other.ToString());
            }
            Assert.Equal(other, Stored.GetIllumObs());
            using (var parts = new Parts())
                Assert.Equal(other.ToString(), Parts.Shown(parts.Find<ScalableListBox>("_lstbxIllumObservers")));
        }

        [Fact]
        public void ClickedDensityStatusIsStoredAndShownByItsName()
        {
            var other = Stored.GetDensityStatus() == EDensityStatus.STATUS_E ? EDensityStatus.STATUS_A : EDensityStatus.STATUS_E;
            using (var parts = new Parts())
            {
                var list = parts.Find<ScalableListBox>("_lstbxDensityStatus");
                // Density statuses are listed by display names, not by enum names.
                Assert.Equal(new[] { "Status A", "Status E", "Status G", "Status I", "Status T" }, Parts.Items(list));
                Parts.Pick(list, other == EDensityStatus.STATUS_E ? "Status E" : "Status A");
            }
            Assert.Equal(other, Stored.GetDensityStatus());
            using (var parts = new Parts())
                Assert.Equal(other == EDensityStatus.STATUS_E ? "Status E" : "Status A", Parts.Shown(parts.Find<ScalableListBox>("_lstbxDensityStatus")));
        }

        [Fact]
        public void DensityOnlyOffersTheShorterDensityList()
        {
            // Three statuses in this order, unlike the five of the standard type.
            using (var parts = new Parts(ApplicationType.DensityOnly))
                Assert.Equal(new[] { "Status T", "Status E", "Status I" }, Parts.Items(parts.Find<ScalableListBox>("_lstbxDensityStatus")));
        }

        [Fact]
        public void AFailedStoreIsShownAndTheProgramGoesOn()
        {
            // Built without a form or Parts, on a model whose setters throw.
            var panel = new PnlSystemSettings();
            var shower = new RecordingShower();
            new ControllerSystemSettings(panel, new FailingModel(), ConfigurationSettingsFactory.GetConfigurationSettings(ApplicationType.Standard), shower);

            // Both picks differ from the model's current D50_2 and STATUS_T, so each changes the
            // selection; Find with true looks through every level of the panel.
            Parts.Pick((ScalableListBox)panel.Controls.Find("_lstbxIllumObservers", true)[0], "D65_10");
            Parts.Pick((ScalableListBox)panel.Controls.Find("_lstbxDensityStatus", true)[0], "Status G");

            // Each failure gives one message with the exception's text, and the test reaching this
            // line means neither exception escaped.
            Assert.Equal(new[] { "database is locked", "database is locked" }, shower.Messages);
        }

        private class FailingModel : IModelSystemSettings
        {
            public EIllumObs GetIllumObs() => EIllumObs.D50_2;
            public void SetIllumObs(EIllumObs eIllumObs) => throw new InvalidOperationException("database is locked");
            public EDensityStatus GetDensityStatus() => EDensityStatus.STATUS_T;
            public void SetDensityStatus(EDensityStatus eDensityStatus) => throw new InvalidOperationException("database is locked");
        }
    }
}
