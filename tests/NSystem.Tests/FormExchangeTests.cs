/*
 * These tests exercise Manager's parcel exchange against a receiver addressed
 * "NSystemEcho.frmEcho" and against a running program that serves no pipe. Send runs SendParcel on
 * a worker task and fails the test if no reply arrives within a minute. The first test checks that
 * the receiver starts, echoes each parcel as a "pid|ui|key=value:type" string, and that a second
 * parcel reaches the same process.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;
using N_System.FormExchange;
using Xunit;

public class FormExchangeTests
{
    const string Address = "NSystemEcho.frmEcho";

    static string Send(string command, Dictionary<string, object> parcels)
    {
        // bCreateInstance without the prompt, as 003 sends to Tenken2015.
        var send = Task.Run(() => Manager.SendParcel(Address, new NsExchangeArgs(command, parcels), true, false, true));
        // Wait returns false on timeout, and the assert fails with "no reply"; otherwise Result is
        // the receiver's reply.
        Assert.True(send.Wait(60000), "no reply");
        return send.Result;
    }

    [Fact]
    public void ParcelStartsReceiverUnderMonoReachesItsActionAndComesBack()
    {
        var parcels = new Dictionary<string, object> { { "Address", "東京都千代田区<1&2>" }, { "InputMode", 1 } };
        int pid = 0;
        try
        {
            Assert.False(Manager.CheckProcessStart(Address));
            string reply = Send("Echo", parcels);
            // The reply starts with the receiver's process ID, which later identifies the process
            // to wait for and to kill.
            pid = int.Parse(reply.Split('|')[0]);
            Assert.Equal(pid + "|ui|Address=東京都千代田区<1&2>:String|InputMode=1:Int32", reply);

            // Running now: found by name under Mono, so the next parcel reaches the same instance.
            Assert.True(Manager.CheckProcessStart(Address));
            Assert.Equal(reply, Send("Echo", parcels));

            Send("Close", parcels);
            // After "Close", the receiver is expected to exit by itself within ten seconds.
            Assert.True(Process.GetProcessById(pid).WaitForExit(10000));
        }
        finally
        {
            // Kills the receiver only if one was started; any error is swallowed, because the
            // process may already have exited.
            try { if (pid != 0) Process.GetProcessById(pid).Kill(); } catch { }
        }
    }

    [Fact]
    public void ParcelToARunningProgramThatNeverOpensItsPipeComesBackEmpty()
    {
        // a program running under the address's name that serves no pipe
        using (var running = Process.Start("sleep", "60"))
        {
            try
            {
                var send = Task.Run(() => Manager.SendParcel("sleep.frmNone", new NsExchangeArgs("Echo", "x"), false, false, true));
                Assert.True(send.Wait(30000), "the send hangs");
                // The send must finish within 30 seconds and return null rather than a reply.
                Assert.Null(send.Result);
            }
            finally
            {
                running.Kill();
            }
        }
    }
}
