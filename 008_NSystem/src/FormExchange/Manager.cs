/*
 * Sends a command with its data to a form over a local named pipe and returns the form's text
 * reply, and on the receiving side runs the handlers that form registered for that command. A form
 * address is a dotted type name whose first segment is also the exe name, so the sender can start
 * the target program before connecting to the pipe named by the full address. A receiving form
 * registers a RecievedManager keyed by its type's full name, which starts one background listener
 * thread per address. Each request is one line of XML-serialized PipeArgs, and the reply is the
 * UTF-8 text written back before the pipe closes. The registry _formActions is shared between
 * registering code and listener threads and is only touched under its lock.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.IO.Pipes;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace N_System.FormExchange
{
    /// <summary>
    /// ReceiveActionType
    /// </summary>
    /// <param name="arg"></param>
    public delegate void NsReceiveAction(NsExchangeArgs arg);

    /// <summary>
    /// TransmitAndReceiveActionType
    /// </summary>
    /// <param name="arg"></param>
    /// <returns></returns>
    public delegate string NsTransmitAndReceiveAction(NsExchangeArgs arg);

    public static class Manager
    {
        /// <summary>
        /// command action dictionary (key: form address)
        /// </summary>
        static Dictionary<string, RecievedManager> _formActions = new Dictionary<string,RecievedManager>();


        /// <summary>
        /// データ送信
        /// </summary>
        /// <param name="formAddress"></param>
        /// <param name="command"></param>
        /// <param name="parcels"></param>
        /// <returns></returns>
        public static string SendParcel(string formAddress, string command, Dictionary<string, object> parcels)
        {
            // Wraps the dictionary as Parcels and uses the full-option overload with
            // start-if-needed, confirm and show all on.
            NsExchangeArgs args = new NsExchangeArgs(command, parcels);
            return SendParcel(formAddress, args
                                        , bCreateInstance: true
                                        , showDialog: true
                                        , showForm: true);
        }

        /// <summary>
        /// データ送信
        /// </summary>
        /// <param name="formAddress"></param>
        /// <param name="command"></param>
        /// <param name="parcel"></param>
        /// <returns></returns>
        public static string SendParcel(string formAddress, string command, object parcel)
        {
            // Same as the dictionary overload but carries a single Parcel instead.
            NsExchangeArgs args = new NsExchangeArgs(command, parcel);
            return SendParcel(formAddress
                                            , args
                                            , bCreateInstance: true
                                            , showDialog: true
                                            , showForm: true);
        }

        /// <summary>
        /// データ送信
        /// </summary>
        /// <param name="formAddress"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public static string SendParcel(string formAddress, NsExchangeArgs args)
        {
            return SendParcel(formAddress
                                            , args
                                            , bCreateInstance: true
                                            , showDialog: true
                                            , showForm: true);
        }

        /// <summary>
        /// データ送信
        /// </summary>
        /// <param name="formAddresss"></param>
        /// <param name="args"></param>
        /// <param name="bCreateInstance">未起動ならばプロセスの開始を行うか?</param>
        /// <param name="showDialog">メッセージ表示を行うか?</param>
        /// <returns></returns>
        public static string SendParcel(string formAddresss, NsExchangeArgs args, bool bCreateInstance, bool showDialog, bool showForm)
        {
            // For example, "Sales.Forms.frmOrder" gives process "Sales", looked up as Sales.exe.
            string processName = formAddresss.Split('.')[0];

            // When starting is not allowed, an absent target yields null without touching any
            // pipe.
            if (!bCreateInstance && !IsProcessStart(processName)) { return null; }

            if (bCreateInstance && !IsProcessStart(processName))
            {
                if (showDialog)
                {
                    // Declining the prompt returns null and nothing is started or sent.
                    if (MessageBox.Show("起動していません。起動しますか?", "起動確認", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return null;
                    }
                }

                // This runs before the try block, so a failure to start the exe reaches the caller
                // instead of becoming a null result.
                ProcessStart(processName);
            }

            try
            {

                // The pipe name must equal the receiver's type full name, as registered by
                // SetRecievedManager; "." means the local machine.
                using (NamedPipeClientStream pipeStream = new NamedPipeClientStream(".", formAddresss, PipeDirection.InOut))
                {
                    // A target that does not open its pipe server within 10 seconds fails the send
                    // (TimeoutException, caught below) instead of hanging the caller.
                    pipeStream.Connect(10000);

                    // The dictionary is flattened into two index-aligned lists because
                    // XmlSerializer cannot write a Dictionary; the receiver zips them back.
                    PipeArgs pargs = new PipeArgs();
                    pargs.Command = args.Command;
                    pargs.Parcel = args.Parcel;

                    // A null or empty Parcels leaves both lists null, so the receiver hands its
                    // action a null Parcels, not an empty one.
                    if (args.Parcels != null && args.Parcels.Count > 0)
                    {
                        List<string> pKeys = new List<string>();
                        List<object> pValues = new List<object>();

                        foreach(string key in args.Parcels.Keys)
                        {
                            pKeys.Add(key);
                            pValues.Add(args.Parcels[key]);
                        }

                        pargs.ParcelsKeys = pKeys;
                        pargs.ParcelsValues = pValues;
                    }

                    string xml = "";
                    using (StringWriter writer = new StringWriter())
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(PipeArgs));
                        serializer.Serialize(writer, pargs);
                        // Newlines are stripped so the whole document is a single line, matching
                        // the receiver's single ReadLine.
                        xml = writer.ToString().Replace(Environment.NewLine, "");
                    }

                    StreamWriter sw = new StreamWriter(pipeStream);
                    // AutoFlush pushes the line out now, so the server has the request before this
                    // side blocks in Read.
                    sw.AutoFlush = true;
                    sw.WriteLine(xml);
                    
                    byte[] buffer = new byte[1024 * 1024];
                    // One Read returns what the receiver wrote, up to 1 MiB; when the receiver
                    // writes nothing and closes, Read returns 0 and the result is "".
                    int size = pipeStream.Read(buffer, 0, buffer.Length);

                    return Encoding.UTF8.GetString(buffer, 0, size);
                }
            }
            catch { }

            
            // Reached only when the catch above swallowed an exception, such as a connect timeout
            // or a pipe or serialization error.
            return null;
        }

        /// <summary>
        /// プロセスの起動を行う。
        /// </summary>
        /// <param name="processName"></param>
        private static void ProcessStart(string processName)
        {
            // Keeps a second instance from starting if the process appeared between the caller's
            // check and here.
            if (IsProcessStart(processName)) { return; }

            // The exe is expected beside the running program, for example StartupPath plus
            // "Sales.exe".
            string exePath = Path.Combine(Application.StartupPath, processName + ".exe");
            // Blocks until the new process's message loop first goes idle, before the caller tries
            // to connect.
            Process.Start(exePath).WaitForInputIdle();
        }

        /// <summary>
        /// プロセスが起動しているか判定する。
        /// </summary>
        /// <param name="processName"></param>
        /// <returns></returns>
        private static bool IsProcessStart(string processName)
        {
            // Matches by process name without the .exe extension, in any session of the machine.
            // Under Mono another program runs as mono-sgen; its exe is then an argument in /proc/<id>/cmdline.
            return (Process.GetProcessesByName(processName)).Length > 0
                || Process.GetProcesses().Any(p => { try { return File.ReadAllText("/proc/" + p.Id + "/cmdline").Split('\0').Any(a => Path.GetFileName(a) == processName + ".exe"); } catch { return false; } });
        }


        /// <summary>
        /// プロセスが起動しているか判定する。
        /// </summary>
        /// <param name="formAddresss"></param>
        /// <returns></returns>
        public static bool CheckProcessStart(string formAddresss)
        {
            // Uses the same first-segment rule as SendParcel to turn an address into a process
            // name.
            return IsProcessStart(formAddresss.Split('.')[0]);
        }

        /// <summary>
        /// 受信アクションを登録し、フォームのアドレス(型の完全名)のパイプで受信を始める。
        /// 同じアドレスでは最後に登録したフォームが受け取る。
        /// </summary>
        /// <param name="form"></param>
        /// <param name="rm"></param>
        internal static void SetRecievedManager(Control form, RecievedManager rm)
        {
            // One pipe per form class: two forms of the same type share an address.
            string address = form.GetType().FullName;
            rm.Owner = form;
            lock (_formActions)
            {
                // A listener thread starts only the first time an address is seen; as a background
                // thread it does not keep the process alive.
                if (!_formActions.ContainsKey(address)) { new Thread(() => Listen(address)) { IsBackground = true }.Start(); }
                // Replacing the entry redirects the existing listener to the newest form without
                // restarting it.
                _formActions[address] = rm;
            }
        }

        /// <summary>
        /// 受信待ち。SendParcel が書く1行を受け、返信を UTF-8 で書いて閉じる。
        /// </summary>
        /// <param name="address"></param>
        private static void Listen(string address)
        {
            try
            {
                // MaxAllowedServerInstances lets the current and the next instance of the same
                // pipe name exist at once during the hand-over.
                NamedPipeServerStream next = new NamedPipeServerStream(address, PipeDirection.InOut, NamedPipeServerStream.MaxAllowedServerInstances);
                // Loops until an exception escapes to the outer catch, which ends this thread and
                // stops listening on the address.
                while (true)
                {
                    using (NamedPipeServerStream pipeStream = next)
                    {
                        // Blocks this thread until a sender connects.
                        pipeStream.WaitForConnection();
                        // the next instance listens before this one closes: a sender arriving meanwhile waits for it instead of being reset
                        next = new NamedPipeServerStream(address, PipeDirection.InOut, NamedPipeServerStream.MaxAllowedServerInstances);
                        // A failing request, such as bad XML or an unregistered address, writes
                        // nothing, so the sender reads 0 bytes and gets "".
                        try
                        {
                            // Reads exactly the one line SendParcel wrote; leaving the using block
                            // closes the pipe, which ends the sender's Read.
                            byte[] reply = Encoding.UTF8.GetBytes(Recieve(address, new StreamReader(pipeStream).ReadLine()));
                            pipeStream.Write(reply, 0, reply.Length);
                        }
                        catch { }
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// 受信データを戻し、登録アクションを UI スレッドで実行する。
        /// </summary>
        /// <param name="address"></param>
        /// <param name="xml">PipeArgs の XML(宣言は utf-16 なので文字列から読む)</param>
        /// <returns>返信</returns>
        private static string Recieve(string address, string xml)
        {
            PipeArgs pargs = (PipeArgs)new XmlSerializer(typeof(PipeArgs)).Deserialize(new StringReader(xml));
            NsExchangeArgs args = new NsExchangeArgs(pargs.Command, pargs.Parcel);
            // Keys come from a dictionary, so Add sees no duplicates; ParcelsValues is read at the
            // same index as its key.
            if (pargs.ParcelsKeys != null)
            {
                args.Parcels = new Dictionary<string, object>();
                for (int i = 0; i < pargs.ParcelsKeys.Count; i++) { args.Parcels.Add(pargs.ParcelsKeys[i], pargs.ParcelsValues[i]); }
            }

            RecievedManager rm;
            // The lock keeps this read consistent with a registration running on another thread.
            lock (_formActions) { rm = _formActions[address]; }
            // Either lookup may be null for a command with no handler of that kind.
            NsReceiveAction action = rm.GetNsReceiveAction(args.Command);
            NsTransmitAndReceiveAction action2 = rm.GetNsTransmitAndReceiveAction(args.Command);
            // Invoke runs the handlers on the owning form's UI thread and blocks this listener
            // until they finish, so an address serves one request at a time. The plain action runs
            // first; the reply is the transmit action's result, or "" when none is registered.
            return (string)rm.Owner.Invoke((Func<string>)(() =>
            {
                if (action != null) { action(args); }
                return (action2 != null) ? action2(args) : "";
            }));
        }
    }

    /// <summary>
    /// ExchangeArgs
    /// </summary>
    public class NsExchangeArgs
    {
        /// <summary>
        /// Each constructor sets only one of Parcels and Parcel; the other stays null unless
        /// assigned.
        /// </summary>
        public string Command { get; set; }
        public Dictionary<string, object> Parcels { get; set; }
        public object Parcel { get; set; }

        /// <summary>
        /// constracta
        /// </summary>
        /// <param name="command"></param>
        /// <param name="parcel"></param>
        public NsExchangeArgs(string command, object parcel)
        {
            this.Command = command;
            this.Parcel = parcel;
        }

        /// <summary>
        /// constracta
        /// </summary>
        /// <param name="command"></param>
        /// <param name="parcels"></param>
        public NsExchangeArgs(string command, Dictionary<string, object> parcels)
        {
            this.Command = command;
            this.Parcels = parcels;
        }
    }

    /// <summary>
    /// Send,Recieve Action Manager
    /// </summary>
    public class RecievedManager
    {
        /// <summary>
        /// Two handler maps keyed by command; one command may have both a plain and a
        /// reply-producing handler.
        /// </summary>
        Dictionary<string, NsReceiveAction> _Actions = new Dictionary<string,NsReceiveAction>();
        Dictionary<string, NsTransmitAndReceiveAction> _Actions2 = new Dictionary<string,NsTransmitAndReceiveAction>();

        /// <summary>
        /// 内部用 constracta
        /// </summary>
        internal RecievedManager() { }

        /// <summary>
        /// 内部用 受け取るフォーム(アクションはこのスレッドで実行する)
        /// </summary>
        internal Control Owner { get; set; }

        /// <summary>
        /// set command action delegate
        /// </summary>
        /// <param name="command"></param>
        /// <param name="action"></param>
        public void Add(string command, NsReceiveAction action)
        {
            // Registering an existing command replaces its handler rather than adding a second
            // one.
            if (!_Actions.ContainsKey(command)) { _Actions.Add(command, action); }
            else { _Actions[command] = action; }
        }

        /// <summary>
        /// 内部用 get command action
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        internal NsReceiveAction GetNsReceiveAction(string command)
        {
            // An unknown command returns null instead of throwing, so Recieve can simply skip it.
            if (!_Actions.ContainsKey(command)) { return null; }
            return _Actions[command];
        }

        /// <summary>
        /// set command NsTransmitAndReceiveAction
        /// </summary>
        /// <param name="command"></param>
        /// <param name="action"></param>
        public void AddTransmitAndReceiveAction(string command, NsTransmitAndReceiveAction action)
        {
            // As with Add, a later registration for the same command replaces the earlier one.
            if (!_Actions2.ContainsKey(command)) { _Actions2.Add(command, action); }
            else { _Actions2[command] = action; }
        }

        /// <summary>
        /// get command action
        /// </summary>
        /// <param name="command"></param>
        /// <returns></returns>
        internal NsTransmitAndReceiveAction GetNsTransmitAndReceiveAction(string command)
        {
            if (!_Actions2.ContainsKey(command)) { return null; }
            return _Actions2[command];
        }
    }

    /// <summary>
    /// Wire shape of a request; XmlSerializer needs its public settable members, and the two
    /// Parcels lists stay index-aligned.
    /// </summary>
    public class PipeArgs
    {
        public string Command { get; set; }
        public List<string> ParcelsKeys { get; set; }
        public List<object> ParcelsValues { get; set; }
        public object Parcel { get; set; }
    }
}
