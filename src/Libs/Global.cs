/*
 * Shows an exception to the user in a message box, prefixed by the name of the reporting method.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.NetworkInformation;

namespace Plclike.Libs
{
    public class Global
    {
        public static void ErrorMessage(Exception a_ex, string a_strMethodName)
        {
            // For example, method "ThreadFunc" and message "x" give "ThreadFunc : x"; the calling
            // thread waits until the box is closed.
            MessageBox.Show(a_strMethodName + " : " + a_ex.Message);
        }
    }
}
