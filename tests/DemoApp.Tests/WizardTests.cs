/*
 * Drives the PreviewWizard dialog page by page against the ServerFixture server, reaching its
 * private controls by field name through the Ui helpers. Action code 1 leads from the step preview
 * to location profiles and then to the save page; action code 2 leads to picking an existing
 * transaction, fetching its old steps, comparing them with the new ones and replacing them. Server
 * work finishes after a click returns, so tests pump messages until a label or list changes, then
 * check what the server stored through GeneralUtils.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using csExWB;
using Xunit;

namespace DemoApp.Tests
{
    public class WizardTests : IClassFixture<ServerFixture>
    {
        readonly ServerFixture server;

        public WizardTests(ServerFixture server)
        {
            this.server = server;
            server.Use();
        }

        /// <summary>
        /// Puts the recorded steps and the action code into GlobalData before the wizard is built
        /// and shown.
        /// </summary>
        static PreviewWizard OpenWizard(int actionCode, params string[] steps)
        {
            GlobalData.getInstance().AllURLs = new ArrayList(steps);
            GlobalData.getInstance().ActionCode = actionCode;
            PreviewWizard wizard = new PreviewWizard();
            wizard.Show();
            return wizard;
        }

        static UserControl Page(PreviewWizard wizard)
        {
            // The page on show is the first control in holderPanel; Next and Back swap which page
            // sits there.
            return (UserControl)Ui.Field<Panel>(wizard, "holderPanel").Controls[0];
        }

        static void ToSavePage(PreviewWizard wizard)
        {
            // Goes from the preview to the locations page, waits until its profile list is filled,
            // then moves on to the save page.
            Ui.Click(wizard, "btn_Next");
            Ui.PumpUntil(() => Ui.Field<ComboBox>(Page(wizard), "cmb_PrimaryLocations").Items.Count > 0);
            Ui.Click(wizard, "btn_Next");
        }

        static string Text(object owner, string label)
        {
            return Ui.Field<Label>(owner, label).Text;
        }

        [Fact]
        public void NextWithNoStepsIsRefused()
        {
            using (PreviewWizard wizard = OpenWizard(1))
            {
                // With no steps, Next shows this message and the wizard stays on the preview page.
                Assert.Equal(new[] { "There are no steps in this transaction. Please record the steps first." },
                    Ui.WithMessageBoxes(() => Ui.Click(wizard, "btn_Next")));
                Assert.IsType<PreviewScreen>(Page(wizard));
            }
        }

        [Fact]
        public void ANewTransactionIsSavedWithItsLocationProfile()
        {
            using (PreviewWizard wizard = OpenWizard(1, "http://shop.test/", "http://shop.test/cart"))
            {
                Ui.Click(wizard, "btn_Next");
                LocationsUserControl locations = (LocationsUserControl)Page(wizard);
                ComboBox profiles = Ui.Field<ComboBox>(locations, "cmb_PrimaryLocations");
                Assert.True(Ui.PumpUntil(() => profiles.Items.Count == 2));
                // The first profile's primary and secondary location names show as soon as the
                // list fills; picking index 1 updates the primary label.
                Assert.Equal("California - US", Text(locations, "lbl_prilocationname"));
                Assert.Equal("London - UK, Tokyo - JP, Office Poller", Text(locations, "lbl_seclocations"));
                profiles.SelectedIndex = 1;
                Assert.Equal("Tokyo - JP", Text(locations, "lbl_prilocationname"));

                Ui.Click(wizard, "btn_Next");
                EvsavoSaveComponent save = (EvsavoSaveComponent)Page(wizard);
                // The save page shows the profile chosen on the previous page with its secondary
                // locations, and the step count is the two URLs passed to OpenWizard.
                Assert.Equal("Asia Pacific", Text(save, "lbl_ProfileName"));
                Assert.Equal("Sydney - AU", Text(save, "lbl_SecondaryNames"));
                Assert.Equal("2", Text(save, "lbl_StepCount"));
                Ui.Field<TextBox>(save, "txt_SequenceName").Text = "Checkout";
                Ui.Field<TextBox>(save, "txt_PollInterval").Text = "5";
                Ui.Click(wizard, "btn_Next");
                // The save ends after the click returns, so the test waits for the status label to
                // be set.
                Assert.True(Ui.PumpUntil(() => Text(save, "lbl_StatusText") != ""));
                Assert.Equal("Saved Successfully . . . ", Text(save, "lbl_StatusText"));
                // On success Cancel turns into Close and wizard.Cancel stays false.
                Assert.Equal("Close", Ui.Field<Button>(wizard, "btn_Cancel").Text);
                Assert.False(wizard.Cancel);

                Hashtable names = GeneralUtils.getInstance().GetTransactionNames();
                Assert.Equal(new object[] { "Checkout" }, ((ArrayList)names["keys"]).ToArray());
                // The stored steps equal AllURLs in the same order, read back through the id
                // listed for Checkout.
                Assert.Equal(GlobalData.getInstance().AllURLs.ToArray(),
                    GeneralUtils.getInstance().GetUrlsForTransaction(((ArrayList)names["values"])[0].ToString()).ToArray());
            }
        }

        [Fact]
        public void TheSavePageRefusesAnEmptyNameAndABadPollInterval()
        {
            using (PreviewWizard wizard = OpenWizard(1, "http://shop.test/"))
            {
                ToSavePage(wizard);
                EvsavoSaveComponent save = (EvsavoSaveComponent)Page(wizard);
                Ui.Field<TextBox>(save, "txt_PollInterval").Text = "5";
                // The poll interval is valid here, so the only message is the one for the empty
                // name.
                Assert.Equal(new[] { "Please enter a name for the transaction" },
                    Ui.WithMessageBoxes(() => Ui.Click(wizard, "btn_Next")));
                Ui.Field<TextBox>(save, "txt_SequenceName").Text = "Checkout";
                Ui.Field<TextBox>(save, "txt_PollInterval").Text = "abc";
                // With a name set, abc fails as a poll interval; after both refusals the save page
                // is still shown and nothing is stored.
                Assert.Equal(new[] { "Please enter the poll interval in minutes, a whole number above 0" },
                    Ui.WithMessageBoxes(() => Ui.Click(wizard, "btn_Next")));
                Assert.Same(save, Page(wizard));
                Assert.Empty((ArrayList)GeneralUtils.getInstance().GetTransactionNames()["keys"]);
            }
        }

        [Fact]
        public void BackReturnsOnePageAndCancelEndsTheDialog()
        {
            using (PreviewWizard wizard = OpenWizard(1, "http://shop.test/"))
            {
                ToSavePage(wizard);
                Assert.IsType<EvsavoSaveComponent>(Page(wizard));
                Ui.Click(wizard, "btn_Back");
                Assert.IsType<LocationsUserControl>(Page(wizard));
                Ui.Click(wizard, "btn_Back");
                Assert.IsType<PreviewScreen>(Page(wizard));
                // Back has walked from the save page to locations and then to the preview, where
                // it is disabled; Cancel then sets wizard.Cancel and hides the dialog.
                Assert.False(Ui.Field<Button>(wizard, "btn_Back").Enabled);
                Ui.Click(wizard, "btn_Cancel");
                Assert.True(wizard.Cancel);
                Assert.False(wizard.Visible);
            }
        }

        [Fact]
        public void AnExistingTransactionsStepsAreComparedAndReplaced()
        {
            // Stores a transaction with one old step straight through GeneralUtils, and keeps its
            // id to check the replacement.
            GlobalData.getInstance().SaveSequenceName = "Login";
            GlobalData.getInstance().FilteredURLs = new ArrayList { "http://old.test/" };
            string id = GeneralUtils.getInstance().SaveToServer()["sequence_id"].ToString();

            using (PreviewWizard wizard = OpenWizard(2, "http://new.test/", "http://new.test/home"))
            {
                Ui.Click(wizard, "btn_Next");
                EvsavoUpdate update = (EvsavoUpdate)Page(wizard);
                ComboBox names = Ui.Field<ComboBox>(update, "cmb_TransNames");
                Assert.True(Ui.PumpUntil(() => names.Items.Count == 2));
                names.SelectedIndex = 1;
                Assert.Equal("Login", names.Text);

                // FetchURL loads the selected transaction's stored steps into list_OldUrls, which
                // fills after the click returns.
                Ui.Click(update, "btn_FetchURL");
                ListBox oldUrls = Ui.Field<ListBox>(update, "list_OldUrls");
                Assert.True(Ui.PumpUntil(() => oldUrls.Items.Count == 1));
                Assert.Equal("http://old.test/", oldUrls.Items[0]);

                // Next keeps the update page but shows compareURLScreen1 inside panel_Parent,
                // listing old and new steps, and relabels Next as Update.
                Ui.Click(wizard, "btn_Next");
                CompareURLScreen compare = Ui.Field<CompareURLScreen>(update, "compareURLScreen1");
                Assert.Same(compare, Ui.Field<Panel>(update, "panel_Parent").Controls[0]);
                Assert.Equal(new object[] { "http://old.test/" }, Ui.Field<ListBox>(compare, "list_OldUrls").Items.Cast<object>().ToArray());
                Assert.Equal(2, Ui.Field<ListBox>(compare, "list_NewUrls").Items.Count);
                Assert.Equal("Update", Ui.Field<Button>(wizard, "btn_Next").Text);

                // Update replaces the single stored step with both new ones, as the read-back
                // through the saved id shows.
                Ui.Click(wizard, "btn_Next");
                Assert.True(Ui.PumpUntil(() => Text(update, "lbl_StatusText") != ""));
                Assert.Equal("Updated Successfully . . . ", Text(update, "lbl_StatusText"));
                Assert.Equal(new object[] { "http://new.test/", "http://new.test/home" },
                    GeneralUtils.getInstance().GetUrlsForTransaction(id).ToArray());
            }
        }

        [Fact]
        public void WithoutAServerTheUpdatePageSaysSoAndCanBeUsedAgain()
        {
            server.Use(ServerFixture.FreePort());
            using (PreviewWizard wizard = OpenWizard(2, "http://new.test/"))
            {
                // Without a server, fetching the names shows this message; the test then waits
                // until the combo box is enabled again, so the page can be used once more.
                Assert.Equal(new[] { "Error while fetching Transaction Names for User " },
                    Ui.WithMessageBoxes(() => Ui.Click(wizard, "btn_Next"), null, true));
                Assert.True(Ui.PumpUntil(() => Ui.Field<ComboBox>(Page(wizard), "cmb_TransNames").Enabled));
            }
        }
    }
}
