/*
 * Holds the control lookup that the connection tests also use, plus tests that open each form and
 * act through its controls. The assembly attribute runs all tests one at a time, since they share
 * the saved application settings and create real windows.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace UdpServerDemo.Tests
{
    public class FormTests
    {
        internal static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too and takes the first match; a missing name throws
            // IndexOutOfRangeException, and a control of another type throws InvalidCastException.
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void MainWindowOpensWithLogo()
        {
            using (MainForm mainForm = new MainForm())
            {
                mainForm.Show();
                Assert.True(mainForm.Visible);
                Assert.NotNull(Find<PictureBox>(mainForm, "pbLogo").Image);
            }
        }

        [Fact]
        public void SettingsConfirmedWithOkAreSavedAndShownAgain()
        {
            using (SettingForm settingForm = new SettingForm())
            {
                settingForm.Show();
                Find<TextBox>(settingForm, "txtLocalIpAddress").Text = "127.0.0.1";
                Find<TextBox>(settingForm, "txtRsIpAddress").Text = "127.0.0.2";
                Find<TextBox>(settingForm, "txtModbusTcpPort").Text = "1502";
                Find<TextBox>(settingForm, "txtAutosendPort").Text = "6791";
                Find<Button>(settingForm, "btnOk").PerformClick();
            }

            Assert.Equal("127.0.0.1", Properties.Settings.Default.localIpAddress);
            Assert.Equal("127.0.0.2", Properties.Settings.Default.rsIpAddress);
            Assert.Equal(1502, Properties.Settings.Default.rsModbusTcpPort);
            Assert.Equal(6791, Properties.Settings.Default.localUdpPort);
            // A fresh form must read the saved port back from the settings.
            using (SettingForm settingForm = new SettingForm())
            {
                Assert.Equal("6791", Find<TextBox>(settingForm, "txtAutosendPort").Text);
            }
        }

        [Fact]
        public void TeachButtonShowsBusyPictureAndStartsWorker()
        {
            using (TeachForm teachForm = new TeachForm())
            {
                teachForm.Show();
                Find<Button>(teachForm, "btnAutoTeach").PerformClick();

                // The worker is private, so it is read by reflection; renaming the field makes
                // GetField return null and the test fail with a NullReferenceException.
                BackgroundWorker worker = (BackgroundWorker)typeof(TeachForm)
                    .GetField("bgWorkerTeachState", BindingFlags.NonPublic | BindingFlags.Instance)
                    .GetValue(teachForm);
                Assert.True(Find<PictureBox>(teachForm, "pbAnimateGif").Visible);
                Assert.True(worker.IsBusy);
                // cancelled, the worker ends without its timeout message box
                worker.CancelAsync();
            }
        }
    }
}
