/*
 * Builds a wizard window with a 600 by 460 client area around a WizardControl that holds one
 * starting page. It hands the control the title label and the four navigation buttons, and
 * subscribes all six of the control's events to empty virtual methods that derived forms override.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WizardTab
{
    /// <summary>
    /// The Wizard Form: a base form holding the wizard control, its first page, the title, the
    /// logo and the navigation buttons. Derived forms override the OnWiz methods.
    /// </summary>
    public class WizardForm : System.Windows.Forms.Form
    {
        // Controls
        protected WizardControl WizardControl1;
        protected WizardTabPage pageStart;
        protected Label WizardTitle;
        protected PictureBox WizardLogo;
        /// <summary>
        /// All four buttons sit on the row at y=420. Cancel ends at 513+75=588, the same right edge
        /// as the title (70+518) and the wizard control (12+576), which leaves a 12-pixel margin to
        /// the 600-pixel width.
        /// </summary>
        protected Button btnNext;
        protected Button btnBack;
        protected Button btnCancel;
        protected Button btnFinish;

        // Construction/Destruction

        /// <summary>
        /// Constructor
        /// </summary>
        public WizardForm()
            : base()
        {
            // The events are bound to virtual methods, so an override in a derived form is the one
            // called, even though the binding happens in this base constructor.
            this.InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.WizardControl1 = new WizardControl();
            this.pageStart = new WizardTabPage();
            this.WizardTitle = new Label();
            this.WizardLogo = new PictureBox();
            this.btnNext = new Button();
            this.btnBack = new Button();
            this.btnCancel = new Button();
            this.btnFinish = new Button();
            this.WizardControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // WizardLogo
            // 
            this.WizardLogo.Location = new Point(12, 12);
            this.WizardLogo.Name = "WizardLogo";
            this.WizardLogo.Size = new Size(48, 48);
            // 
            // WizardTitle
            // 
            this.WizardTitle.Location = new Point(70, 12);
            this.WizardTitle.Name = "WizardTitle";
            this.WizardTitle.Size = new Size(518, 48);
            // 
            // pageStart
            // 
            this.pageStart.Name = "pageStart";
            // 
            // WizardControl1
            // 
            this.WizardControl1.Controls.Add(this.pageStart);
            this.WizardControl1.Location = new Point(12, 70);
            this.WizardControl1.Name = "WizardControl1";
            this.WizardControl1.Size = new Size(576, 340);
            this.WizardControl1.NextButton = this.btnNext;
            this.WizardControl1.BackButton = this.btnBack;
            this.WizardControl1.CancelButton = this.btnCancel;
            this.WizardControl1.FinishButton = this.btnFinish;
            this.WizardControl1.TitleLabel = this.WizardTitle;
            this.WizardControl1.Event_MoveNext += new Handle_MoveNext(this.OnWizMoveNext);
            this.WizardControl1.Event_MoveBack += new Handle_MoveBack(this.OnWizMoveBack);
            this.WizardControl1.Event_PageChanged += new Handle_PageChanged(this.OnWizPageChanged);
            this.WizardControl1.Event_Update += new Handle_Update(this.OnWizUpdate);
            this.WizardControl1.Event_Finished += new Handle_Finished(this.OnWizFinished);
            this.WizardControl1.Event_Cancelled += new Handle_Cancelled(this.OnWizCancelled);
            // 
            // btnBack
            // 
            this.btnBack.Location = new Point(270, 420);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new Size(75, 25);
            this.btnBack.Text = "< Back";
            // 
            // btnNext
            // 
            this.btnNext.Location = new Point(350, 420);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(75, 25);
            this.btnNext.Text = "Next >";
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new Point(430, 420);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new Size(75, 25);
            this.btnFinish.Text = "Finish";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(513, 420);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "Cancel";
            // 
            // WizardForm
            // 
            this.ClientSize = new Size(600, 460);
            this.Controls.Add(this.WizardLogo);
            this.Controls.Add(this.WizardTitle);
            this.Controls.Add(this.WizardControl1);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnFinish);
            this.Controls.Add(this.btnCancel);
            this.Name = "WizardForm";
            this.WizardControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        // Wizard events: what the derived form does.

        protected virtual void OnWizMoveNext(WizardControl pWizardControl, WizardTabPage pWizardTab, CancelEventArgs e)
        {
        }

        protected virtual void OnWizMoveBack(WizardControl pWizardControl, WizardTabPage pWizardTab, CancelEventArgs e)
        {
        }

        protected virtual void OnWizPageChanged(WizardControl pWizardControl, WizardTabPage pWizardTab)
        {
        }

        protected virtual void OnWizUpdate(WizardControl pWizardControl, WizardTabPage pWizardTab)
        {
        }

        /// <summary>
        /// The base bodies are empty, so e.Cancel stays whatever the control passed in unless an
        /// override sets it.
        /// </summary>
        protected virtual void OnWizFinished(WizardControl pWizardControl, CancelEventArgs e)
        {
        }

        protected virtual void OnWizCancelled(WizardControl pWizardControl, CancelEventArgs e)
        {
        }
    }
}
