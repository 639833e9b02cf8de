// Stand-in for a site of door-access panels: plays one or more panels (PanelSim.Panel) on
// loopback addresses for the operator program, takes swipe/alarm/state commands on standard
// input, and is also usable in-process by tests.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PanelSim
{
    public sealed class Simulator : IDisposable
    {
        public const string Usage =
@"usage: mono PanelSim.exe [options] ID@ADDR[:PORT][,name=N][,doors=4|8][,type=T][,group=G] ...
  e.g. mono PanelSim.exe 1@127.0.0.1 2@127.0.0.2,doors=4
options:
  --port N            TCP port of panels without :PORT (default 9747)
  --msg-host H        where messages and discovery replies go (default 127.0.0.1; loopback only)
  --msg-port N        message/alarm port (default 30409)
  --disc-port N       the program's discovery port (default 30507)
  --announce N        discovery replies sent unsolicited per panel, 15 s apart (default 3; 0 = none)
  --discovery-listen  also bind 0.0.0.0:disc-port and answer 'Discovery: Who is out there?'
                      (only when the program is not on this host: it binds that port itself)
  --relay-seconds S   how long a momentary open keeps a door open (default 5)
  --quiet             no per-frame lines
commands on standard input:
  swipe <panel> <reader> <card> [in|out]   present a card
  antipass <panel> <card> [hat] [reader]   block the card by anti-passback, send ANTIPAS
  alarm <panel> <kind> [door|reader]       kind: fire forced capacity idcapacity password button
  state <panel>                            print cards, doors, IO rules, events, operation log
  announce [panel]                         send the discovery reply again
  panels | help | quit";

        readonly List<Panel> panels = new List<Panel>();
        UdpClient discovery;
        Thread discoveryThread, announceThread;
        volatile bool running;

        public IReadOnlyList<Panel> Panels => panels;
        public TextWriter Output { get; set; } = Console.Out;
        public int DefaultPort { get; set; } = Panel.DefaultPort;
        public string MessageHost { get; set; } = "127.0.0.1";
        public int MessagePort { get; set; } = Panel.DefaultMessagePort;
        public int DiscoveryPort { get; set; } = Panel.DefaultDiscoveryPort;
        public bool ListenForDiscovery { get; set; }
        /// <summary>Unsolicited discovery replies per panel (the first one at start).</summary>
        public int AnnounceCount { get; set; } = 3;
        public TimeSpan AnnounceInterval { get; set; } = TimeSpan.FromSeconds(15);
        public TimeSpan RelayTime { get; set; } = TimeSpan.FromSeconds(5);

        public Panel this[int id] => panels.FirstOrDefault(p => p.Id == id) ?? throw new KeyNotFoundException("no panel " + id);

        /// <summary>Adds a panel with this simulator's message/discovery settings.</summary>
        public Panel Add(int id, string address = "127.0.0.1", int? port = null)
        {
            if (panels.Any(p => p.Id == id)) throw new ArgumentException("panel " + id + " given twice");
            var p = new Panel(id, address, port ?? DefaultPort);
            panels.Add(p);
            return p;
        }

        /// <summary>Parses the command line (see Usage) into a simulator, not started.</summary>
        public static Simulator FromArgs(string[] args)
        {
            var sim = new Simulator();
            var specs = new List<string>();
            bool quiet = false;
            for (int i = 0; i < args.Length; i++)
            {
                string a = args[i];
                string Next() => i + 1 < args.Length ? args[++i] : throw new ArgumentException(a + " needs a value");
                switch (a)
                {
                    case "--port": sim.DefaultPort = int.Parse(Next()); break;
                    case "--msg-host": sim.MessageHost = Next(); Panel.Loopback(sim.MessageHost); break;
                    case "--msg-port": sim.MessagePort = int.Parse(Next()); break;
                    case "--disc-port": sim.DiscoveryPort = int.Parse(Next()); break;
                    case "--announce": sim.AnnounceCount = int.Parse(Next()); break;
                    case "--discovery-listen": sim.ListenForDiscovery = true; break;
                    case "--relay-seconds": sim.RelayTime = TimeSpan.FromSeconds(double.Parse(Next(), CultureInfo.InvariantCulture)); break;
                    case "--quiet": quiet = true; break;
                    case "-h": case "--help": throw new ArgumentException("help");
                    default:
                        if (a.StartsWith("--")) throw new ArgumentException("unknown option " + a);
                        specs.Add(a); break;
                }
            }
            if (specs.Count == 0) throw new ArgumentException("no panel given");
            if (quiet) sim.Output = null;
            foreach (var s in specs) sim.AddSpec(s);
            return sim;
        }

        /// <summary>ID@ADDR[:PORT][,key=value...] with keys name, doors, type, group.</summary>
        public Panel AddSpec(string spec)
        {
            var parts = spec.Split(',');
            int at = parts[0].IndexOf('@');
            if (at <= 0) throw new ArgumentException("panel must be ID@ADDR: " + spec);
            int id = int.Parse(parts[0].Substring(0, at));
            string addr = parts[0].Substring(at + 1);
            int? port = null;
            int colon = addr.IndexOf(':');
            if (colon >= 0) { port = int.Parse(addr.Substring(colon + 1)); addr = addr.Substring(0, colon); }
            var p = Add(id, addr, port);
            foreach (var kv in parts.Skip(1))
            {
                int eq = kv.IndexOf('=');
                string k = eq < 0 ? kv : kv.Substring(0, eq), v = eq < 0 ? "" : kv.Substring(eq + 1);
                switch (k)
                {
                    case "name": p.Name = v; break;
                    case "doors": p.DoorCount = int.Parse(v) == 4 ? 4 : 8; break;
                    case "type": p.PanelType = int.Parse(v); break;
                    case "group": p.Group = int.Parse(v); break;
                    default: throw new ArgumentException("unknown panel setting " + k);
                }
            }
            return p;
        }

        public void Start()
        {
            if (running) return;
            running = true;
            foreach (var p in panels)
            {
                p.Output = Output;
                p.MessageHost = MessageHost;
                p.MessagePort = MessagePort;
                p.DiscoveryPort = DiscoveryPort;
                p.RelayTime = RelayTime;
                p.AnnounceOnStart = AnnounceCount > 0;
                p.Start();
            }
            if (ListenForDiscovery)
            {
                try
                {
                    discovery = new UdpClient();
                    discovery.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                    discovery.Client.Bind(new IPEndPoint(IPAddress.Any, DiscoveryPort));
                    discoveryThread = new Thread(DiscoveryLoop) { IsBackground = true, Name = "discovery" };
                    discoveryThread.Start();
                    Say("answering discovery requests on port {0}", DiscoveryPort);
                }
                catch (SocketException ex)
                {
                    discovery = null;
                    Say("cannot listen for discovery requests on port {0} ({1}); announcing only", DiscoveryPort, ex.Message);
                }
            }
            if (AnnounceCount > 1)
            {
                announceThread = new Thread(() =>
                {
                    for (int i = 1; i < AnnounceCount && running; i++)
                    {
                        if (!Sleep(AnnounceInterval)) return;
                        foreach (var p in panels) p.Announce();
                    }
                }) { IsBackground = true, Name = "announce" };
                announceThread.Start();
            }
        }

        bool Sleep(TimeSpan t)
        {
            var end = DateTime.UtcNow + t;
            while (running && DateTime.UtcNow < end) Thread.Sleep(100);
            return running;
        }

        public void Stop()
        {
            if (!running) return;
            running = false;
            try { discovery?.Close(); } catch (Exception) { }
            foreach (var p in panels) p.Stop();
        }

        public void Dispose() => Stop();

        void DiscoveryLoop()
        {
            while (running)
            {
                IPEndPoint from = null;
                byte[] data;
                try { data = discovery.Receive(ref from); }
                catch (Exception) { if (!running) return; continue; }
                string text = Encoding.ASCII.GetString(data);
                if (!IPAddress.IsLoopback(from.Address)) continue;   // never answer off this host
                Say("discovery request from {0}: '{1}'", from, text);
                if (!text.StartsWith("Discovery", StringComparison.Ordinal)) continue;
                // Replies go to the requester's discovery port, not its source port (§1.2).
                foreach (var p in panels) p.Announce(from.Address);
            }
        }

        /// <summary>Runs one standard-input command and returns what it prints.</summary>
        public string Execute(string line)
        {
            var w = (line ?? "").Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (w.Length == 0) return "";
            int Int(int i) => i < w.Length ? int.Parse(w[i]) : throw new ArgumentException("missing argument " + i + "; try help");
            switch (w[0].ToLowerInvariant())
            {
                case "swipe":
                    return "swipe: " + this[Int(1)].Swipe(Int(2), uint.Parse(w.Length > 3 ? w[3] : throw new ArgumentException("missing card")),
                        w.Length > 4 ? w[4].ToLowerInvariant() : null);
                case "antipass":
                    this[Int(1)].AntiPass(uint.Parse(w[2]), w.Length > 3 ? Int(3) : 1, w.Length > 4 ? Int(4) : 1);
                    return "antipass: sent";
                case "alarm":
                    return "alarm: sent '" + this[Int(1)].Alarm(w.Length > 2 ? w[2] : "", w.Length > 3 ? Int(3) : 1) + "'";
                case "state":
                    return this[Int(1)].Describe().TrimEnd('\n');
                case "announce":
                    foreach (var p in w.Length > 1 ? new[] { this[Int(1)] } : panels.ToArray()) p.Announce();
                    return "announce: sent";
                case "panels":
                    return string.Join("\n", panels.Select(p => string.Format("panel {0} \"{1}\" {2}:{3} type {4} doors {5} cards {6} events {7}",
                        p.Id, p.Name, p.Address, p.Port, p.PanelType, p.DoorCount, p.Cards.Count, p.Events.Count)));
                case "help": case "?":
                    return Usage;
                default:
                    return "unknown command '" + w[0] + "'; try help";
            }
        }

        void Say(string format, params object[] args)
        {
            var o = Output;
            if (o == null) return;
            lock (o) { o.WriteLine("sim " + string.Format(format, args)); o.Flush(); }
        }

        public static int Main(string[] args)
        {
            Simulator sim;
            try { sim = FromArgs(args); }
            catch (Exception ex)
            {
                if (ex.Message != "help") Console.Error.WriteLine("PanelSim: " + ex.Message);
                Console.Error.WriteLine(Usage);
                return ex.Message == "help" ? 0 : 2;
            }
            try { sim.Start(); }
            catch (Exception ex) { Console.Error.WriteLine("PanelSim: cannot start: " + ex.Message); sim.Stop(); return 1; }

            var done = new ManualResetEvent(false);
            Console.CancelKeyPress += (s, e) => { e.Cancel = true; done.Set(); };
            var input = new Thread(() =>
            {
                string line;
                while ((line = Console.In.ReadLine()) != null)
                {
                    string l = line.Trim();
                    if (l == "quit" || l == "exit") { done.Set(); return; }
                    string result;
                    try { result = sim.Execute(l); }
                    catch (Exception ex) { result = "error: " + ex.Message; }
                    if (result.Length > 0) lock (Console.Out) { Console.Out.WriteLine(result); Console.Out.Flush(); }
                }
                // Standard input closed (e.g. run in the background): keep serving until killed.
            }) { IsBackground = true, Name = "stdin" };
            input.Start();
            done.WaitOne();
            sim.Stop();
            return 0;
        }
    }
}
