/*
 * A WinForms dialog that drives timed multiple capture: the user picks a count and an interval,
 * Start runs a timer, and each tick raises onMutilCaptureDone with Start until the count runs out,
 * then with Stop. The combo-box handlers load totalImages and inv, which Start, Pause, Stop and
 * the tick then read and change. Closing the form also raises Stop.
 */
using EduOcxImageScanner.Language;
using System;
using System.Text;
using System.Windows.Forms;

namespace EduOcxImageScanner.ToolButton
{
    public partial class MultiCaptureSetting : Form, ILanguage
    {
        public delegate void MutilCaptureDoneHandler(MutilCaptureDone mutilCaptureDone);
        /// <summary>
        /// Remaining captures. Set from cbTotalImages, counted down by the tick, and shown in
        /// lbl_TotalImages.
        /// </summary>
        int totalImages = 0;
        /// <summary>
        /// Seconds between ticks, parsed from cbImterval.
        /// </summary>
        int inv = 0;
        bool isPuase = false;
        /// <summary>
        /// Receives one Start per capture tick and a Stop when a run ends, is paused or the form
        /// closes.
        /// </summary>
        public event MutilCaptureDoneHandler onMutilCaptureDone;

        public MultiCaptureSetting()
        {
            InitializeComponent();
            // Setting index 0 fires both SelectedIndexChanged handlers, so totalImages and inv get
            // their first values here.
            reSettingTotalImages();
            btnPause.Enabled = false;
            btnStop.Enabled = false;
        }
        void ILanguage.ChangeFormCultrue(string cultureName)
        {
            Language.Language.ChangeFormCultrue(this, cultureName);
        }

        private void fireMutilCaptureDoneEvent(MutilCaptureDone mutilCaptureDone)
        {
            if (onMutilCaptureDone != null)
            {
                onMutilCaptureDone(mutilCaptureDone);
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            if (totalImages < 1)
                return;
            btnStart.Enabled = false;
            btnClose.Enabled = false;
            btnPause.Enabled = true;
            btnStop.Enabled = true;
            // Seconds to milliseconds, e.g. inv 3 gives 3000.
            tme_MC.Interval = inv * 1000;
            isPuase = false;
            tme_MC.Enabled = true;
        }

        private void btnPause_Click(object sender, EventArgs e)
        {
            // The next tick decrements totalImages before it checks isPuase, so this increment
            // cancels that decrement. For example, 5 becomes 6 here, then 5 after the tick, and a
            // later Start resumes from 5.
            totalImages++;
            btnClose.Enabled = true;
            btnPause.Enabled = false;
            btnStop.Enabled = false;
            isPuase = true;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            // Resetting the selections reloads totalImages and inv through their handlers.
            cbImterval.SelectedIndex = 0;
            cbTotalImages.SelectedIndex = 0;
            btnClose.Enabled = true;
            btnStart.Enabled = true;
            btnPause.Enabled = false;
            btnStop.Enabled = false;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            tme_MC.Enabled = false;
            cbImterval.SelectedIndex = 0;
            cbTotalImages.SelectedIndex = 0;
            btnStart.Enabled = true;
            btnPause.Enabled = false;
            btnStop.Enabled = false;
            this.Close();
        }

        private MutilCaptureDone getMutilCaptureDone(MutilCaptureOperation op)
        {
            MutilCaptureDone mutilCaptureDone = new MutilCaptureDone();
            mutilCaptureDone.MutilCaptureOperation = op;
            return mutilCaptureDone;
        }

        /// <summary>
        /// Update form operation state Every time interval
        /// </summary>
        private void tme_MC_Tick(object sender, EventArgs e)
        {
            // The timer is off while the handlers run and is turned back on at the end only if the
            // run continues.
            tme_MC.Enabled = false;
            // The postfix compares the old value and then decrements. With totalImages 1, the test
            // fails, 0 is shown and Start fires. On the next tick, 0 < 1 ends the run at -1. So a
            // count of N gives N Start events and then one Stop.
            if (totalImages-- < 1 || isPuase == true)
            {
                tme_MC.Enabled = false;
                btnStart.Enabled = true;
                btnPause.Enabled = false;
                btnStop.Enabled = false;
                btnClose.Enabled = true;
                fireMutilCaptureDoneEvent(getMutilCaptureDone(MutilCaptureOperation.Stop));

                // After a run finishes, the count is reloaded from the first item. A paused run
                // keeps its count.
                if (totalImages < 1)
                    reSettingTotalImages();
                return;
            }
            fireMutilCaptureDoneEvent(getMutilCaptureDone(MutilCaptureOperation.Start));
            lbl_TotalImages.Text = totalImages.ToString();
            tme_MC.Enabled = true;
        }

        private void cbTotalImages_SelectedIndexChanged(object sender, EventArgs e)
        {
            string str = cbTotalImages.SelectedItem.ToString();
            // Item 1 is replaced by a localized text in ChangeButtonTip, so it is mapped to 99
            // instead of being parsed.
            if (cbTotalImages.SelectedIndex == 1)
            {
                totalImages = 99;
            }
            else totalImages = Convert.ToInt32(str);
            lbl_TotalImages.Text = totalImages.ToString();
        }

        private void cbImterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            inv = Convert.ToInt32(cbImterval.SelectedItem.ToString());
        }

        private void reSettingTotalImages()
        {
            cbImterval.SelectedIndex = 0;
            cbTotalImages.SelectedIndex = 0;
        }

        private void MultiCaptureSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            isPuase = false;
            tme_MC.Enabled = false;
            // Listeners get a Stop whenever the form closes, even if no run is active.
            fireMutilCaptureDoneEvent(getMutilCaptureDone(MutilCaptureOperation.Stop));
            cbImterval.SelectedIndex = 0;
        }

        /// <summary>
        /// Close Multi-Capture Setting form - resetting cbTotalImages  
        /// </summary>
        private void MultiCaptureSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            isPuase = false;
            cbTotalImages.SelectedIndex = 0;
        }

        /// <summary>
        /// Apply the chosen language to the form texts
        /// </summary>
        public void ChangeButtonTip(string cultureName)
        {
            System.ComponentModel.ComponentResourceManager res = Language.Language.GetResources(this, cultureName);
            this.Text = res.GetString("$this.Text");
            label1.Text = res.GetString("label1.Text");
            label2.Text = res.GetString("label2.Text");
            label3.Text = res.GetString("label3.Text");
            btnStart.Text = res.GetString("btnStart.Text");
            btnPause.Text = res.GetString("btnPause.Text");
            btnStop.Text = res.GetString("btnStop.Text");
            btnClose.Text = res.GetString("btnClose.Text");
            // Only item 1 is relabelled. The other items stay numeric so
            // cbTotalImages_SelectedIndexChanged can parse them.
            cbTotalImages.Items[1] = res.GetString("cbTotalImages.Items1");
        }

        private void MultiCaptureSetting_Load(object sender, EventArgs e)
        {
            // ChangeButtonTip is subscribed on each Load, so later language changes relabel this
            // form.
            rightToolSetForm.LanguageChange += ChangeButtonTip;
        }
    }
}
