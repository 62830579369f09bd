using System;
using System.Windows.Forms;

namespace UdpServerDemo
{
    public partial class MainForm : Form
    {
        public MainForm()
        {
            InitializeComponent();
        }

        private void btnSettings_Click(object sender, EventArgs e)
        {
            SettingForm settingForm = new SettingForm();
            settingForm.ShowDialog();
        }

        private void btnTeach_Click(object sender, EventArgs e)
        {
            TeachForm teachForm = new TeachForm();
            teachForm.ShowDialog();
        }
    }
}
