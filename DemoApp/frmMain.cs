/*
 * Records each non-blank address as a step in the shared GlobalData.AllURLs and shows the same
 * step in list_Steps. New clears both lists. The other buttons open the preview wizard modally,
 * either for a new sequence or for an update, and pass that choice through GlobalData.ActionCode.
 */
using System;
using System.Windows.Forms;
using csExWB;

namespace DemoApp
{
    /// <summary>
    /// The recorder's main window. The address box stands in for the browser control that
    /// recorded the steps on Windows: each address gone to is a step.
    /// </summary>
    public partial class frmMain : Form
    {
        public frmMain()
        {
            InitializeComponent();
            // Texts are set after InitializeComponent because the buttons exist only once it has
            // run.
            this.Text = LanguageResources.en_US_frmMain_TitleText;
            btn_New.Text = LanguageResources.en_US_button_New_Text;
            btn_PreviewSave.Text = LanguageResources.en_US_button_PreviewSave_Text;
            btn_Update.Text = LanguageResources.en_US_apm_PreviewSave_updateTransaction_Text;
        }

        private void btn_Go_Click(object sender, EventArgs e)
        {
            String address = txt_Address.Text.Trim();
            // Blank or all-space input adds nothing, so an empty step is never recorded.
            if (address.Length == 0)
            {
                return;
            }
            // AllURLs and list_Steps get the same entry in the same order, which keeps them
            // parallel.
            GlobalData.getInstance().AllURLs.Add(address);
            list_Steps.Items.Add(address);
            txt_Address.Clear();
            txt_Address.Focus();
        }

        private void btn_New_Click(object sender, EventArgs e)
        {
            GlobalData.getInstance().AllURLs.Clear();
            // FilteredURLs is cleared too, so a save after New cannot reuse the steps from the
            // last preview.
            GlobalData.getInstance().FilteredURLs.Clear();
            list_Steps.Items.Clear();
        }

        private void btn_PreviewSave_Click(object sender, EventArgs e)
        {
            showWizard(PreviewWizard.ActionType.NewSequence);
        }

        private void btn_Update_Click(object sender, EventArgs e)
        {
            showWizard(PreviewWizard.ActionType.Update);
        }

        private void showWizard(PreviewWizard.ActionType actionType)
        {
            // ActionCode is set before the wizard is created, so it already holds NewSequence or
            // Update for as long as the wizard is open.
            GlobalData.getInstance().ActionCode = (int)actionType;
            // ShowDialog blocks until the wizard closes. A form shown modally is not disposed when
            // it closes, so the using block disposes it.
            using (PreviewWizard wizard = new PreviewWizard())
            {
                wizard.ShowDialog(this);
            }
        }

        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            Logger.Close();
        }
    }
}
