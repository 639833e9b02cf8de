// Stand-in for one door-access panel on the network: listens for the operator program's TCP
// commands on its own loopback address, keeps what it is sent (cards, doors, IO rules,
// anti-passback changes), answers reads from that state, records swipes in its event memory and
// sends its UDP messages (30409) and discovery announcements (30507).
// Written from the program's sends and parses.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace PanelSim
{
    public sealed class Panel : IDisposable
    {
        public const int DefaultPort = 9747;
        public const int DefaultMessagePort = 30409;
        public const int DefaultDiscoveryPort = 30507;
        /// <summary>Records per 0x97 block: 1 + 32*16 (+3 trailer) = at most 516 bytes.</summary>
        public const int RecordsPerBlock = 32;
        static readonly byte[] ClearAllKey = { 0x3B, 0x8D, 0x3F, 0xAB };

        readonly object sync = new object();
        readonly List<Card> slots = new List<Card>();            // index = slot - 1, null = free
        readonly Dictionary<uint, Card> cards = new Dictionary<uint, Card>();
        readonly DoorState[] doors = new DoorState[8];
        readonly List<PanelEvent> events = new List<PanelEvent>();
        readonly Queue<PanelEvent> live = new Queue<PanelEvent>();
        readonly List<OpLogEntry> opLog = new List<OpLogEntry>();
        readonly List<AntiPassChange> apbChanges = new List<AntiPassChange>();
        readonly Dictionary<uint, byte> apbBlocked = new Dictionary<uint, byte>();
        readonly byte[] ioRules = new byte[36];
        readonly byte[] readerSetting = new byte[2];
        long nextSeq = 1, clearedUpTo;
        bool ioRulesSet;

        // 0x97 transfer in progress (one per panel; byte 1 of the request cannot number blocks).
        List<PanelEvent> xfer; int xferPos, xferMode; long xferEndSeq;
        long? clearCandidate; int clearCandidateConn;

        TcpListener listener;
        Socket udp;
        Thread acceptThread;
        readonly List<Socket> conns = new List<Socket>();
        volatile bool running;
        int connCounter, frames;

        public Panel(int id, string address = "127.0.0.1", int port = DefaultPort)
        {
            if (id < 1 || id > 99) throw new ArgumentOutOfRangeException(nameof(id), "panel ID must be 1..99 (event byte 10, fixed-width parse)");
            Id = id;
            Address = Loopback(address);
            Port = port;
            Name = "SIM" + id;
            var a = Address.GetAddressBytes();
            Mac = string.Format("02-50-53-{0:X2}-{1:X2}-{2:X2}", a[2], a[3], id);
            for (int i = 0; i < 8; i++) doors[i] = new DoorState { Number = i + 1 };
        }

        // ---- configuration (set before Start) ----
        public int Id { get; }
        public IPAddress Address { get; }
        public int Port { get; }
        public string Name { get; set; }
        public string Mac { get; set; }
        /// <summary>4 or 8 (discovery's last line).</summary>
        public int DoorCount { get; set; } = 8;
        /// <summary>1 main, 2 auxiliary, 3 elevator, other = plain panel.</summary>
        public int PanelType { get; set; } = 1;
        public int Group { get; set; }
        public bool StaticIp { get; set; } = true;
        public string MessageHost { get; set; } = "127.0.0.1";
        public int MessagePort { get; set; } = DefaultMessagePort;
        public int DiscoveryPort { get; set; } = DefaultDiscoveryPort;
        public bool AnnounceOnStart { get; set; } = true;
        public int CardCapacity { get; set; } = 10000;
        public int EventCapacity { get; set; } = 200000;
        /// <summary>How long a door stays open after a momentary open or a granted swipe.</summary>
        public TimeSpan RelayTime { get; set; } = TimeSpan.FromSeconds(5);
        public Func<DateTime> Clock { get; set; } = () => DateTime.Now;
        /// <summary>Where the one-line-per-frame trace goes; null = silent.</summary>
        public TextWriter Output { get; set; } = Console.Out;

        public bool Running => running;
        public string Tag => "P" + Id;

        // ---- state, read access (snapshots) ----
        public IReadOnlyList<Card> Cards { get { lock (sync) return slots.Where(c => c != null).ToList(); } }
        public Card FindCard(uint number) { lock (sync) return cards.TryGetValue(number, out var c) ? c : null; }
        public IReadOnlyList<DoorState> Doors { get { lock (sync) return doors.Take(DoorCount).Select(d => d.Copy()).ToList(); } }
        public bool IsDoorOpen(int door) { lock (sync) return door >= 1 && door <= 8 && doors[door - 1].IsOpen(Clock()); }
        public bool IsDoorLocked(int door) { lock (sync) return door >= 1 && door <= 8 && doors[door - 1].Locked; }
        /// <summary>Whole event memory (what 0x97 mode 1 lists).</summary>
        public IReadOnlyList<PanelEvent> Events { get { lock (sync) return events.ToList(); } }
        /// <summary>Events not yet cleared by 0x08 (what 0x97 mode 0 sends).</summary>
        public IReadOnlyList<PanelEvent> NewEvents { get { lock (sync) return events.Where(e => e.Seq > clearedUpTo).ToList(); } }
        public long ClearedUpTo { get { lock (sync) return clearedUpTo; } }
        public int LiveQueueCount { get { lock (sync) return live.Count; } }
        public IReadOnlyList<OpLogEntry> OperationLog { get { lock (sync) return opLog.ToList(); } }
        public IReadOnlyList<AntiPassChange> AntiPassChanges { get { lock (sync) return apbChanges.ToList(); } }
        public IReadOnlyCollection<uint> AntiPassBlocked { get { lock (sync) return apbBlocked.Keys.ToList(); } }
        /// <summary>The 36 data bytes of the last 0x0B frame (frame bytes 2..37), or null.</summary>
        public byte[] IoRules { get { lock (sync) return ioRulesSet ? (byte[])ioRules.Clone() : null; } }
        /// <summary>Bytes 2..3 of the last 0x0C frame.</summary>
        public byte[] ReaderSetting { get { lock (sync) return (byte[])readerSetting.Clone(); } }
        public int FramesReceived => frames;

        // ---- lifetime ----
        public void Start()
        {
            if (running) return;
            listener = new TcpListener(Address, Port);
            listener.Start(64);
            udp = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            udp.Bind(new IPEndPoint(Address, 0));
            running = true;
            lock (sync) AddOp(OpCodes.PowerOn);
            acceptThread = new Thread(AcceptLoop) { IsBackground = true, Name = Tag + " accept" };
            acceptThread.Start();
            Trace("listening on {0}:{1} (id {2}, \"{3}\", type {4}, {5} doors)", Address, Port, Id, Name, PanelType, DoorCount);
            if (Port < 9747 || Port > 9757)
                Trace("note: discovery can only carry ports 9747..9757; the program will take this panel as port 9747");
            if (AnnounceOnStart) Announce();
        }

        public void Stop()
        {
            if (!running) return;
            running = false;
            try { listener.Stop(); } catch (Exception) { }
            lock (conns) { foreach (var s in conns) { try { s.Close(); } catch (Exception) { } } conns.Clear(); }
            try { udp.Close(); } catch (Exception) { }
            acceptThread?.Join(2000);
            Trace("stopped");
        }

        public void Dispose() => Stop();

        void AcceptLoop()
        {
            while (running)
            {
                Socket s;
                try { s = listener.AcceptSocket(); }
                catch (Exception) { break; }
                s.NoDelay = true;
                int id = Interlocked.Increment(ref connCounter);
                lock (conns) conns.Add(s);
                new Thread(() => Serve(s, id)) { IsBackground = true, Name = Tag + " conn" + id }.Start();
            }
        }

        /// <summary>Request length by command byte (§1.1): 0x88 511, 0x0B 128, others 9.</summary>
        public static int FrameLength(byte command) => command == 0x88 ? 511 : command == 0x0B ? 128 : 9;

        void Serve(Socket s, int connId)
        {
            var buf = new byte[4096];
            int have = 0;
            long padding = 0;
            string peer = SafeEndPoint(s);
            Trace("conn{0} open from {1}", connId, peer);
            try
            {
                while (running)
                {
                    // Zero bytes between frames are the tail of the 1024-byte frame buffers.
                    int skip = 0;
                    while (skip < have && buf[skip] == 0) skip++;
                    if (skip > 0) { padding += skip; Buffer.BlockCopy(buf, skip, buf, 0, have - skip); have -= skip; }
                    if (have > 0)
                    {
                        int need = FrameLength(buf[0]);
                        if (have >= need)
                        {
                            var frame = new byte[need];
                            Buffer.BlockCopy(buf, 0, frame, 0, need);
                            Buffer.BlockCopy(buf, need, buf, 0, have - need);
                            have -= need;
                            Interlocked.Increment(ref frames);
                            string what;
                            byte[] reply = Process(frame, connId, out what);
                            Trace("conn{0} <- [{1}] {2} | {3}", connId, frame.Length, Hex.Of(frame, 0, frame.Length, frame.Length > 9 ? 12 : 9), what);
                            s.Send(reply);   // one send per reply: the program reads it with one Read
                            Trace("conn{0} -> [{1}] {2}", connId, reply.Length, Hex.Of(reply, 0, reply.Length, 16));
                            continue;
                        }
                    }
                    int n = s.Receive(buf, have, buf.Length - have, SocketFlags.None);
                    if (n <= 0) break;
                    have += n;
                }
            }
            catch (Exception) { }
            finally
            {
                lock (conns) conns.Remove(s);
                try { s.Close(); } catch (Exception) { }
                if (have > 0) Trace("conn{0} closed with {1} unframed byte(s) left", connId, have);
                Trace("conn{0} closed{1}", connId, padding > 0 ? string.Format(" ({0} zero padding bytes skipped)", padding) : "");
            }
        }

        // ---- the protocol ----
        static byte Sum(byte[] f, int from, int to) { int s = 0; for (int i = from; i <= to; i++) s += f[i]; return (byte)s; }
        static uint CardLE(byte[] f, int off) => (uint)(f[off] | f[off + 1] << 8 | f[off + 2] << 16 | f[off + 3] << 24);
        static readonly byte[] Ok = { (byte)'1' };
        static byte[] Fail(char why = '0') => new[] { (byte)'0', (byte)why };

        /// <summary>Carries out one complete request frame and returns the reply to send.</summary>
        public byte[] Process(byte[] frame, int connId, out string what)
        {
            byte cmd = frame[0];
            if (frame.Length != FrameLength(cmd)) { what = "wrong length"; return Fail(); }
            if (frame.Length == 9 && (frame[8] != 0x09 || frame[7] != Sum(frame, 0, 6)))
            { what = string.Format("0x{0:X2} bad checksum/end byte", cmd); return Fail(); }
            if (cmd == 0x88 && (frame[510] != 0xFF || frame[509] != Sum(frame, 0, 508)))
            { what = "0x88 bad checksum/end byte"; return Fail(); }
            lock (sync)
            {
                DateTime now = Clock();
                switch (cmd)
                {
                    case 0x01: what = "0x01 keep-alive"; return Ok;
                    case 0x08: return ClearEvents(frame, connId, out what);
                    case 0x0B:
                        Buffer.BlockCopy(frame, 2, ioRules, 0, 36);
                        ioRulesSet = true;
                        AddOp(OpCodes.RelayRulesSaved);
                        what = "0x0B relay/IO rules saved: " + DescribeIo();
                        return Ok;
                    case 0x0C:
                        if (frame[1] != 4) { what = "0x0C unknown sub " + frame[1]; return Fail(); }
                        readerSetting[0] = frame[2]; readerSetting[1] = frame[3];
                        AddOp(OpCodes.ReaderSettingsChanged);
                        what = string.Format("0x0C reader setting {0} {1}", frame[2], frame[3]);
                        return Ok;
                    case 0x0E:
                    {
                        uint no = CardLE(frame, 2);
                        if (!cards.ContainsKey(no) && !apbBlocked.ContainsKey(no)) { what = "0x0E anti-pass change for unknown card " + no; return Fail('2'); }
                        apbBlocked.Remove(no);
                        apbChanges.Add(new AntiPassChange { Time = now, Card = no, Line = frame[6] });
                        AddOp(OpCodes.AntiPassChanged);
                        what = string.Format("0x0E anti-pass state of card {0} changed (HAT {1})", no, frame[6]);
                        return Ok;
                    }
                    case 0x19:
                    {
                        uint no = CardLE(frame, 2);
                        if (no == 0) { what = "0x19 read card 0"; return Fail('1'); }
                        if (!cards.TryGetValue(no, out var c)) { what = "0x19 read unknown card " + no; return Fail('2'); }
                        what = string.Format("0x19 read card {0}: credit {1} money {2:0.0}", no, c.Credit, c.MoneyTenths / 10.0);
                        return Concat(Ok, c.Data);
                    }
                    case 0x1B:
                    {
                        int block = frame[1];
                        if (block > 7) { what = "0x1B log block out of range " + block; return Fail(); }
                        var image = LogImage();
                        var r = new byte[513];
                        r[0] = (byte)'1';
                        Buffer.BlockCopy(image, block * 512, r, 1, 512);
                        what = string.Format("0x1B operation log block {0} ({1} entries in log)", block, opLog.Count);
                        return r;
                    }
                    case 0x1F:
                    {
                        int n = frame[1] * 256 + frame[2];
                        if (n == 0) { what = "0x1F slot 0"; return Fail(); }
                        var c = n <= slots.Count ? slots[n - 1] : null;
                        if (c == null) { what = "0x1F slot " + n + " empty"; return new byte[] { (byte)'1', 0xFF, 0xFF, 0xFF, 0xFF }; }
                        what = "0x1F slot " + n + ": card " + c.Number;
                        return Concat(Ok, c.Data);
                    }
                    case 0x27:
                        if (!frame.Skip(2).Take(4).SequenceEqual(ClearAllKey)) { what = "0x27 wrong key"; return Fail(); }
                        what = string.Format("0x27 all {0} cards deleted", cards.Count);
                        slots.Clear(); cards.Clear();
                        AddOp(OpCodes.AllCardsDeleted);
                        return Ok;
                    case 0x28: return Door(frame[1], frame[2], now, out what);
                    case 0x29: return LivePoll(out what);
                    case 0x88: return CardFrame(frame, out what);
                    case 0x97: return Download(frame, connId, out what);
                    default:
                        what = string.Format("unknown command 0x{0:X2}", cmd);
                        return Fail();
                }
            }
        }

        byte[] CardFrame(byte[] f, out string what)
        {
            uint no = CardLE(f, 2);
            if (f[1] == 0x21)
            {
                bool had = cards.TryGetValue(no, out var c);
                if (had) { cards.Remove(no); slots[c.Slot - 1] = null; }
                AddOp(OpCodes.CardDeleted);
                what = "0x88 0x21 delete card " + no + (had ? "" : " (not held)");
                return Ok;
            }
            if (f[1] != 0x22) { what = "0x88 unknown sub 0x" + f[1].ToString("X2"); return Fail(); }
            if (no == 0) { what = "0x88 0x22 card 0 refused"; return Fail('1'); }
            var data = new byte[Card.DataLength];
            Buffer.BlockCopy(f, 2, data, 0, data.Length);
            if (cards.TryGetValue(no, out var old))
            {
                var c = new Card(data, old.Slot);
                cards[no] = c; slots[c.Slot - 1] = c;
                what = "0x88 0x22 update " + c;
                return Ok;
            }
            if (cards.Count >= CardCapacity) { what = "0x88 0x22 card memory full"; return Fail(); }
            int free = slots.IndexOf(null);
            if (free < 0) { slots.Add(null); free = slots.Count - 1; }
            var card = new Card(data, free + 1);
            slots[free] = card; cards[no] = card;
            what = "0x88 0x22 add " + card;
            return Ok;
        }

        byte[] Door(byte sub, byte value, DateTime now, out string what)
        {
            if (sub >= 1 && sub <= 8)
            {
                if (sub > DoorCount) { what = "0x28 open door " + sub + ": no such door"; return Fail(); }
                doors[sub - 1].OpenUntil = now + RelayTime;
                what = "0x28 open door " + sub;
                return Ok;
            }
            if (sub >= 11 && sub <= 18)
            {
                int d = sub - 10;
                if (d > DoorCount) { what = "0x28 lock door " + d + ": no such door"; return Fail(); }
                doors[d - 1].Locked = value != 0;
                what = "0x28 door " + d + (value != 0 ? " locked" : " unlocked");
                return Ok;
            }
            switch (sub)
            {
                case 9:
                    for (int i = 0; i < DoorCount; i++)
                    {
                        if (value == 0) doors[i].HeldOpen = true;
                        else doors[i].OpenUntil = now.AddMinutes(value);
                    }
                    AddOp(OpCodes.AllDoorsOpened);
                    what = value == 0 ? "0x28 all doors opened (until closed)" : "0x28 all doors opened for " + value + " min";
                    return Ok;
                case 39:
                    for (int i = 0; i < 8; i++) { doors[i].HeldOpen = false; doors[i].OpenUntil = null; }
                    what = "0x28 all doors closed";
                    return Ok;
                case 20:
                    for (int i = 0; i < DoorCount; i++) doors[i].Locked = true;
                    AddOp(OpCodes.AllDoorsLocked);
                    what = "0x28 all doors locked";
                    return Ok;
                case 21:
                    for (int i = 0; i < 8; i++) doors[i].Locked = false;
                    AddOp(OpCodes.AllLocksReleased);
                    what = "0x28 all locks released";
                    return Ok;
                case 29:
                {
                    var r = new byte[9];
                    r[0] = (byte)'1';
                    for (int i = 0; i < 8; i++) r[i + 1] = (byte)(i < DoorCount && doors[i].IsOpen(now) ? 1 : 0);
                    what = "0x28 read door states";
                    return r;
                }
                case 30:
                {
                    var r = new byte[9];
                    r[0] = (byte)'1';
                    for (int i = 0; i < 8; i++) r[i + 1] = (byte)(i < DoorCount && doors[i].Locked ? 1 : 0);
                    what = "0x28 read lock states";
                    return r;
                }
            }
            what = "0x28 unknown sub " + sub;
            return Fail();
        }

        byte[] LivePoll(out string what)
        {
            var r = new byte[15];
            r[0] = (byte)'1';
            if (live.Count == 0) { what = "0x29 live poll: nothing new"; return r; }
            var e = live.Dequeue();
            // [1] must stay 0 (added unshifted by the parser); [2..5] card big-endian.
            r[2] = (byte)(e.Card >> 24); r[3] = (byte)(e.Card >> 16); r[4] = (byte)(e.Card >> 8); r[5] = (byte)e.Card;
            r[6] = (byte)e.Time.Day; r[7] = (byte)e.Time.Month; r[8] = (byte)(e.Time.Year - 2000);
            r[9] = (byte)e.Time.Hour; r[10] = (byte)e.Time.Minute; r[11] = (byte)e.Time.Second;
            // [12] door type, [13] reader, [14] panel ID, as the program's parser names them.
            r[12] = e.DoorType; r[13] = (byte)e.Reader; r[14] = (byte)Id;
            what = "0x29 live poll: " + e;
            return r;
        }

        byte[] Download(byte[] f, int connId, out string what)
        {
            int block = f[1], mode = f[2];
            if (block == 0 || xfer == null || mode != xferMode)
            {
                xfer = mode == 0 ? events.Where(e => e.Seq > clearedUpTo).ToList() : events.ToList();
                xferPos = 0; xferMode = mode;
                xferEndSeq = events.Count > 0 ? events[events.Count - 1].Seq : clearedUpTo;
            }
            int remain = xfer.Count - xferPos;
            int n = Math.Min(RecordsPerBlock, remain);
            bool last = remain - n == 0;
            var r = new byte[1 + 16 * n + (last ? 3 : 0)];
            r[0] = (byte)(last ? '2' : '1');
            for (int i = 0; i < n; i++) Buffer.BlockCopy(xfer[xferPos + i].ToRecord(Id), 0, r, 1 + 16 * i, 16);
            xferPos += n;
            what = string.Format("0x97 download mode {0} request {1}: records {2}..{3} of {4}", mode, block, xferPos - n + 1, xferPos, xfer.Count);
            if (last)
            {
                byte sum = 0;
                foreach (var e in xfer) foreach (var b in e.ToRecord(Id)) sum += b;
                int at = 1 + 16 * n;
                r[at] = (byte)'@'; r[at + 1] = sum; r[at + 2] = (byte)(16 * xfer.Count);
                what += string.Format(", last block, trailer sum 0x{0:X2} len%256 0x{1:X2}", sum, r[at + 2]);
                if (mode == 0) { clearCandidate = xferEndSeq; clearCandidateConn = connId; }
                AddOp(OpCodes.DataDownloaded);
                xfer = null;
            }
            return r;
        }

        byte[] ClearEvents(byte[] f, int connId, out string what)
        {
            long last = events.Count > 0 ? events[events.Count - 1].Seq : clearedUpTo;
            // After a download on the same connection, clear what that download delivered;
            // a clear on its own clears everything.
            long mark = clearCandidate.HasValue && clearCandidateConn == connId ? clearCandidate.Value : last;
            long before = events.Count(e => e.Seq > clearedUpTo);
            if (mark > clearedUpTo) clearedUpTo = mark;
            clearCandidate = null;
            AddOp(OpCodes.DataCleared);
            what = string.Format("0x08 event memory cleared ({0} new records marked read, {1} left)", before - events.Count(e => e.Seq > clearedUpTo), events.Count(e => e.Seq > clearedUpTo));
            return Ok;
        }

        /// <summary>The 4096-byte log image: 8-byte records from offset 8 (record 0 unused).</summary>
        byte[] LogImage()
        {
            var img = new byte[4096];
            int i = 8;
            foreach (var e in opLog)
            {
                var t = e.Time;
                img[i] = (byte)t.Day; img[i + 1] = (byte)t.Month; img[i + 2] = (byte)(t.Year - 2000);
                img[i + 3] = (byte)t.Hour; img[i + 4] = (byte)t.Minute; img[i + 5] = (byte)t.Second;
                img[i + 7] = (byte)e.Code;
                i += 8;
            }
            return img;
        }

        void AddOp(int code)
        {
            opLog.Add(new OpLogEntry { Time = Clock(), Code = code });
            if (opLog.Count > 511) opLog.RemoveAt(0);   // 511 usable records in 4096 bytes
        }

        string DescribeIo()
        {
            if (!ioRulesSet) return "none";
            // Channel order on the wire: PARA =,>,< (bytes 2..19) then KONTOR =,>,< (20..37).
            string[] names = { "PARA=", "PARA>", "PARA<", "KONTOR=", "KONTOR>", "KONTOR<" };
            var sb = new StringBuilder();
            for (int ch = 0; ch < 6; ch++)
            {
                int o = ch * 6;
                if (ioRules.Skip(o).Take(6).All(b => b == 0)) continue;
                if (sb.Length > 0) sb.Append("; ");
                sb.AppendFormat("{0}{1} id {2} group {3} time {4} relays 0x{5:X2}", names[ch], ioRules[o] * 256 + ioRules[o + 1],
                    ioRules[o + 2], ioRules[o + 3], ioRules[o + 4] == 251 ? "***" : ioRules[o + 4].ToString(), ioRules[o + 5]);
            }
            return sb.Length == 0 ? "all channels empty" : sb.ToString();
        }

        static byte[] Concat(byte[] a, byte[] b)
        {
            var r = new byte[a.Length + b.Length];
            Buffer.BlockCopy(a, 0, r, 0, a.Length);
            Buffer.BlockCopy(b, 0, r, a.Length, b.Length);
            return r;
        }

        // ---- things that happen at the panel ----

        /// <summary>
        /// A card is presented to reader 1..8. Checked against the cards held (date window,
        /// door rights for this panel ID, anti-passback block, door lock), recorded in the event
        /// memory and the live queue. An unknown card also sends the TANIMSIZ message.
        /// direction: null (normal pass, flag 0x40), "in" (0x80, door type 1) or "out" (0x40, door type 2).
        /// </summary>
        public SwipeResult Swipe(int reader, uint cardNumber, string direction = null)
        {
            if (reader < 1 || reader > 8) throw new ArgumentOutOfRangeException(nameof(reader), "reader must be 1..8");
            string message = null; char flag = '0';
            SwipeResult result;
            lock (sync)
            {
                DateTime now = Clock();
                cards.TryGetValue(cardNumber, out var c);
                string refuse = null;
                if (c == null) { refuse = "unknown card"; message = string.Format("{0} {1} {2} TANIMSIZ KART", reader, Id, cardNumber); flag = '1'; }
                else if (apbBlocked.TryGetValue(cardNumber, out var line))
                { refuse = "anti-passback"; message = string.Format("{0} {1} {2} ANTIPAS HAT {3}", reader, Id, cardNumber, line); }
                else if (c.HasDates && c.StartDate.HasValue && c.EndDate.HasValue)
                {
                    bool inside = now.Date >= c.StartDate.Value && now.Date <= c.EndDate.Value;
                    if (c.PassInsideDates && !inside) refuse = "outside date window";
                    else if (!c.PassInsideDates && inside) refuse = "inside barred date window";
                }
                if (refuse == null && c.HasDoorRights && (c.DoorRights(Id) & (1 << (reader - 1))) == 0) refuse = "no right on this reader";
                if (refuse == null && reader <= DoorCount && doors[reader - 1].Locked) refuse = "door locked";
                bool granted = refuse == null;
                byte dirFlag = direction == "in" ? (byte)0x80 : (byte)0x40;
                var e = new PanelEvent
                {
                    Seq = nextSeq++, Time = now, Card = cardNumber, Reader = reader,
                    ReaderByte = (byte)(reader | (granted ? dirFlag : 0)),
                    DoorType = (byte)(direction == "out" ? 2 : 1),
                    Granted = granted, Reason = refuse ?? "ok",
                    MoneyTenths = c?.MoneyTenths ?? 0xFFFF, Credit = c?.Credit ?? 0xFFFF,
                };
                events.Add(e);
                if (events.Count > EventCapacity) events.RemoveAt(0);
                live.Enqueue(e);
                if (live.Count > 1000) live.Dequeue();
                if (granted && reader <= DoorCount) doors[reader - 1].OpenUntil = now + RelayTime;
                result = new SwipeResult { Granted = granted, Reason = e.Reason, Event = e };
            }
            Trace("swipe reader {0} card {1}: {2}", reader, cardNumber, result);
            if (message != null) SendMessage(flag, message);
            return result;
        }

        /// <summary>The card is refused by anti-passback on line (HAT) <paramref name="line"/>:
        /// it stays blocked until the program sends 0x0E for it, and the ANTIPAS message goes out.</summary>
        public void AntiPass(uint cardNumber, int line = 1, int reader = 1)
        {
            lock (sync) apbBlocked[cardNumber] = (byte)line;
            SendMessage('0', string.Format("{0} {1} {2} ANTIPAS HAT {3}", reader, Id, cardNumber, line));
        }

        /// <summary>
        /// Sends an alarm message. kind: fire (ALARM; holds every door open), forced (ZORLAMA on
        /// door arg), capacity, idcapacity (KAPASITE), password (SIFRE), button (BUTON on reader arg).
        /// </summary>
        public string Alarm(string kind, int arg = 1)
        {
            string text; char flag = '1';
            switch ((kind ?? "").ToLowerInvariant())
            {
                case "fire":
                    lock (sync) for (int i = 0; i < DoorCount; i++) doors[i].HeldOpen = true;
                    text = string.Format("{0} {1} YANGIN ALARM", arg, Id); break;
                case "forced":
                    if (arg < 1 || arg > DoorCount) throw new ArgumentOutOfRangeException(nameof(arg), "door 1.." + DoorCount);
                    lock (sync) doors[arg - 1].OpenUntil = Clock() + RelayTime;
                    text = string.Format("{0} {1} KAPI ZORLAMA", arg, Id); break;
                case "capacity": text = string.Format("{0} {1} KAPASITE DOLU", arg, Id); break;
                case "idcapacity": text = string.Format("{0} {1} ID KAPASITE DOLU", arg, Id); break;
                case "password": text = string.Format("{0} {1} SIFRE HATALI", arg, Id); break;
                case "button":
                    if (arg < 1 || arg > 9) throw new ArgumentOutOfRangeException(nameof(arg), "reader 1..9");
                    lock (sync) if (arg <= DoorCount) doors[arg - 1].OpenUntil = Clock() + RelayTime;
                    text = string.Format("{0} {1} BUTON", arg, Id); flag = '0'; break;
                default: throw new ArgumentException("alarm kind: fire, forced, capacity, idcapacity, password, button");
            }
            return SendMessage(flag, text);
        }

        /// <summary>Sends one 30409 message line: 9 filler chars (time + space), the flag, the text.</summary>
        public string SendMessage(char flag, string text)
        {
            string line = Clock().ToString("HH:mm:ss") + " " + flag + text;
            SendUdp(Encoding.ASCII.GetBytes(line + "\r\n"), MessageHost, MessagePort, "message '" + line + "'");
            return line;
        }

        /// <summary>The discovery reply body (§1.2).</summary>
        public string DiscoveryBody()
        {
            var sb = new StringBuilder();
            sb.Append("PARITE\r\n");
            if (Port >= 9747 && Port <= 9757) sb.Append((char)(Port & 0xFF)).Append((char)(Port >> 8)).Append("\r\n");
            sb.Append(Mac).Append("\r\n");
            sb.Append(Id).Append("\r\n");
            sb.Append(Name).Append("\r\n");
            sb.Append(StaticIp ? "S" : "A").Append("\r\n");
            sb.Append(StaticIp ? "0" : "1").Append("\r\n");
            sb.Append(PanelType).Append("\r\n");
            sb.Append(Group).Append("\r\n");
            sb.Append(DoorCount).Append("\r\n");
            return sb.ToString();
        }

        /// <summary>Sends the discovery reply to the program's discovery port (to, or MessageHost).</summary>
        public void Announce(IPAddress to = null)
        {
            var host = to ?? Loopback(MessageHost);
            SendUdp(Encoding.ASCII.GetBytes(DiscoveryBody()), host.ToString(), DiscoveryPort,
                string.Format("discovery reply (id {0}, \"{1}\", type {2}, {3} doors)", Id, Name, PanelType, DoorCount));
        }

        void SendUdp(byte[] data, string host, int port, string what)
        {
            var ep = new IPEndPoint(Loopback(host), port);
            try
            {
                var s = udp;
                if (s == null || !running) { Trace("not running, {0} not sent", what); return; }
                s.SendTo(data, ep);
                Trace("udp -> {0} {1}", ep, what);
            }
            catch (Exception ex) { Trace("udp -> {0} failed: {1}", ep, ex.Message); }
        }

        /// <summary>Only loopback addresses are ever used.</summary>
        public static IPAddress Loopback(string host)
        {
            if (host == "localhost") return IPAddress.Loopback;
            if (!IPAddress.TryParse(host, out var a) || a.AddressFamily != AddressFamily.InterNetwork || !IPAddress.IsLoopback(a))
                throw new ArgumentException("only 127.x.x.x addresses are allowed: " + host);
            return a;
        }

        /// <summary>Everything the panel holds, for a person or a test to read.</summary>
        public string Describe()
        {
            var sb = new StringBuilder();
            lock (sync)
            {
                DateTime now = Clock();
                sb.AppendFormat("panel {0} \"{1}\" {2}:{3} type {4} group {5} doors {6} mac {7} {8}\n", Id, Name, Address, Port, PanelType, Group, DoorCount, Mac, running ? "running" : "stopped");
                sb.AppendFormat("cards {0}\n", cards.Count);
                foreach (var c in slots.Where(x => x != null))
                {
                    sb.Append("  ").Append(c);
                    if (c.HasDoorRights) sb.AppendFormat(" rights 0x{0:X2}", c.DoorRights(Id));
                    if (apbBlocked.ContainsKey(c.Number)) sb.Append(" anti-pass-blocked");
                    sb.Append('\n');
                }
                sb.Append("doors\n");
                for (int i = 0; i < DoorCount; i++)
                    sb.AppendFormat("  door {0} {1} {2}\n", i + 1, doors[i].IsOpen(now) ? "open" : "closed", doors[i].Locked ? "locked" : "unlocked");
                sb.AppendFormat("io rules: {0}\n", DescribeIo());
                sb.AppendFormat("reader setting: {0} {1}\n", readerSetting[0], readerSetting[1]);
                sb.AppendFormat("anti-pass: blocked [{0}] changes [{1}]\n", string.Join(", ", apbBlocked.Keys),
                    string.Join("; ", apbChanges.Select(a => a.ToString())));
                sb.AppendFormat("events {0} (cleared up to #{1}, {2} new, live queue {3})\n", events.Count, clearedUpTo,
                    events.Count(e => e.Seq > clearedUpTo), live.Count);
                foreach (var e in events.Skip(Math.Max(0, events.Count - 50))) sb.Append("  ").Append(e).Append('\n');
                sb.AppendFormat("operation log {0}\n", opLog.Count);
                foreach (var o in opLog.Skip(Math.Max(0, opLog.Count - 50))) sb.Append("  ").Append(o).Append('\n');
            }
            return sb.ToString();
        }

        void Trace(string format, params object[] args)
        {
            var w = Output;
            if (w == null) return;
            string line = Tag + " " + string.Format(format, args);
            lock (w) { try { w.WriteLine(line); w.Flush(); } catch (Exception) { } }
        }

        static string SafeEndPoint(Socket s) { try { return s.RemoteEndPoint.ToString(); } catch (Exception) { return "?"; } }
    }
}
