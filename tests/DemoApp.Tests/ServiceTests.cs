/*
 * Exercises the server calls of GeneralUtils against the HTTP server from ServerFixture, which all
 * tests in the class share. Each test points the singletons at that server, writes its inputs into
 * GlobalData and reads results back as Hashtables, lists or the populateLocations event. Switching
 * to a port where no server answers shows the failure results: null from lookups and saves, an
 * empty list from locations, and a message box from the page.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using csExWB;
using Xunit;

namespace DemoApp.Tests
{
    public class ServiceTests : IClassFixture<ServerFixture>
    {
        readonly ServerFixture server;

        /// <summary>
        /// xUnit builds a new instance for each test, so Use() is called afresh before every test,
        /// after any Use(FreePort()) from an earlier one.
        /// </summary>
        public ServiceTests(ServerFixture server)
        {
            this.server = server;
            server.Use();
        }

        /// <summary>
        /// Sets the name, a poll interval of 5 and the steps that SaveToServer sends, asserts the
        /// server accepted them, and returns the new sequence id as text.
        /// </summary>
        static string Save(string name, params string[] steps)
        {
            GlobalData.getInstance().SaveSequenceName = name;
            GlobalData.getInstance().PollInterval = 5;
            GlobalData.getInstance().FilteredURLs = new ArrayList(steps);
            Hashtable answer = GeneralUtils.getInstance().SaveToServer();
            Assert.Equal("Saved Successfully", answer["Status"]);
            return answer["sequence_id"].ToString();
        }

        [Fact]
        public void TransactionsAreListedByScope()
        {
            string scope = GlobalData.getInstance().ScopeEvsavo;
            string first = Save("Search", "http://a.test/");
            string second = Save("Basket", "http://b.test/");
            Hashtable names = GeneralUtils.getInstance().GetTransactionNames();
            // Names come back under keys and their ids under values, two parallel lists in the
            // order the transactions were saved.
            Assert.Equal(new object[] { "Search", "Basket" }, ((ArrayList)names["keys"]).ToArray());
            Assert.Equal(new object[] { first, second }, ((ArrayList)names["values"]).ToArray());

            // Switching the scope hides both the name list and the steps of a transaction saved
            // under the old scope; the steps lookup then gives null.
            GlobalData.getInstance().ScopeEvsavo = scope + "-other";
            Assert.Empty((ArrayList)GeneralUtils.getInstance().GetTransactionNames()["keys"]);
            Assert.Null(GeneralUtils.getInstance().GetUrlsForTransaction(first));
        }

        [Fact]
        public void UpdatingAnUnknownTransactionGivesTheServersFailure()
        {
            // The server refuses the unknown id 9999; the refusal comes back as Status Failed with
            // a description, and StatusCode records the 404.
            GlobalData.getInstance().UpdateSequenceID = "9999";
            Hashtable answer = GeneralUtils.getInstance().UpdateToServer();
            Assert.Equal("Failed", answer["Status"]);
            Assert.NotEmpty(answer["Desc"].ToString());
            Assert.Equal(HttpStatusCode.NotFound, GlobalData.getInstance().StatusCode);
        }

        [Fact]
        public void LocationProfilesComeWithTheirTemplate()
        {
            List<Location> received = null;
            // Locations arrive through the populateLocations event, so the handler is attached
            // before getLocationDetails is called.
            GeneralUtils.getInstance().populateLocations += locations => received = locations;
            GeneralUtils.getInstance().getLocationDetails();
            Assert.Equal(new[] { "Global", "Asia Pacific" }, received.Select(l => l.ProfileName));
            Assert.Equal(12, received[1].ProfileID);
            // Skips the first two secondary locations of the first profile; TrimEnd drops the
            // trailing comma and space from the text DisplayLocation builds.
            Assert.Equal("Office Poller", GeneralUtils.getInstance().LocationTemplateManager.DisplayLocation(received[0].SecondaryLocations.Skip(2).ToList()).TrimEnd(',', ' '));
        }

        [Fact]
        public void WithoutAServerEveryCallFails()
        {
            server.Use(ServerFixture.FreePort());
            GlobalData.getInstance().UpdateSequenceID = "1";
            Assert.Null(GeneralUtils.getInstance().GetTransactionNames());
            Assert.Null(GeneralUtils.getInstance().GetUrlsForTransaction("1"));
            Assert.Null(GeneralUtils.getInstance().UpdateToServer());
            Assert.Null(GeneralUtils.getInstance().SaveToServer());
            List<Location> received = null;
            GeneralUtils.getInstance().populateLocations += locations => received = locations;
            GeneralUtils.getInstance().getLocationDetails();
            // A failed location fetch still raises the event, with an empty list rather than null.
            Assert.Empty(received);
        }

        [Fact]
        public void WithoutAServerTheLocationsPageSaysSo()
        {
            server.Use(ServerFixture.FreePort());
            using (LocationsUserControl page = new LocationsUserControl())
            using (Form form = new Form())
            {
                form.Controls.Add(page);
                form.Show();
                Assert.Equal(new[] { "Not able to Populate Locations. Please contact support" },
                    Ui.WithMessageBoxes(page.LoadLocations, null, true));
            }
        }

        [Fact]
        public void ASecondLocationsPageLoadsAfterTheFirstIsGone()
        {
            for (int i = 0; i < 2; i++)
            {
                using (LocationsUserControl page = new LocationsUserControl())
                using (Form form = new Form())
                {
                    form.Controls.Add(page);
                    form.Show();
                    page.LoadLocations();
                    // Profiles arrive after LoadLocations returns, so the test pumps messages
                    // until both show up in the combo box.
                    Assert.True(Ui.PumpUntil(() => Ui.Field<ComboBox>(page, "cmb_PrimaryLocations").Items.Count == 2));
                }
            }
        }
    }
}
