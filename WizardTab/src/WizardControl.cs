/*
 * Turns a TabControl into a wizard whose steps are its tab pages and whose Next, Back, Cancel and
 * Finish buttons are assigned from outside. A button click first raises an internal cancellable
 * event, and then for Next and Back walks TabPages past pages flagged Hidden. Each change of
 * SelectedIndex runs OnSelectedIndexChanged, which works out the three button enable flags and
 * starts timerUpdate. The tick copies those flags onto the buttons and raises Event_Update.
 * WizardTabPage carries the per-step ShowFinish and Hidden flags, and the control reads them while
 * navigating.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

namespace WizardTab
{
    // External Event Handler Interfaces.
    public delegate void Handle_Initialize(WizardControl pWizardControl);
    /// <summary>
    /// Handlers receive the page being left and can set Cancel to keep the wizard on that page.
    /// </summary>
    public delegate void Handle_MoveNext(WizardControl pWizardControl, WizardTabPage pWizardTab, CancelEventArgs e);
    public delegate void Handle_MoveBack(WizardControl pWizardControl, WizardTabPage pWizardTab, CancelEventArgs e);
    /// <summary>
    /// The page argument is null when the selected tab is not a WizardTabPage.
    /// </summary>
    public delegate void Handle_PageChanged(WizardControl pWizardControl, WizardTabPage pWizardTab);
    public delegate void Handle_Cancelled(WizardControl pWizardControl, CancelEventArgs e);
    public delegate void Handle_Finished(WizardControl pWizardControl, CancelEventArgs e);
    public delegate void Handle_Update(WizardControl pWizardControl, WizardTabPage pWizardTab);


    // The Wizard Control
    public class WizardControl : System.Windows.Forms.TabControl
    {
        // Data
        private bool m_bAllowBack = true;
        /// <summary>
        /// Owned by components, so it is disposed with the control; no Interval is set, so the
        /// Windows Forms default applies.
        /// </summary>
        private System.Windows.Forms.Timer timerUpdate;
        /// <summary>
        /// The enable flags hold the result of the last OnSelectedIndexChanged until the next timer
        /// tick copies them onto the buttons.
        /// </summary>
        private bool enableFinish = false;
        private bool enableBack = false;
        private bool enableNext = false;
        /// <summary>
        /// A null button means none was assigned; clicks and the timer tick then skip that button.
        /// </summary>
        private Button m_btnNext = null;
        private Button m_btnBack = null;
        private Button m_btnCancel = null;
        private Button m_btnFinish = null;
        private Label m_lblTitle = null;

        // Internal Event Handlers (Linking DataType): What our control does.
        internal event Handle_Initialize Event_Initialize;
        /// <summary>
        /// These events are internal, so only code in the same assembly can attach handlers.
        /// </summary>
        internal event Handle_MoveNext Event_MoveNext;
        internal event Handle_MoveBack Event_MoveBack;
        internal event Handle_PageChanged Event_PageChanged;
        internal event Handle_Cancelled Event_Cancelled;
        internal event Handle_Finished Event_Finished;
        internal event Handle_Update Event_Update;

        // Construction/Destruction

        /// <summary>
        /// Constructor
        /// </summary>
        public WizardControl()
            : base()
        {
            this.InitializeComponent();
            // MoveFirst detaches and reattaches this same handler, which works because delegates
            // built from the same method and target compare equal.
            this.SelectedIndexChanged += new EventHandler(OnSelectedIndexChanged);
        }

        /// <summary>
        /// Handlers can only be added after construction, so Initialize is raised when the control
        /// is first created.
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (this.Event_Initialize != null)
            {
                this.Event_Initialize(this);
            }
        }

        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Disposing the container also disposes timerUpdate, so no tick runs after
                // disposal.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timerUpdate = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timerUpdate
            // 
            this.timerUpdate.Tick += new System.EventHandler(this.timerUpdate_Tick);
            this.ResumeLayout(false);
        }



        // Controls for buttons

        [Category("Wizard - Controls"), Description("Let the control know where the 'next' button is")]
        public Button NextButton
        {
            get { return this.m_btnNext; }
            set
            {
                this.m_btnNext = value;
                if (m_btnNext != null)
                {
                    m_btnNext.Click += new System.EventHandler(btnNext_Click);
                }
            }
        }
        private void btnNext_Click(object sender, System.EventArgs e)
        {
            if (this.Event_MoveNext != null)
            {
                CancelEventArgs c = new CancelEventArgs();
                // The page being left is passed before any index moves, so a handler can validate
                // it; setting Cancel stops the walk below.
                this.Event_MoveNext(this, this.SelectedTab as WizardTabPage, c);
                if (c.Cancel)
                {
                    return;
                }
            }

            // Find the next page.
            int iIndex = this.SelectedIndex + 1;
            // A tab that is not a WizardTabPage counts as visible and stops the walk, as does a
            // visible WizardTabPage. For example, if page 0 is selected, page 1 is hidden and page
            // 2 is visible, the walk skips 1 and lands on 2.
            while (iIndex < this.TabPages.Count)
            {
                if ((this.TabPages[iIndex] as WizardTabPage) == null)
                {
                    break;
                }
                else if (!(this.TabPages[iIndex] as WizardTabPage).Hidden)
                {
                    break;
                }
                iIndex++;
            }

            // Use the page we found.
            if (iIndex < this.TabPages.Count)
            {
                this.SelectedIndex = iIndex;
            }
        }
        [Category("Wizard - Controls"), Description("Let the control know where the back button is")]
        public Button BackButton
        {
            get { return this.m_btnBack; }
            set
            {
                this.m_btnBack = value;
                if (m_btnBack != null)
                {
                    m_btnBack.Click += new System.EventHandler(btnBack_Click);
                }
            }
        }
        private void btnBack_Click(object sender, System.EventArgs e)
        {
            if (this.Event_MoveBack != null)
            {
                CancelEventArgs c = new CancelEventArgs();
                this.Event_MoveBack(this, this.SelectedTab as WizardTabPage, c);
                if (c.Cancel)
                {
                    return;
                }
            }

            // Find the previous page.
            int iIndex = this.SelectedIndex - 1;
            // This mirrors the forward walk. Pages 2 selected, 1 hidden, 0 visible gives index 0;
            // if all earlier pages are hidden, iIndex reaches -1 and nothing moves.
            while (iIndex >= 0)
            {
                if ((this.TabPages[iIndex] as WizardTabPage) == null)
                {
                    break;
                }
                else if (!(this.TabPages[iIndex] as WizardTabPage).Hidden)
                {
                    break;
                }
                iIndex--;
            }

            // Use the page we found.
            if (iIndex >= 0)
            {
                this.SelectedIndex = iIndex;
            }
        }
        [Category("Wizard - Controls"), Description("Let the control know where the cancel button is")]
        public Button CancelButton
        {
            get { return this.m_btnCancel; }
            set
            {
                this.m_btnCancel = value;
                if (m_btnCancel != null)
                {
                    m_btnCancel.Click += new System.EventHandler(btnCancel_Click);
                }
            }
        }
        /// <summary>
        /// Apart from raising Event_Cancelled, the click does nothing in this control; closing or
        /// otherwise reacting is left to the handler.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            if (this.Event_Cancelled != null)
            {
                CancelEventArgs f = new CancelEventArgs();
                this.Event_Cancelled(this, f);
                if (f.Cancel)
                {
                    return;
                }
            }
        }
        [Category("Wizard - Controls"), Description("Let the control know where the finished button is")]
        public Button FinishButton
        {
            get { return this.m_btnFinish; }
            set
            {
                this.m_btnFinish = value;
                if (m_btnFinish != null)
                {
                    m_btnFinish.Click += new System.EventHandler(btnFinish_Click);
                }
            }
        }
        /// <summary>
        /// As with Cancel, the control only raises Event_Finished here and changes no page.
        /// </summary>
        private void btnFinish_Click(object sender, System.EventArgs e)
        {
            // Callback for 'finished'
            if (this.Event_Finished != null)
            {
                CancelEventArgs f = new CancelEventArgs();
                this.Event_Finished(this, f);
                if (f.Cancel)
                {
                    return;
                }
            }
        }
        /// <summary>
        /// Stored only; nothing in this control writes to the label.
        /// </summary>
        [Category("Wizard - Controls")]
        public Label TitleLabel
        {
            get { return this.m_lblTitle; }
            set { this.m_lblTitle = value; }
        }



        // Set the wizard behavior

        [DefaultValue(true), Category("Wizard"), Description("Does the wizard allow the user to click on the 'back' button?")]
        public bool AllowBack
        {
            // Read only in OnSelectedIndexChanged to disable the Back button; btnBack_Click and
            // MoveBack do not check it.
            get { return this.m_bAllowBack; }
            set { this.m_bAllowBack = value; }
        }



        // Utility Methods

        /// <summary>
        /// Find the last valid page.
        /// </summary>
        /// <returns></returns>
        public WizardTabPage FindLastPage()
        {
            // The result starts at the current page, so it is returned when no later visible
            // WizardTabPage exists. For example, with page 1 selected, page 2 visible and page 3
            // hidden, the result is page 2.
            WizardTabPage pResult = this.SelectedTab as WizardTabPage;
            for (int iIndex = this.SelectedIndex + 1; iIndex < this.TabPages.Count; iIndex++)
            {
                WizardTabPage pWizardTab = this.TabPages[iIndex] as WizardTabPage;
                if (pWizardTab != null && !pWizardTab.Hidden)
                {
                    pResult = pWizardTab;
                }
            }
            return pResult;
        }
        private WizardTabPage FindFirstPage()
        {
            WizardTabPage pResult = this.SelectedTab as WizardTabPage;
            // The loop runs down to index 0 and keeps overwriting pResult, so it ends on the
            // lowest-indexed visible WizardTabPage, or on the current page if there is none.
            for (int iIndex = this.SelectedIndex - 1; iIndex >= 0; iIndex--)
            {
                WizardTabPage pWizardTab = this.TabPages[iIndex] as WizardTabPage;
                if (pWizardTab != null && !pWizardTab.Hidden)
                {
                    pResult = pWizardTab;
                }
            }
            return pResult;
        }
        internal void OnSelectedIndexChanged(object sender, System.EventArgs e)
        {
            WizardTabPage pWizardTab = this.SelectedTab as WizardTabPage;
            if (this.Event_PageChanged != null)
            {
                // PageChanged is raised before the flags are computed, so a handler that changes
                // Hidden or ShowFinish here affects this computation.
                this.Event_PageChanged(this, pWizardTab);
            }
            enableFinish = false;
            // Any other page type, or no page, cannot show Finish by itself.
            if (pWizardTab != null && pWizardTab.ShowFinish)
            {
                enableFinish = true;
            }
            else if (pWizardTab == this.FindLastPage())
            {
                enableFinish = true;
            }
            enableBack = true;
            if (!AllowBack)
            {
                enableBack = false;
            }
            else if (pWizardTab == this.FindFirstPage())
            {
                enableBack = false;
            }

            enableNext = true;
            // Uses the same last-page test as Finish, so on the last visible page Next is disabled
            // and Finish is enabled.
            if (pWizardTab == this.FindLastPage())
            {
                enableNext = false;
            }
            // Button states reach the buttons only through the timer tick.
            this.timerUpdate.Enabled = true;
        }
        /// <summary>
        /// Keeps the first tab page and removes all the others from index 1 onward; with zero or
        /// one page it does nothing.
        /// </summary>
        public void ClearPages()
        {
            while (this.TabPages.Count > 1)
            {
                this.TabPages.RemoveAt(1);
            }
        }
        public void HideStep(int iStepNumber)
        {
            // A tab at that index that is not a WizardTabPage is ignored.
            WizardTabPage pWizardTab = this.TabPages[iStepNumber] as WizardTabPage;
            if (pWizardTab != null)
            {
                this.HideStep(pWizardTab);
            }
        }
        public void HideStep(WizardTabPage pTabPage)
        {
            // WARNING: Cannot set "Visible = false" for a Tab because it disables all the controls within it.
            pTabPage.Hidden = true;
        }
        public void ShowStep(int iStepNumber)
        {
            WizardTabPage pWizardTab = this.TabPages[iStepNumber] as WizardTabPage;
            if (pWizardTab != null)
            {
                this.ShowStep(pWizardTab);
            }
        }
        public void ShowStep(WizardTabPage pTabPage)
        {
            pTabPage.Hidden = false;
        }
        /// <summary>
        /// An out-of-range index is ignored. An index that is already selected raises no change, so
        /// button states are not refreshed.
        /// </summary>
        public void MoveTo(int iStepNumber)
        {
            // NOTE: This may cause a 'SelectedIndexChanged' event.
            if (iStepNumber >= 0 && iStepNumber < this.TabPages.Count)
            {
                this.SelectedIndex = iStepNumber;
            }
        }
        public void MoveTo(WizardTabPage pTabPage)
        {
            // NOTE: This may cause a 'SelectedIndexChanged' event.
            this.SelectedTab = pTabPage;
        }
        /// <summary>
        /// Runs the same path as a Back click, including Event_MoveBack and its Cancel. The null
        /// EventArgs is never read.
        /// </summary>
        public void MoveBack()
        {
            this.btnBack_Click(this, null);
        }
        public void MoveNext()
        {
            // Runs the same path as a Next click, including Event_MoveNext and its Cancel.
            this.btnNext_Click(this, null);
        }
        public void MoveFirst()
        {
            // Setting SelectedIndex to the index that is already selected raises no
            // SelectedIndexChanged, so the handler is detached while it is set and called directly
            // once.
            this.SelectedIndexChanged -= new EventHandler(OnSelectedIndexChanged);
            this.SelectedIndex = 0;
            this.SelectedIndexChanged += new EventHandler(OnSelectedIndexChanged);
            // The direct call refreshes PageChanged and the button flags exactly once, whether or
            // not the index actually changed.
            this.OnSelectedIndexChanged(this, null);
        }
        private void timerUpdate_Tick(object sender, System.EventArgs e)
        {
            // Timer calls the methods.
            this.timerUpdate.Enabled = false;
            // A button that is not assigned is skipped. Each state is written only when it
            // differs from the button's current state.
            if (m_btnFinish != null && m_btnFinish.Enabled != enableFinish)
            {
                m_btnFinish.Enabled = enableFinish;
            }
            if (m_btnNext != null && m_btnNext.Enabled != enableNext)
            {
                m_btnNext.Enabled = enableNext;
            }
            if (m_btnBack != null && m_btnBack.Enabled != enableBack)
            {
                m_btnBack.Enabled = enableBack;
            }
            if (this.Event_Update != null)
            {
                // Raised after the buttons are updated, so a handler sees their final enabled
                // states.
                this.Event_Update(this, this.SelectedTab as WizardTabPage);
            }
        }
    }

    /// <summary>
    /// The Wizard Page
    /// </summary>
    public class WizardTabPage : System.Windows.Forms.TabPage
    {
        // Data
        private bool m_bShowFinish = false;
        /// <summary>
        /// A hidden page stays in TabPages; only the control's navigation and its first and last
        /// page searches skip it.
        /// </summary>
        private bool m_bHidden = false;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public WizardTabPage()
            : base()
        {
        }

        // Attributes

        [DefaultValue(false), Category("Wizard"), Description("Allow the finished button to be displayed for this step")]
        public bool ShowFinish
        {
            // When true, Finish is enabled on this page even if later visible pages exist.
            get { return this.m_bShowFinish; }
            set { this.m_bShowFinish = value; }
        }

        [DefaultValue(false), Category("Wizard"), Description("Hide this step of the wizard from appearing")]
        public bool Hidden
        {
            get { return this.m_bHidden; }
            set { this.m_bHidden = value; }
        }
    }
}
