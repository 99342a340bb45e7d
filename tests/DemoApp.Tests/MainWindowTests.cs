/*
 * Drives frmMain through its own controls and checks the shared GlobalData. One test covers
 * recording addresses and clearing them. The other covers Preview and Save: the wizard is
 * inspected and cancelled while its modal dialog is open, and afterwards the main window must
 * still be shown.
 */
using System.Linq;
using System.Windows.Forms;
using csExWB;
using Xunit;

namespace DemoApp.Tests
{
    public class MainWindowTests
    {
        static void GoTo(frmMain main, string address)
        {
            Ui.Field<TextBox>(main, "txt_Address").Text = address;
            Ui.Click(main, "btn_Go");
        }

        [Fact]
        public void AddressesGoneToAreRecordedAndNewClearsThem()
        {
            using (frmMain main = new frmMain())
            {
                main.Show();
                // GlobalData is one instance for the whole program, so New is pressed first to
                // drop any steps left over from other tests.
                Ui.Click(main, "btn_New");
                GoTo(main, "http://shop.test/");
                // An all-space address must be ignored, which leaves two steps in the order they
                // were entered.
                GoTo(main, "  ");
                GoTo(main, "http://shop.test/cart");
                Assert.Equal(new object[] { "http://shop.test/", "http://shop.test/cart" }, GlobalData.getInstance().AllURLs.ToArray());
                Assert.Equal(2, Ui.Field<ListBox>(main, "list_Steps").Items.Count);

                // An entry is placed in FilteredURLs by hand so the test also proves that New
                // clears that list.
                GlobalData.getInstance().FilteredURLs.Add("http://shop.test/");
                Ui.Click(main, "btn_New");
                Assert.Empty(GlobalData.getInstance().AllURLs);
                Assert.Empty(GlobalData.getInstance().FilteredURLs);
                Assert.Empty(Ui.Field<ListBox>(main, "list_Steps").Items);
            }
        }

        [Fact]
        public void PreviewAndSaveShowsTheStepsAndCancelEndsOnlyTheWizard()
        {
            using (frmMain main = new frmMain())
            {
                main.Show();
                Ui.Click(main, "btn_New");
                GoTo(main, "http://shop.test/");
                PreviewWizard shown = null;
                object[] listed = null;
                // The lambda acts only on the first visible wizard, guarded by shown. It records
                // what the preview list holds and then cancels the wizard once.
                Ui.WithMessageBoxes(() => Ui.Click(main, "btn_PreviewSave"), () =>
                {
                    PreviewWizard wizard = Application.OpenForms.OfType<PreviewWizard>().FirstOrDefault();
                    if (wizard != null && wizard.Visible && shown == null)
                    {
                        shown = wizard;
                        listed = Ui.Field<ListBox>(Ui.Field<PreviewScreen>(wizard, "screen_Preview"), "list_Urls").Items.Cast<object>().ToArray();
                        Ui.Click(wizard, "btn_Cancel");
                    }
                });
                // This test expects ActionType.NewSequence to be 1. The cancelled wizard must
                // already be disposed by the using block in showWizard, and the main window must
                // remain shown.
                Assert.Equal(1, GlobalData.getInstance().ActionCode);
                Assert.Equal(new object[] { "http://shop.test/" }, listed);
                Assert.True(shown.Cancel);
                Assert.True(shown.IsDisposed);
                Assert.True(main.Visible);
            }
        }
    }
}
