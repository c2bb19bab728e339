/*
 * Tests the WizardTab control on its own: page order with hidden and plain TabPages, cancelling
 * Next, finding the last page, and the deferred update that sets the Next, Back and Finish
 * buttons. TestWizardForm subclasses WizardForm so tests can reach its control and buttons, add
 * pages, cancel on demand and count OnWizUpdate calls. The update runs from a private timer, so
 * tests reach it by reflection and call its tick directly instead of waiting. Parallel test runs
 * are turned off for the whole assembly.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using WizardTab;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Security.Tests
{
    /// <summary>A program's form as it joins the wizard: derived from WizardForm, with its own pages.</summary>
    class TestWizardForm : WizardForm
    {
        /// <summary>
        /// When this is true, OnWizMoveNext cancels every forward move.
        /// </summary>
        public bool CancelNext;
        /// <summary>
        /// This counts OnWizUpdate calls, and RunUpdate compares the count before and after one
        /// tick.
        /// </summary>
        public int Updates;

        /// <summary>
        /// These expose the base form's protected control and buttons so tests can click and
        /// inspect them.
        /// </summary>
        public WizardControl Wizard { get { return WizardControl1; } }
        public Button Next { get { return btnNext; } }
        public Button Back { get { return btnBack; } }
        public Button Finish { get { return btnFinish; } }

        /// <summary>
        /// The page is appended at the end of the tabs. A hidden page is skipped by Next and Back,
        /// as the first test shows.
        /// </summary>
        public WizardTabPage AddPage(bool hidden = false)
        {
            WizardTabPage page = new WizardTabPage();
            page.Hidden = hidden;
            WizardControl1.TabPages.Add(page);
            return page;
        }

        /// <summary>
        /// Setting Cancel on the given args keeps the wizard on the current page.
        /// </summary>
        protected override void OnWizMoveNext(WizardControl pWizardControl, WizardTabPage pWizardTab, CancelEventArgs e)
        {
            e.Cancel = CancelNext;
        }

        protected override void OnWizUpdate(WizardControl pWizardControl, WizardTabPage pWizardTab)
        {
            Updates++;
        }

        /// <summary>
        /// Checks that the page change armed the update timer, then runs its tick, which applies the
        /// button states.
        /// </summary>
        public void RunUpdate()
        {
            int before = Updates;
            Tick(WizardControl1);
            // The tick must call OnWizUpdate exactly once; for example, Updates of 3 before must
            // be 4 after.
            Assert.Equal(before + 1, Updates);
        }

        public static void Tick(WizardControl control)
        {
            // This fails with a message if no page change has armed the timer. It then invokes the
            // private tick handler with a null sender.
            Assert.True(UpdateTimer(control).Enabled, "no update is pending");
            typeof(WizardControl).GetMethod("timerUpdate_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { null, EventArgs.Empty });
        }

        static System.Windows.Forms.Timer UpdateTimer(WizardControl control)
        {
            // The private timerUpdate field is read by name. Renaming it in WizardControl breaks
            // these tests at run time, not at compile time.
            return (System.Windows.Forms.Timer)typeof(WizardControl).GetField("timerUpdate", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(control);
        }
    }

    public class WizardTabTests
    {
        [Fact]
        public void NextSkipsHiddenPagesAndStopsOnAPageThatIsNotAWizardPage()
        {
            using (TestWizardForm form = new TestWizardForm())
            {
                // The form is shown first so the tab control has a handle when pages are selected.
                form.Show();
                // The form already holds one page, so the tabs are: 0 the form's own, 1 hidden, 2
                // third, 3 plain, 4 another wizard page.
                form.AddPage(true);
                WizardTabPage third = form.AddPage();
                TabPage plain = new TabPage();
                form.Wizard.TabPages.Add(plain);
                form.AddPage();
                form.Wizard.MoveFirst();

                // Next from index 0 skips hidden index 1 and lands on 2.
                form.Next.PerformClick();
                Assert.Same(third, form.Wizard.SelectedTab);
                // Moving onto the plain TabPage must not throw, and the wizard stops there.
                Assert.Null(Record.Exception(() => form.Next.PerformClick()));
                Assert.Same(plain, form.Wizard.SelectedTab);

                // From index 2, Back skips hidden index 1 and returns to 0.
                form.Wizard.SelectedIndex = 2;
                form.Wizard.MoveBack();
                Assert.Same(form.Wizard.TabPages[0], form.Wizard.SelectedTab);
            }
        }

        [Fact]
        public void CancelledMoveNextStaysOnThePage()
        {
            using (TestWizardForm form = new TestWizardForm())
            {
                form.Show();
                form.AddPage();
                form.Wizard.MoveFirst();
                // With CancelNext set, Next leaves index 0 even though page 1 exists.
                form.CancelNext = true;
                form.Next.PerformClick();
                Assert.Equal(0, form.Wizard.SelectedIndex);
            }
        }

        [Fact]
        public void FindLastPageIgnoresHiddenAndPlainPages()
        {
            using (TestWizardForm form = new TestWizardForm())
            {
                form.Show();
                // The tabs are 0 the form's own, 1 second, 2 hidden, 3 plain, so the last page is
                // second.
                WizardTabPage second = form.AddPage();
                form.AddPage(true);
                form.Wizard.TabPages.Add(new TabPage());
                form.Wizard.MoveFirst();
                Assert.Same(second, form.Wizard.FindLastPage());

                // The answer stays the same after a move, so it does not depend on the selected
                // page.
                form.Wizard.MoveNext();
                Assert.Same(second, form.Wizard.FindLastPage());
            }
        }

        [Fact]
        public void UpdateTimerAppliesNextBackAndFinishStates()
        {
            using (TestWizardForm form = new TestWizardForm())
            {
                form.Show();
                form.AddPage();
                form.AddPage();

                // Each move arms the timer, and RunUpdate ticks it. On the first of three pages,
                // Next is on and Back and Finish are off.
                form.Wizard.MoveFirst();
                form.RunUpdate();
                Assert.True(form.Next.Enabled);
                Assert.False(form.Back.Enabled);
                Assert.False(form.Finish.Enabled);

                form.Next.PerformClick();
                form.RunUpdate();
                Assert.True(form.Next.Enabled);
                Assert.True(form.Back.Enabled);

                // On the last page, Next turns off and Finish turns on.
                form.Next.PerformClick();
                form.RunUpdate();
                Assert.False(form.Next.Enabled);
                Assert.True(form.Finish.Enabled);

                // AllowBack false keeps Back off on a middle page, and ShowFinish enables Finish
                // there even though it is not the last page.
                form.Wizard.AllowBack = false;
                form.Wizard.MoveTo(1);
                ((WizardTabPage)form.Wizard.SelectedTab).ShowFinish = true;
                // Moving away and back makes a new page change, so the next update reads the
                // ShowFinish just set.
                form.Wizard.MoveFirst();
                form.Wizard.MoveTo(1);
                form.RunUpdate();
                Assert.False(form.Back.Enabled);
                Assert.True(form.Finish.Enabled);
            }
        }

        [Fact]
        public void UpdateTimerAppliesTheStatesWithoutAnUpdateHandlerOrAFinishButton()
        {
            using (Form form = new Form())
            {
                // A bare WizardControl on a plain Form has no update handler and no Finish button.
                // A tick must still set Next and Back from the page position.
                WizardControl wizard = new WizardControl();
                Button next = new Button();
                Button back = new Button();
                // FinishButton is left unset, and the tick must cope without it.
                wizard.NextButton = next;
                wizard.BackButton = back;
                wizard.TabPages.Add(new WizardTabPage());
                wizard.TabPages.Add(new WizardTabPage());
                form.Controls.Add(wizard);
                form.Show();

                wizard.MoveFirst();
                TestWizardForm.Tick(wizard);
                Assert.True(next.Enabled);
                Assert.False(back.Enabled);
                wizard.MoveNext();
                TestWizardForm.Tick(wizard);
                Assert.False(next.Enabled);
                Assert.True(back.Enabled);
            }
        }
    }
}
