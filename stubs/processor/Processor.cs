// Stand-in for the audio processor the controller reaches over its serial port (protocol:
// DESIGN.md section 4). with-unit.sh wires its stdin and stdout to a serial device node with
// socat. It answers the commands of the controller's Coms from its own state: the parameters and
// the ranges the controller's sliders send, nine factory presets, the user session with its idle
// time-out, the user password, the DSP version with its date and prn, and the loader that takes a
// DSP update. Meter lines are computed from a simulated programme signal passed through the
// current parameters.
// Options: --password=ABCD --idle=<seconds> --version=2.10 --prn=2024
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace Processor
{
    internal class Param
    {
        public string Name;
        public double Min, Max;
        /// <summary>"s" (seconds) or "m" (milliseconds) travels with the value; empty for plain numbers.</summary>
        public string Unit;
        public bool Integer;
        /// <summary>When set, the only values allowed.</summary>
        public double[] Steps;
    }

    internal static class Program
    {
        private enum Session { None, User, Cal }

        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>
        /// One parameter a row: name, minimum, maximum, start-up value, in the order of "show" (hfr
        /// last). A decimal point in the start-up value makes a decimal parameter and a trailing s or
        /// m its unit.
        /// </summary>
        private static readonly string[] Table =
        {
            "agca 1 30 2.00s", "agcr 1 30 5.00s", "agcag 10 300 20.00s", "agcrg 1 30 10.00s",
            "agcgate -50 -20 -35.00", "agcmaxg 0 20 10.00", "agcmode 0 4 1", "agcpslop 0 6 3", "agcnslop 0 6 3",
            "cmpon 0 1 1", "cmpa 6 16 10", "cmpr 11 21 15",
            "wbdrive 0 25 6.00", "wbgate -40 -10 -25.00", "wbfa 0.5 10 1.00m", "wbfr 0.05 1 0.25s",
            "wbsa 0.05 2.5 0.50s", "wbsr 0.2 10 2.00s", "wbrg 0 300 60.00s", "hflim -5 0 -2.00",
            "eqgain -8 8 2", "eqfreqx100 10 90 30", "eqqx10 7 29 14",
            "clpdrv 0 2 1.00", "clppos 100 150 120",
            "alogout -14 21 10.00", "aesout -20 0 -1.00", "halfout 0 1 0", "limmode 0 1 1", "preemp 0 1 1",
            "t50us 0 1 1", "lpfreq 0 14 8", "tiltrc 1 64 32", "tiltratio 0 20 10",
            "aesin 0 6 0", "rate88 0 1 0", "aingain -8 14 4.00", "dingain -12 6 0.00", "hpfilno 0 7 2",
            "phrot 0 12 0", "link 0 1 1",
            "hfr 0 2 1",
        };

        private static readonly string[] FactoryNames =
        {
            "Speech", "Pop", "Rock", "Classical", "Jazz", "Dance", "News", "Country", "Gentle",
        };

        /// <summary>What each factory preset changes from the start-up settings.</summary>
        private static readonly string[] FactoryChanges =
        {
            "agca 3.00s agcr 8.00s agcmaxg 6.00 cmpa 8 wbdrive 4.00 eqgain 0 clpdrv 0.50",
            "agca 1.50s agcr 4.00s wbdrive 10.00 eqgain 4 eqfreqx100 60 clpdrv 1.50",
            "agca 1.00s agcmaxg 14.00 cmpa 14 cmpr 18 wbdrive 14.00 wbsa 0.25s clpdrv 2.00",
            "agca 10.00s agcr 20.00s agcmaxg 4.00 cmpon 0 wbdrive 2.00 eqgain 0 clpdrv 0.00",
            "agca 5.00s agcr 12.00s agcmaxg 8.00 cmpa 7 wbdrive 5.00 eqgain 1",
            "agca 1.00s agcr 2.00s cmpa 16 cmpr 21 wbdrive 18.00 eqgain 6 eqfreqx100 10 clpdrv 2.00",
            "agcmode 2 agcmaxg 16.00 wbdrive 8.00 eqgain -2 eqfreqx100 40 hfr 2",
            "agca 3.00s wbdrive 8.00 eqgain 3 eqfreqx100 45 eqqx10 20",
            "agca 15.00s agcr 25.00s agcmode 3 cmpon 0 wbdrive 1.00 clpdrv 0.20",
        };

        private static readonly List<Param> Params = new List<Param>();
        private static readonly List<Dictionary<string, string>> Factory = new List<Dictionary<string, string>>();
        private static Dictionary<string, string> current = new Dictionary<string, string>();
        private static string current_name = "lastsaved";

        private static string password = "ABCD";
        private static double idle = 1800;
        private static string version = "2.10";
        private static string date = "2021-03-15 09:30:00";
        private static int prn = 2024;

        private static Session session = Session.None;
        private static DateTime last_command = DateTime.Now;

        /// <summary>Password change dialog: 1 asks the old password, 2 the new one, 3 the confirmation.</summary>
        private static int conf_step;
        private static string new_password;

        /// <summary>Loader: 0 takes the init file, 1 a brick's data lines, 2 the brick's confirmation.</summary>
        private static bool loader;
        private static int load_step, load_lines, bricks;
        private static bool brick_good;
        private static string new_version;

        private static bool metering;
        private static int meter_period = 40;

        private static readonly object state = new object();
        private static readonly Stream output = Console.OpenStandardOutput();

        private static int Main(string[] args)
        {
            foreach (string arg in args)
            {
                string[] option = arg.TrimStart('-').Split(new char[] { '=' }, 2);
                switch (option[0])
                {
                    case "password": password = option[1]; break;
                    case "idle": idle = double.Parse(option[1], Inv); break;
                    case "version": version = option[1]; break;
                    case "prn": prn = int.Parse(option[1], Inv); break;
                }
            }

            foreach (string row in Table)
            {
                string[] cells = row.Split(' ');
                string start = cells[3];
                Param p = new Param { Name = cells[0], Min = double.Parse(cells[1], Inv), Max = double.Parse(cells[2], Inv) };
                p.Unit = char.IsLetter(start[start.Length - 1]) ? start.Substring(start.Length - 1) : string.Empty;
                p.Integer = !start.Contains(".");
                Params.Add(p);
                current[p.Name] = start;
            }
            Params.Find(p => p.Name == "phrot").Steps = new double[] { 0, 6, 7, 8, 12 };

            foreach (string changes in FactoryChanges)
            {
                Dictionary<string, string> preset = new Dictionary<string, string>(current);
                string[] words = changes.Split(' ');
                for (int i = 0; i < words.Length; i += 2)
                {
                    preset[words[i]] = words[i + 1];
                }
                Factory.Add(preset);
            }

            new Thread(Meter) { IsBackground = true }.Start();
            Console.Error.WriteLine("processor stand-in ready");

            Stream input = Console.OpenStandardInput();
            StringBuilder line = new StringBuilder();
            int b;
            while ((b = input.ReadByte()) >= 0)
            {
                if (b == '\r')
                {
                    lock (state)
                    {
                        Handle(line.ToString());
                    }
                    line.Length = 0;
                }
                else if (b != '\n')
                {
                    line.Append((char)b);
                }
            }
            return 0;
        }

        private static void Send(string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            output.Write(bytes, 0, bytes.Length);
            output.Flush();
        }

        private static string Access()
        {
            return session == Session.None ? "A/G" : "A/x";
        }

        private static void Handle(string line)
        {
            if (loader)
            {
                Load(line);
                return;
            }
            if (conf_step > 0)
            {
                Conf(line.Trim());
                return;
            }
            if (line.Trim().Length == 0)
            {
                return;
            }

            if (session == Session.User && (DateTime.Now - last_command).TotalSeconds > idle)
            {
                session = Session.None;
            }
            last_command = DateTime.Now;

            Send(line + "\r\n");
            string reply = Command(line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
            if (reply != null)
            {
                Send(reply + Access() + "\r\n>");
            }
        }

        /// <summary>
        /// Returns the reply lines that go before the access line and the prompt, or null when the
        /// command is answered otherwise (metering, the password dialog, the loader).
        /// </summary>
        private static string Command(string[] w)
        {
            int n;
            switch (w[0])
            {
                case "m":
                    if (w.Length == 2 && w[1] == "0")
                    {
                        metering = false;
                        return string.Empty;
                    }
                    if (w.Length == 3 && w[1] == "1" && int.TryParse(w[2], out n) && n > 0)
                    {
                        meter_period = n * 20;
                        metering = true;
                        return null;
                    }
                    break;
                case "vers":
                    return "DSP Revision " + version + " " + date + " prn=" + prn.ToString(Inv) + "\r\n";
                case "prelist":
                    return PresetLine(current_name) + string.Concat(FactoryNames.Select(PresetLine));
                case "show":
                    if (w.Length == 2 && int.TryParse(w[1], out n) && n >= 0 && n <= Factory.Count)
                    {
                        Dictionary<string, string> preset = n == 0 ? current : Factory[n - 1];
                        return string.Concat(Params.Select(p => p.Name + " " + preset[p.Name] + "\r\n"));
                    }
                    break;
                case "preload":
                    if (w.Length == 2 && int.TryParse(w[1], out n) && n >= 1 && n <= Factory.Count)
                    {
                        current = new Dictionary<string, string>(Factory[n - 1]);
                        current_name = FactoryNames[n - 1];
                        return "loaded " + current_name + ".AMR\r\n";
                    }
                    break;
                case "prewrite":
                    if (w.Length == 3 && w[1] == "0")
                    {
                        current_name = w[2];
                        return "saved " + w[2] + ".AMR\r\n";
                    }
                    break;
                case "set":
                    return Set(w);
                case "login":
                    if (w.Length == 3 && w[1] == "user" && w[2] == "$$$$")
                    {
                        session = Session.None;
                        return "user guest\r\n";
                    }
                    if (w.Length == 3 && ((w[1] == "user" && w[2] == password) || (w[1] == "cal" && w[2] == "0dB")))
                    {
                        session = w[1] == "user" ? Session.User : Session.Cal;
                        return "user OK\r\n";
                    }
                    return "user denied\r\n";
                case "CONF":
                    if (session != Session.User)
                    {
                        return "denied: login required\r\n";
                    }
                    conf_step = 1;
                    Send("old password?\r\n>");
                    return null;
                case "U":
                    if (w.Length == 2 && w[1] == "8000" && session == Session.Cal)
                    {
                        loader = true;
                        load_step = 0;
                        bricks = 0;
                        return null;
                    }
                    break;
            }
            return "?\r\n";
        }

        private static string PresetLine(string name)
        {
            return (name.Length < 9 ? " " + name : name).PadRight(9) + ".AMR\r\n";
        }

        private static string Set(string[] w)
        {
            if (session != Session.User)
            {
                return "denied: login required\r\n";
            }
            Param p = w.Length == 3 ? Params.Find(x => x.Name == w[1]) : null;
            if (p == null)
            {
                return "error: unknown parameter\r\n";
            }
            string number = p.Unit.Length > 0 && w[2].EndsWith(p.Unit) ? w[2].Substring(0, w[2].Length - 1) : w[2];
            double value;
            if (!double.TryParse(number, NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint, Inv, out value)
                || (p.Integer && number.Contains("."))
                || (p.Steps != null ? !p.Steps.Contains(value) : value < p.Min - 0.0005 || value > p.Max + 0.0005))
            {
                return "error: " + p.Name + " value out of range\r\n";
            }
            current[p.Name] = w[2];
            return "write " + p.Name + " " + w[2] + "\r\n";
        }

        /// <summary>The answers in the password dialog are not echoed.</summary>
        private static void Conf(string answer)
        {
            if (conf_step == 1 && answer == password)
            {
                conf_step = 2;
                Send("new password?\r\n>");
            }
            else if (conf_step == 2 && answer.Length == 4 && answer.ToUpperInvariant().All(char.IsLetterOrDigit))
            {
                conf_step = 3;
                new_password = answer.ToUpperInvariant();
                Send(new_password + " confirm <y/n>");
            }
            else if (conf_step == 3)
            {
                conf_step = 0;
                if (answer == "y")
                {
                    password = new_password;
                }
                Send("\r\npassword " + (answer == "y" ? "changed" : "unchanged") + "\r\n" + Access() + "\r\n>");
            }
            else
            {
                Send("password " + (conf_step == 1 ? "denied" : "invalid") + "\r\n" + Access() + "\r\n>");
                conf_step = 0;
            }
        }

        private static void Load(string line)
        {
            if (load_step == 0)
            {
                if (line.StartsWith("V "))
                {
                    new_version = line.Substring(2).Trim();
                    load_step = 1;
                    load_lines = 0;
                    Send("v3");
                }
            }
            else if (load_step == 1)
            {
                if (line.StartsWith("Z "))
                {
                    int count;
                    brick_good = int.TryParse(line.Substring(2).Trim(), out count) && count == load_lines;
                    load_step = 2;
                    Send((brick_good ? "Zgood" : "Zbad") + "\r\nProgram OK?");
                }
                else
                {
                    // Writing a data line to flash takes the unit a moment.
                    Thread.Sleep(10);
                    load_lines++;
                    Send("ok\r\n");
                }
            }
            else
            {
                Send(line + "\r\nv3");
                load_step = 1;
                load_lines = 0;
                if (line == "y" && brick_good && ++bricks == 2)
                {
                    // The new program runs: it reports its version and the session is gone.
                    version = new_version;
                    date = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", Inv);
                    loader = false;
                    session = Session.None;
                }
            }
        }

        private static double Number(string name)
        {
            return double.Parse(current[name].TrimEnd('s', 'm'), Inv);
        }

        /// <summary>Moves a level towards its target with the time constant tau (seconds).</summary>
        private static double Follow(double level, double target, double tau, double dt)
        {
            return level + (target - level) * Math.Min(1, dt / Math.Max(tau, 0.001));
        }

        /// <summary>
        /// The programme is speech-like level movement with a pause every 20 s, so the gates open
        /// and close. It runs through input gain, AGC, compressor, drive, wideband and HF limiters,
        /// clipper and output ceiling; each stage follows its targets with the attack and release
        /// times set.
        /// </summary>
        private static void Meter()
        {
            Stopwatch clock = Stopwatch.StartNew();
            Random noise = new Random(7);
            double last = 0, agc = 0, comp = 0, wb = 0, hf = 0;
            while (true)
            {
                Thread.Sleep(meter_period);
                lock (state)
                {
                    double t = clock.Elapsed.TotalSeconds, dt = t - last;
                    last = t;
                    double programme = t % 20 < 17
                        ? -18 + 6 * Math.Sin(t * 0.9) + 3 * Math.Sin(t * 4.7) + noise.NextDouble() * 4 - 2
                        : -70 + noise.NextDouble() * 3;
                    double input = programme + (Number("aesin") >= 3 ? Number("dingain") : Number("aingain") - 4);

                    bool agc_gated = Number("agcmode") != 0 && input < Number("agcgate");
                    if (Number("agcmode") == 0)
                        agc = Follow(agc, 0, 0.1, dt);
                    else if (agc_gated)
                        agc = Follow(agc, 0, Number(agc < 0 ? "agcag" : "agcrg"), dt);
                    else
                    {
                        double target = Math.Max(-20, Math.Min(Number("agcmaxg"), -12 - input));
                        agc = Follow(agc, target, Number(target < agc ? "agca" : "agcr"), dt);
                    }
                    double level = input + agc;

                    double comp_target = Number("cmpon") == 1 ? -Math.Max(0, level + 16) * (Number("cmpa") - 5) / 12 : 0;
                    comp = Follow(comp, comp_target, comp_target < comp ? 0.01 : (Number("cmpr") - 10) * 0.05, dt);
                    level += comp + Number("wbdrive");

                    bool limiting = Number("limmode") != 0;
                    bool wb_gated = limiting && level < Number("wbgate");
                    double wb_target = limiting ? -Math.Min(20, Math.Max(0, level + 8)) : 0;
                    wb = Follow(wb, wb_target, wb_target < wb ? Number("wbfa") / 1000 + Number("wbsa") / 10
                        : Number(wb_gated ? "wbrg" : "wbfr") + Number("wbsr") / 10, dt);
                    level += wb;

                    double emphasis = Number("preemp") == 1 ? (Number("t50us") == 1 ? 4 : 6) : 0;
                    double hf_level = level + emphasis + Number("eqgain") / 2;
                    double hf_target = limiting ? -Math.Min(20, Math.Max(0, hf_level + 6 - Number("hflim"))) : 0;
                    hf = Follow(hf, hf_target, hf_target < hf ? 0.005 : new double[] { 0.5, 0.25, 0.1 }[(int)Number("hfr")], dt);
                    level += hf / 2;

                    double out_level = Math.Min(level + Number("clpdrv"), Number("clppos") / 100 - 1) + Number("aesout");
                    double[] values =
                    {
                        input, input - 0.5 + noise.NextDouble(), out_level, out_level - noise.NextDouble() / 4,
                        agc, agc * (0.5 + Number(agc > 0 ? "agcpslop" : "agcnslop") / 12), comp, comp * 0.8,
                        wb, wb * 0.7, hf, hf * 0.7,
                    };
                    string gating = new string(new char[] { agc_gated ? 'g' : '-', '-', !limiting ? '_' : wb_gated ? 'g' : '-', !limiting ? '_' : '-' });
                    if (metering)
                    {
                        Send(string.Join(" ", values.Select(v => Math.Max(v, -60).ToString("+0.00;-0.00;+0.00", Inv))) + " " + gating + "\r\n");
                    }
                }
            }
        }
    }
}
