/*
 * Runs a wizard dialog whose screens are user controls stacked in holderPanel. Whichever screen
 * sits at child index 0 is the one shown, and both button handlers read that index to decide where
 * they are. Next moves forward according to ActionCode, which is copied from GlobalData:
 * NewSequence goes from the preview screen to locations and then to save, while Update goes from
 * the preview screen to the update screen. Back reverses these steps. Closing sets the Cancel flag
 * only while the cancel button's Tag is still "Cancel". Starting a save or an update retags that
 * button "Close", so closing afterwards is not treated as a cancel.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using csExWB;

namespace DemoApp
{
    public partial class PreviewWizard : Form
    {
        /// <summary>
        /// Win32 imports used by PreviewWizard_Load to remove the last entry from the window's
        /// system menu.
        /// </summary>
        [DllImport("User32", CharSet = CharSet.Auto)]
        static extern int RemoveMenu(IntPtr hMenu, int nPosition, int wFlags);

        [DllImport("User32", CharSet = CharSet.Auto)]
        static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        [DllImport("User32", CharSet = CharSet.Auto)]
        static extern int GetMenuItemCount(IntPtr hWnd);
        /// <summary>
        /// Makes RemoveMenu treat its second argument as a zero-based item position instead of a
        /// command identifier.
        /// </summary>
        const int MF_BYPOSITION = 0x00000400;

        public enum NavigationConstants
        {
            Back = -1,
            Stall = 0,
            Next = 1
        }

        /// <summary>
        /// Starts at -1, which matches no ActionType value; with such a value, Next on the preview
        /// screen changes no screen but still enables Back.
        /// </summary>
        int actionCode = -1;

        private enum ToolType
        {
            ApplicationManager = 1,
            Evsavo = 2,
            TransactionRecorder = 3
        }

        /// <summary>
        /// btn_Next_Click compares ActionCode against these values to choose the branch after the
        /// preview screen.
        /// </summary>
        internal enum ActionType
        {
            NewSequence = 1,
            Update = 2

        }
        int toolCode;

         /// <summary>
         /// Becomes true when the window closes while the cancel button's Tag is still "Cancel";
         /// callers read it through Cancel.
         /// </summary>
         bool cancel = false;
       
        public bool Cancel
        {
            get { return cancel;}

        }
        public int ToolCode
        {
            get { return toolCode; }
            set { toolCode = value; }
        }

        public int ActionCode
        {
            get { return actionCode; }
            set { actionCode = value; }
        }
        /// <summary>
        /// Matches buttonName case-sensitively against "Next", "Back" and "Cancel"; any other name
        /// changes nothing.
        /// </summary>
        public void enableNavigationButtons(String buttonName, bool enable)
        {
            MethodInvoker inv = delegate
            {
                if (buttonName.Equals("Next"))
                {
                    btn_Next.Enabled = enable;
                }
                else if (buttonName.Equals("Back"))
                {
                    btn_Back.Enabled = enable;
                }
                else if (buttonName.Equals("Cancel"))
                {
                    btn_Cancel.Enabled = enable;
                }
            };

            // From another thread, BeginInvoke queues the change on the UI thread and returns at
            // once, so the button may not be updated yet when this call returns; on the UI thread
            // the change happens immediately.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(inv); //methods are already queued 
            }
            else
            {
                inv();
            }
        }

        public PreviewWizard()
        {
            Logger.Log("Inside PreviewWizard");
            InitializeComponent();

            // tag the buttons;
            btn_Back.Tag = "Back";
            btn_Next.Tag = "Next";
            btn_Cancel.Tag = "Cancel";

            // autofill the panels; to avoid horrendous layouts
            screen_EvsavoLocations.Dock = DockStyle.Fill;
            // Every screen fills the same panel, so they overlap; the control at index 0 is drawn
            // on top and is treated as the current screen by the navigation handlers.
            screen_Preview.Dock = DockStyle.Fill;
            screen_EvsavoSave.Dock = DockStyle.Fill;
            evsavoUpdate.Dock = DockStyle.Fill;
            // by default, show the Preview Panel.
            holderPanel.Controls.SetChildIndex(screen_Preview, 0);
            //on this panel, disable back button
            btn_Back.Enabled = false;


            // Fill controls :: simple overload
            screen_Preview.populateData();

            CenterToParent();

            // Read once at construction, so GlobalData's ActionCode has to be set before the
            // wizard is created.
            ActionCode = GlobalData.getInstance().ActionCode;
            Icon = DemoApp.Properties.Resources.evsavo;
        }

        private void btn_Back_Click(object sender, EventArgs e)
        {
            Logger.Log("Back button Clicked ");
            // The current screen is whatever control sits at index 0 of holderPanel.
            UserControl currentDispaly = (UserControl)holderPanel.Controls[0];

            Logger.addTragedyString("Back button clicked ");

            // Locations goes back to the preview screen, which is the first screen, so Back is
            // disabled there.
            if (currentDispaly.Equals(screen_EvsavoLocations))
            {

                holderPanel.Controls.SetChildIndex(screen_Preview, 0);
                btn_Back.Enabled = false;
                btn_Next.Enabled = true;
                btn_Next.Text = "Next";
                btn_Next.Tag = "Next";
                this.Text = "Transaction Steps";
            }
            else if (currentDispaly.Equals(screen_EvsavoSave))
            {
                // Save goes back to locations, and Next is relabeled from "Save" to "Next".
                holderPanel.Controls.SetChildIndex(screen_EvsavoLocations, 0);
                this.Text = "Select location for the transaction";
                btn_Back.Enabled = true;
                btn_Next.Enabled = true;
                btn_Next.Text = "Next";
                btn_Next.Tag = "Next";
            }
            else if (currentDispaly.Equals(evsavoUpdate))
            {
                // Next is relabeled on every Back click here, but the screen changes only when
                // isBackAllowed returns true.
                btn_Next.Text = "Next";
                btn_Next.Tag = "Next";
                if (evsavoUpdate.isBackAllowed())
                {
                    btn_Back.Enabled = false;
                    holderPanel.Controls.SetChildIndex(screen_Preview, 0);
                    this.Text = "Transaction Steps";
                }
            }
        }

        private void btn_Next_Click(object sender, EventArgs e)
        {
            Logger.Log("Next button Clicked ");
            UserControl currentDispaly = (UserControl)holderPanel.Controls[0];
            Logger.addTragedyString("Next button clicked ");
            if (currentDispaly.Equals(screen_Preview))
            {
                //check if the fields are validated;
                if (!screen_Preview.isDataValid())
                {
                    // Returning leaves the preview screen showing, so the user stays on it until
                    // its data validates.
                    return;
                }

                // For example, ActionCode 1 shows locations and loads them, and 2 shows the update
                // screen and starts loading transaction names.
                if (this.ActionCode == (int)ActionType.NewSequence)
                {

                    Logger.addTragedyString("Location Screen");
                    holderPanel.Controls.SetChildIndex(screen_EvsavoLocations, 0);
                    this.Text = "Select location for the transaction";
                    screen_EvsavoLocations.LoadLocations();
                  
                }
                else if (this.ActionCode == (int)ActionType.Update)
                {
                    Logger.addTragedyString("Update Screen : Show Existing Transactions ");
                    this.Text = "Update Transaction";
                    holderPanel.Controls.SetChildIndex(evsavoUpdate, 0);
                    evsavoUpdate.startTransactionNameLoading();
                }
                btn_Back.Enabled = true;
            }
            else if (currentDispaly.Equals(screen_EvsavoLocations))
            {
                this.Text = "Save Transaction";
                // Stores the chosen primary and secondary locations in the shared GlobalData
                // instance before the save screen loads its data.
                GlobalData.getInstance().PrimaryLocation = screen_EvsavoLocations.PrimaryLocation;
                GlobalData.getInstance().SecLocations = screen_EvsavoLocations.secLocations;

                holderPanel.Controls.SetChildIndex(screen_EvsavoSave, 0);
                screen_EvsavoSave.loadData();

                // set back button to eanbled
                btn_Back.Enabled = true;
                btn_Next.Enabled = true;
                // Relabels Next "Save", so the next click on the save screen runs the save branch
                // below.
                btn_Next.Text = "Save";
                btn_Next.Tag = "Save";
            }
            else if (currentDispaly.Equals(screen_EvsavoSave))
            {
                this.Text = "Save Transaction";
                if (!screen_EvsavoSave.isDataValid())
                {
                    return;
                }
                // this will make the flow to run holds till finish,
                // just disable the ui
                btn_Next.Enabled = false;
                // Navigation is disabled before InitSaveOperation starts and stays disabled
                // afterwards.
                btn_Back.Enabled = false;
                screen_EvsavoSave.InitSaveOperation();
                btn_Back.Enabled = false;
                // Retagging to "Close" stops btn_Cancel_Click and the FormClosing handler from
                // setting cancel after a save has started.
                btn_Cancel.Text = "Close";
                btn_Cancel.Tag = "Close";
            }
            else if (currentDispaly.Equals(evsavoUpdate))
            {

                this.Text = "Update Transaction";
                if (!evsavoUpdate.isDataValid())
                {
                    return;
                }

                // Two clicks are needed. While nextClicked returns false, Next is only relabeled
                // "Update". A later click that returns true, while the label reads "Update",
                // starts the update and retags Cancel to "Close".
                if (!evsavoUpdate.nextClicked())
                {
                    btn_Next.Text = "Update";
                    btn_Next.Tag = "Update";
                }
                else if (btn_Next.Text.Equals("Update"))
                {
                    evsavoUpdate.initUpdateOperation();
                    btn_Cancel.Text = "Close";
                    btn_Cancel.Tag = "Close";
                }
            }
        }

        /// <summary>
        /// Sets cancel only if no save or update has retagged the button; the form closes in either
        /// case.
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            if (btn_Cancel.Tag.Equals("Cancel"))
            {
                cancel = true;
            }
         
            Close();
        }

        /// <summary>
        /// Applies the same Tag check to closes that do not come from the button, such as the
        /// title-bar close, so those also count as a cancel.
        /// </summary>
        private void PreviewWizard_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (btn_Cancel.Tag.Equals("Cancel"))
            {
                cancel = true;
            }
        }

        /// <summary>
        /// Runs at load, once the window handle exists. It removes the last system-menu item by
        /// position; for example, a count of 7 removes position 6.
        /// </summary>
        private void PreviewWizard_Load(object sender, EventArgs e)
        {
            IntPtr hmenu = GetSystemMenu(this.Handle, false);

            int menuItemCount = GetMenuItemCount(hmenu);

            RemoveMenu(hmenu, menuItemCount - 1, MF_BYPOSITION);
        }
    }
}
