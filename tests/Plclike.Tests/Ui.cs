using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Plclike;
using Plclike.Libs;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Plclike.Tests
{
    /// <summary>Drives forms as a user would: controls by name, clicks, and the dialogs they open.</summary>
    static class Ui
    {
        /// <summary>The settings dialog as Program creates it, loaded.</summary>
        public static frmTransferConfig Open(int iTransfer, int iMaker, Action<frmTransferConfig, clsMstData> edit = null)
        {
            clsMstData cMst = new clsMstData();
            cMst.TitleName = "LineA";
            cMst.TransferNo = iTransfer;
            cMst.MakerNo = iMaker;
            cMst.MstTransfer.MakerNo = iMaker;
            cMst.MstTransfer.DefaultValues();
            frmTransferConfig frm = new frmTransferConfig(0, new clsDataAccess(), cMst);
            if (edit != null) edit(frm, cMst);
            frm.Show();
            return frm;
        }

        public static T Get<T>(Form frm, string sName) where T : Control
        {
            return (T)frm.Controls.Find(sName, true).Single();
        }

        /// <summary>
        /// A mouse click on a check box: OnClick toggles it and raises Click. A question it asks
        /// is answered with the given button. Returns the captions of the message boxes.
        /// </summary>
        public static List<string> Tick(Form frm, string sName, DialogResult answer = DialogResult.None)
        {
            CheckBox chk = Get<CheckBox>(frm, sName);
            return Watch(() => typeof(CheckBox).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(chk, new object[] { EventArgs.Empty }), null, answer);
        }

        /// <summary>
        /// Clicks the button; a dialog it opens is handed to onDialog, and a message box it shows
        /// is closed. Returns the captions of the message boxes.
        /// </summary>
        public static List<string> Click(Form frm, string sName, Action<Form> onDialog = null)
        {
            Button button = Get<Button>(frm, sName);
            // A button on a page that is not in front can't be clicked, so its page is brought up.
            for (Control c = button; c != null; c = c.Parent)
            {
                if (c is TabPage) ((TabControl)c.Parent).SelectedTab = (TabPage)c;
            }
            return Watch(button.PerformClick, onDialog, DialogResult.None);
        }

        private static List<string> Watch(Action act, Action<Form> onDialog, DialogResult answer)
        {
            List<string> boxes = new List<string>();
            List<Form> known = Application.OpenForms.Cast<Form>().ToList();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Except(known).ToList())
                {
                    known.Add(f);
                    if (onDialog != null && f is frmInput)
                    {
                        onDialog(f);
                    }
                    else
                    {
                        boxes.Add(f.Text);
                        // Mono's message box buttons carry no DialogResult, so the answer is found by its text.
                        Button b = f.Controls.OfType<Button>().FirstOrDefault(x => x.Text == answer.ToString());
                        if (b != null) b.PerformClick(); else f.Close();
                    }
                }
            };
            timer.Start();
            act();
            timer.Stop();
            timer.Dispose();
            return boxes;
        }

        /// <summary>A dialog's answer: the text typed into its one text box, then OK.</summary>
        public static Action<Form> Enter(string sText)
        {
            return f =>
            {
                f.Controls.OfType<TextBox>().Single().Text = sText;
                f.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
            };
        }
    }
}
