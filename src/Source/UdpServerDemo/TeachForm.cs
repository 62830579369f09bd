/*
 * Runs a timed wait for an automatic teach on a background worker while an animation is shown. A
 * button click clears the state and error fields and starts the worker. The worker polls in short
 * waits until its permitted time passes or cancellation is requested, then returns its state. The
 * completion handler hides the animation and reports a timeout or an abnormal end.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using NLog;
using System.Threading;

namespace UdpServerDemo
{
    public partial class TeachForm : Form
    {
        /// <summary>
        /// Busy keeps the worker loop running, and any other value ends it.
        /// </summary>
        public enum TBgWorkerState
        {
            eBgWorkerStateBusy,
            eBgWorkerStateDone,
            eBgWorkerStateTimeout,
            eBgWorkerStateError
        }

        static private Logger logger = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// Seconds the worker waits before giving up with Timeout.
        /// </summary>
        private double permittedTime = 30.0;
        /// <summary>
        /// Each wait lasts up to this many milliseconds, so elapsed time and cancellation are
        /// rechecked about ten times per second.
        /// </summary>
        private ushort timerInterval = 100; // 100ms
        private AutoResetEvent autoEventTeachState = 
            new AutoResetEvent(false);

        public TeachForm()
        {
            InitializeComponent();

            bgWorkerTeachState = new BackgroundWorker();
            bgWorkerTeachState.WorkerReportsProgress = true;
            bgWorkerTeachState.WorkerSupportsCancellation = true;

            bgWorkerTeachState.DoWork += new DoWorkEventHandler(bgWorkerTeachState_DoWork);
            bgWorkerTeachState.RunWorkerCompleted +=
                new RunWorkerCompletedEventHandler(bgWorkerTeachState_RunWorkerCompleted);

        }

        private void btnAutoTeach_Click(object sender, EventArgs e)
        {
            pbAnimateGif.Visible = true;

            try
            {
                txtState.Text = string.Empty;
                txtErrorCode.Text = string.Empty;

                // This throws if the worker is still busy from an earlier click, and the catch
                // only logs it.
                bgWorkerTeachState.RunWorkerAsync();
            }
            catch(Exception ex)
            {
                logger.ErrorException("Error executing automatic teach!", ex);
            }
        }

        private void bgWorkerTeachState_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;

            DateTime dtStart = DateTime.Now;
            TBgWorkerState state = TBgWorkerState.eBgWorkerStateBusy;

            while (!worker.CancellationPending && state == TBgWorkerState.eBgWorkerStateBusy)
            {
                // With permittedTime 30.0, this check passes once at least 30 s have elapsed,
                // after about 300 waits of 100 ms.
                if ((DateTime.Now - dtStart).TotalSeconds >= permittedTime)
                {
                    state = TBgWorkerState.eBgWorkerStateTimeout;
                }
                else
                {
                    // The return value is ignored, so signalling the event only shortens the pause
                    // before the next check.
                    autoEventTeachState.WaitOne(timerInterval);
                }
            }

            if (worker.CancellationPending)
            {
                // A cancelled run makes reading e.Result in RunWorkerCompleted throw, so the
                // completion handler tests Cancelled first.
                e.Cancel = true;
            }

            e.Result = state;
        }

        private void bgWorkerTeachState_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            pbAnimateGif.Visible = false;

            if (!e.Cancelled)
            {
                TBgWorkerState state = (TBgWorkerState)e.Result;

                if (state == TBgWorkerState.eBgWorkerStateTimeout)
                {
                    MessageBox.Show("Timeout executing teach command!", "Error");
                }
                else if (state == TBgWorkerState.eBgWorkerStateDone)
                {
                    try
                    {

                    }
                    catch(Exception ex)
                    {
                        logger.ErrorException(
                            "Executing calibration abnormally terminated!", ex);
                    }
                }
                else
                {
                    // This branch is reached for Busy or Error.
                    MessageBox.Show(
                        "Executing calibration abnormally terminated!", "Error");
                }
            }
        }
    }
}
