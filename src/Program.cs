/*
 * Builds a new record from the command line, opens the transfer settings dialog on it and, on OK,
 * prints the edited record to the console. Before the dialog sees the record, the transfer part
 * takes the maker number and then its defaults. Link fields are set only when at least seven
 * arguments are given. The output lists every readable, non-indexed property of the record and of
 * its transfer part, then one line per unit link.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Plclike.Libs;

namespace Plclike
{
    static class Program
    {
        /// <summary>
        /// Plclike.exe &lt;transfer&gt; &lt;maker&gt; [title] [source unit] [unit] [comment] [enabled]: shows the transfer settings dialog for a new
        /// record and, on OK, prints the saved record.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            clsMstData cMst = new clsMstData();
            // The first two arguments are required, because int.Parse throws when they are absent
            // or not whole numbers.
            cMst.TransferNo = int.Parse(args[0]);
            cMst.MakerNo = int.Parse(args[1]);
            cMst.TitleName = (args.Length > 2) ? args[2] : "";
            // MakerNo must reach the transfer part before DefaultValues, because the defaults
            // differ per maker; for example, the receive port is "9800" for maker 0 and "5000" for
            // maker 1.
            cMst.MstTransfer.MakerNo = cMst.MakerNo;
            cMst.MstTransfer.DefaultValues();

            frmTransferConfig frm = new frmTransferConfig(0, new clsDataAccess(), cMst);
            // More than six arguments means args[3] to args[6] all exist. With four to six
            // arguments, only the title is taken and the rest are ignored.
            if (args.Length > 6)
            {
                frm.LinkHostUnitNo = args[3];
                cMst.MstTransfer.HED_MachineNo = args[4];
                frm.LinkComment = args[5];
                // bool.Parse takes only "true" or "false" in any letter case and throws on
                // anything else.
                frm.LinkConnect = bool.Parse(args[6]);
            }
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // The record is replaced by the dialog's copy, so the printed values include the
                // user's edits.
                cMst = frm.GetMstValue;
                PrintValues(cMst);
                PrintValues(cMst.MstTransfer);
                for (int i = 0; i < cMst.MstUnitLinks.UnitNo.Length; i++)
                {
                    Console.WriteLine("Link" + i + "=" + cMst.MstUnitLinks.LinkConnect[i] + "," + cMst.MstUnitLinks.UnitNo[i] + "," + cMst.MstUnitLinks.LinkComment[i]);
                }
            }
        }

        private static void PrintValues(object oValue)
        {
            foreach (PropertyInfo p in oValue.GetType().GetProperties())
            {
                // Indexers are skipped because GetValue with no index arguments cannot read them.
                if (p.CanRead && p.GetIndexParameters().Length == 0)
                {
                    Console.WriteLine(p.Name + "=" + p.GetValue(oValue, null));
                }
            }
        }
    }
}
