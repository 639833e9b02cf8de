// Stand-in for the data a door-access panel keeps (cards, doors, event log, operation log,
// relay/IO rules), as the operator program writes and reads it over the panel protocol.
// Layouts follow the program's own frame building and parsing.
using System;
using System.Collections.Generic;
using System.Text;

namespace PanelSim
{
    /// <summary>
    /// One card as the program uploads it with 0x88 0x22: the 507 data bytes of the frame
    /// (frame offsets 2..508) are kept as they came, so reply offset k of 0x19 / 0x1F is
    /// frame offset k + 1.
    /// </summary>
    public sealed class Card
    {
        public const int DataLength = 507;

        internal Card(byte[] data, int slot)
        {
            Data = data;
            Slot = slot;
        }

        /// <summary>Frame bytes 2..508 (Data[i] is frame byte i + 2).</summary>
        public byte[] Data { get; }

        /// <summary>1-based memory slot, as read back by 0x1F.</summary>
        public int Slot { get; internal set; }

        byte F(int frameOffset) => Data[frameOffset - 2];

        public uint Number => (uint)(F(2) | F(3) << 8 | F(4) << 16 | F(5) << 24);
        public byte Group => F(10);
        public byte Flags => F(22);
        public bool PassInsideDates => (Flags & 0x80) != 0;
        public bool HasDoorRights => (Flags & 0x40) != 0;
        public bool HasGroup => (Flags & 0x20) != 0;
        public bool HasSlotBytes => (Flags & 0x10) != 0;
        public bool HasDates => F(11) != 0;
        public DateTime? StartDate => MakeDate(F(11), F(12), F(13));
        public DateTime? EndDate => MakeDate(F(14), F(15), F(16));
        public byte IdCapacity => F(17);
        public byte IdCapacity2 => F(43);
        /// <summary>Credit counter (kontör), little-endian at frame 18..19.</summary>
        public int Credit => F(18) | F(19) << 8;
        /// <summary>Money in tenths, little-endian at frame 20..21.</summary>
        public int MoneyTenths => F(20) | F(21) << 8;
        public string FirstName => Text(23, 10);
        public string LastName => Text(33, 10);

        /// <summary>Door-right bits for the given panel ID (bit r-1 = reader r); 0 when the frame
        /// carries no byte for that panel (62 bytes, or 32 with the slot bytes flag).</summary>
        public byte DoorRights(int panelId)
        {
            int n = HasSlotBytes ? 32 : 62;
            if (panelId < 1 || panelId > n) return 0;
            return F(196 + panelId - 1);
        }

