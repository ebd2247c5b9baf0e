/*
 * A small receiver program for the exchange tests. It is a frmBase form that answers "Echo" with
 * the process id, whether the handler ran off the UI thread and each parcel's key, value and
 * runtime type name, and it closes on "Close".
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using N_System.Form;
using N_System.FormExchange;

namespace NSystemEcho
{
    /// <summary>
    /// Receives "Echo" and answers "pid|thread|key=value:type|…"; "Close" ends it.
    /// </summary>
    public class frmEcho : frmBase
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main() => Application.Run(new frmEcho());

        protected override void SetReceiveAction(RecievedManager rm)
        {
            // InvokeRequired is true only when the action runs on a thread other than the form's,
            // so the reply tells the test where the handler ran.
            rm.AddTransmitAndReceiveAction("Echo", a => Process.GetCurrentProcess().Id + "|" + (InvokeRequired ? "worker" : "ui") + "|"
                + string.Join("|", a.Parcels.Select(p => p.Key + "=" + p.Value + ":" + p.Value.GetType().Name)));
            rm.Add("Close", a => Close());
        }
    }
}