        string Text(int off, int len)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < len; i++) sb.Append((char)F(off + i));
            return sb.ToString().TrimEnd(' ', '\0');
        }

        static DateTime? MakeDate(byte d, byte m, byte y)
        {
            try { return d == 0 ? (DateTime?)null : new DateTime(2000 + y, m, d); }
            catch (ArgumentOutOfRangeException) { return null; }
        }

        public override string ToString()
        {
            string dates = HasDates
                ? string.Format("{0:dd.MM.yy}-{1:dd.MM.yy} {2}", StartDate, EndDate, PassInsideDates ? "inside" : "outside")
                : "no-dates";
            return string.Format("card {0} slot {1} name \"{2}\" \"{3}\" group {4} flags 0x{5:X2} {6} credit {7} money {8:0.0} idcap {9}/{10}",
                Number, Slot, FirstName, LastName, Group, Flags, dates, Credit, MoneyTenths / 10.0, IdCapacity, IdCapacity2);
        }
    }

    /// <summary>One door (1..8): open state from the 0x28 family and swipes, lock state.</summary>
    public sealed class DoorState
    {
        public int Number { get; internal set; }
        public bool Locked { get; internal set; }
        /// <summary>Open until this moment (momentary or timed opens); null = not timed.</summary>
        public DateTime? OpenUntil { get; internal set; }
        /// <summary>Held open until a close-all (0x28/39): open-all with 0 minutes, fire alarm.</summary>
        public bool HeldOpen { get; internal set; }

        public bool IsOpen(DateTime now) => HeldOpen || (OpenUntil.HasValue && OpenUntil.Value > now);

        internal DoorState Copy() => (DoorState)MemberwiseClone();
    }

    /// <summary>One access event (card swipe) in the panel's event memory.</summary>
    public sealed class PanelEvent
    {
        public long Seq { get; internal set; }
        public DateTime Time { get; internal set; }
        public uint Card { get; internal set; }
        public int Reader { get; internal set; }
        /// <summary>Record byte 11: reader | direction flags (0x40 normal pass, 0x80 entry; 0 = refused).</summary>
        public byte ReaderByte { get; internal set; }
        /// <summary>Door type sent in the live poll reply: 1 entry, 2 exit, 3 elevator.</summary>
        public byte DoorType { get; internal set; }
        public bool Granted { get; internal set; }
        public string Reason { get; internal set; }
        public int MoneyTenths { get; internal set; } = 0xFFFF;
        public int Credit { get; internal set; } = 0xFFFF;

        /// <summary>The 16-byte record of the 0x97 download.</summary>
        public byte[] ToRecord(int panelId)
        {
            var r = new byte[16];
            r[0] = (byte)Time.Day; r[1] = (byte)Time.Month; r[2] = (byte)(Time.Year - 2000);
            r[3] = (byte)Time.Hour; r[4] = (byte)Time.Minute; r[5] = (byte)Time.Second;
            r[6] = (byte)(Card >> 24); r[7] = (byte)(Card >> 16); r[8] = (byte)(Card >> 8); r[9] = (byte)Card;
            r[10] = (byte)panelId;
            r[11] = ReaderByte;
            r[12] = (byte)MoneyTenths; r[13] = (byte)(MoneyTenths >> 8);
            r[14] = (byte)Credit; r[15] = (byte)(Credit >> 8);
            return r;
        }

        public override string ToString() =>
            string.Format("#{0} {1:yyyy-MM-dd HH:mm:ss} card {2} reader {3} {4} ({5})",
                Seq, Time, Card, Reader, Granted ? "granted" : "refused", Reason);
    }

    /// <summary>One entry of the operation log read with 0x1B.</summary>
    public sealed class OpLogEntry
    {
        public DateTime Time { get; internal set; }
        public int Code { get; internal set; }
        public string Text => OpCodes.Name(Code);
        public override string ToString() => string.Format("{0:yyyy-MM-dd HH:mm:ss} {1} {2}", Time, Code, Text);
    }

    /// <summary>Operation log codes 1..27 as the program names them (lang191..lang217).</summary>
    public static class OpCodes
    {
        public const int PowerOff = 1, PowerOn = 2, DataDownloaded = 9, DataCleared = 10,
            RelayRulesSaved = 13, AntiPassChanged = 14, ReaderSettingsChanged = 21,
            CardDeleted = 20, AllCardsDeleted = 24, AllDoorsOpened = 25, AllDoorsLocked = 26,
            AllLocksReleased = 27;

        static readonly string[] Names =
        {
            "", "Elektrik Kesildi", "Guc Verildi", "IP Ayarla-Resetle Yapildi", "Panel Resetlendi",
            "Access Modu Aktif", "Access Modu Pasif", "Network Ayarlari Degistirildi", "Tarih Ayarlandi",
            "Datalar Indirildi", "Datalar Silindi", "Olumlu Mesaj Ayarlandi", "Kapasite Yuklendi",
            "Role Kontrol Kaydedildi", "Kart Anti-Pass Degistirildi", "Gecis Grubu Yuklendi",
            "Panel Turu Degistirildi", "Panel Grubu Degistirildi", "Calisma Saat Araliklari Ayarlandi",
            "Role Sureleri Ayarlandi", "Kart Silindi", "Okuyucu Bilgileri Degistirildi", "Sifre Ayarlandi",
            "Sayac Sifirlandi", "Tum Kartlar Silindi", "Tum Kapilar Acildi", "Tum Kapilar Kilitlendi",
            "Tum Kilitler Acildi",
        };

        public static string Name(int code) => code > 0 && code < Names.Length ? Names[code] : "?";
    }

    /// <summary>An anti-passback change received with 0x0E.</summary>
    public sealed class AntiPassChange
    {
        public DateTime Time { get; internal set; }
        public uint Card { get; internal set; }
        public byte Line { get; internal set; }
        public override string ToString() => string.Format("{0:HH:mm:ss} card {1} HAT {2}", Time, Card, Line);
    }

    /// <summary>Outcome of a swipe.</summary>
    public sealed class SwipeResult
    {
        public bool Granted { get; internal set; }
        public string Reason { get; internal set; }
        public PanelEvent Event { get; internal set; }
        public override string ToString() => (Granted ? "granted" : "refused") + " (" + Reason + ")";
    }

    static class Hex
    {
        public static string Of(byte[] b, int off, int len, int max = 24)
        {
            var sb = new StringBuilder();
            int n = Math.Min(len, max);
            for (int i = 0; i < n; i++) { if (i > 0) sb.Append(' '); sb.Append(b[off + i].ToString("X2")); }
            if (len > max) sb.Append(" ..");
            return sb.ToString();
        }
    }
}
