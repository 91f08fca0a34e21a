/*
 * Holds the unit's settings as an ordered list of parameter items and formats them for the table
 * view, the unit, files and the log. Parsing and the named property setters both go through
 * UpdatePreset, which overwrites a known name or appends a new one and then clears Empty. The
 * static groups table decides what counts as a parameter, which parameters are setup parameters,
 * and how the table is laid out. The other static helpers are shared with the easy preset for
 * lookup, logging and value comparison.
 */
using System;
using System.Collections;
using System.Globalization;

namespace EvnoTra.Preset
{
    /// <summary>
    /// Every setting of the unit, read from its "show" reply, a saved .ampf file or the closing
    /// state: lines of "param value". Lines whose first word is not a parameter are ignored, so the
    /// echoed command and the access line drop out.
    /// </summary>
    internal class ExpertModePreset : IPreset, IEnumerable
    {
        #region Private Members

        /// <summary>
        /// The unit's parameters in FormatTable groups: AGC, Compressor, Limiter, Parametric EQ,
        /// Clipper, Output, Input. The last two are the setup controls.
        /// </summary>
        internal static readonly String[][] groups = new String[][]
        {
            new String[] { "agca", "agcr", "agcag", "agcrg", "agcgate", "agcmaxg", "agcmode", "agcpslop", "agcnslop" },
            new String[] { "cmpon", "cmpa", "cmpr" },
            new String[] { "wbdrive", "wbgate", "wbfa", "wbfr", "wbsa", "wbsr", "wbrg", "hflim", "hfr" },
            new String[] { "eqgain", "eqfreqx100", "eqqx10" },
            new String[] { "clpdrv", "clppos" },
            new String[] { "alogout", "aesout", "halfout", "limmode", "preemp", "t50us", "lpfreq", "tiltrc", "tiltratio" },
            new String[] { "aesin", "rate88", "aingain", "dingain", "hpfilno", "phrot", "link" }
        };

        /// <summary>
        /// These characters are trimmed from the end of a value before it is parsed as a number, so
        /// a trailing unit such as "s" or " dB" drops out while digits, signs and points stay.
        /// </summary>
        private static readonly char[] unit_chars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ ".ToCharArray();

        /// <summary>
        /// Items in order of first appearance; write and file output follow this order.
        /// </summary>
        private ArrayList items = new ArrayList();

        private String name = string.Empty;
        /// <summary>
        /// Stays true until the first item is added; only UpdatePreset and the Empty setter change
        /// it.
        /// </summary>
        private Boolean empty = true;
        private Int32 index = -1;
        private PresetItem identity = new PresetItem();

        #endregion Private Members

        public ExpertModePreset()
        {
        }

        public ExpertModePreset(String text)
        {
            // CR and LF both split, and empty entries drop, so either line ending works.
            String[] lines = text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (String line in lines)
            {
                String[] words = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);

                // Only the first two words count, so "agcgate -35.00 dB" stores "-35.00". A
                // repeated parameter keeps its first place and takes the last value.
                if (words.Length >= 2 && IsParameter(words[0]) == true)
                {
                    UpdatePreset(new PresetItem(words[0], words[1], -1));
                }
            }
        }

        #region Shared Members

        internal static bool IsParameter(String param)
        {
            // Searches every group with a case-sensitive match; a name found in any group is a
            // parameter.
            foreach (String[] group in groups)
            {
                if (Array.IndexOf(group, param) >= 0)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Output and Input parameters.
        /// </summary>
        internal static bool IsSetupParameter(String param)
        {
            // Indexes 5 and 6 are the Output and Input groups, so the order of groups must stay as
            // it is.
            return (Array.IndexOf(groups[5], param) >= 0 || Array.IndexOf(groups[6], param) >= 0);
        }

        /// <summary>
        /// Values that both read as numbers once a trailing unit is dropped ("2.00s", "-35.00")
        /// are equal within 0.001; other values must be the same string.
        /// </summary>
        internal static bool ValueEquals(String a, String b)
        {
            double x, y;
            NumberStyles style = NumberStyles.Float | NumberStyles.AllowThousands;

            // Both values must parse after trimming. "2.00s" and "2.0" give 2.00 and 2.0 and are
            // equal. "on" trims to an empty string, fails to parse, and falls through to string
            // comparison. AllowThousands with the invariant culture reads "1,000" as 1000.
            if (double.TryParse(a.TrimEnd(unit_chars), style, CultureInfo.InvariantCulture, out x) == true
                && double.TryParse(b.TrimEnd(unit_chars), style, CultureInfo.InvariantCulture, out y) == true)
            {
                // Values closer than 0.001 count as equal, e.g. 1.0004 and 1.0.
                return Math.Abs(x - y) < 0.001;
            }

            return a.Equals(b);
        }

        internal static PresetItem FindItem(ArrayList items, String param)
        {
            foreach (PresetItem p in items)
            {
                // Exact, case-sensitive name; the first match wins, and null means none.
                if (p.Param.Equals(param))
                {
                    return p;
                }
            }

            return null;
        }

        /// <summary>
        /// The name, then one "param value" line an item.
        /// </summary>
        internal static String FormatLog(String name, ArrayList items)
        {
            // Lines are joined with CRLF, and no newline follows the last one; with no items the
            // result is just the name line.
            String log = String.Concat("Preset: ", name);

            foreach (PresetItem p in items)
            {
                log = String.Concat(log, "\r\n", p.Param, " ", p.Value);
            }

            return log;
        }

        #endregion Shared Members

        #region Public Members

        public String Name
        {
            get { return name; }
            set { name = value; }
        }

        public Boolean Empty
        {
            get { return empty; }
            set { empty = value; }
        }

        public Int32 Index
        {
            get { return index; }
            set { index = value; }
        }

        public String agca
        {
            get { return GetValue("agca"); }
            set { UpdatePreset(new PresetItem("agca", value, -1)); }
        }

        public String agcr
        {
            get { return GetValue("agcr"); }
            set { UpdatePreset(new PresetItem("agcr", value, -1)); }
        }

        public String agcgate
        {
            get { return GetValue("agcgate"); }
            set { UpdatePreset(new PresetItem("agcgate", value, -1)); }
        }

        public String agcmaxg
        {
            get { return GetValue("agcmaxg"); }
            set { UpdatePreset(new PresetItem("agcmaxg", value, -1)); }
        }

        public String agcmode
        {
            get { return GetValue("agcmode"); }
            set { UpdatePreset(new PresetItem("agcmode", value, -1)); }
        }

        public String agcpslop
        {
            get { return GetValue("agcpslop"); }
            set { UpdatePreset(new PresetItem("agcpslop", value, -1)); }
        }

        public String agcnslop
        {
            get { return GetValue("agcnslop"); }
            set { UpdatePreset(new PresetItem("agcnslop", value, -1)); }
        }

        public String wbdrive
        {
            get { return GetValue("wbdrive"); }
            set { UpdatePreset(new PresetItem("wbdrive", value, -1)); }
        }

        public String wbsa
        {
            get { return GetValue("wbsa"); }
            set { UpdatePreset(new PresetItem("wbsa", value, -1)); }
        }

        public String wbsr
        {
            get { return GetValue("wbsr"); }
            set { UpdatePreset(new PresetItem("wbsr", value, -1)); }
        }

        /// <summary>
        /// Expert presets have no positions, so each position query returns an empty list.
        /// </summary>
        public ArrayList capture_range_values(Int32 id)
        {
            return new ArrayList();
        }

        public ArrayList correction_values(Int32 id)
        {
            return new ArrayList();
        }

        public ArrayList correction_speed_values(Int32 id)
        {
            return new ArrayList();
        }

        public ArrayList loudness_values(Int32 id)
        {
            return new ArrayList();
        }

        public PresetItem Identity
        {
            get { return identity; }
            set { identity = value; }
        }

        /// <summary>
        /// Sets the value of the item of that name, or adds the item when there is none.
        /// </summary>
        public void UpdatePreset(PresetItem p)
        {
            PresetItem item = GetItem(p.Param);

            if (item != null)
            {
                // An existing item keeps its place and its index; only the value changes.
                item.Value = p.Value;
            }
            else
            {
                // A new item's index is its place in the list; the index passed in is ignored.
                items.Add(new PresetItem(p.Param, p.Value, items.Count));
                empty = false;
            }
        }

        public PresetItem GetItem(int index)
        {
            return (PresetItem)items[index];
        }

        public PresetItem GetItem(string param)
        {
            return FindItem(items, param);
        }

        public String FormatLog()
        {
            return FormatLog(name, items);
        }

        public ArrayList FormatTable()
        {
            ArrayList table = new ArrayList();

            foreach (String[] group in groups)
            {
                // Each group's list holds only the parameters that are present, in the group's
                // order, so a group can be empty; no padding is added here.
                ArrayList rows = new ArrayList();

                foreach (String param in group)
                {
                    PresetItem p = GetItem(param);

                    if (p != null)
                    {
                        rows.Add(new String[] { p.Param, p.Value });
                    }
                }

                table.Add(rows);
            }

            return table;
        }

        public ArrayList FormatWrite()
        {
            ArrayList commands = new ArrayList();

            // Every item, setup parameters included, goes out as "param value" in item order.
            foreach (PresetItem p in items)
            {
                commands.Add(String.Concat(p.Param, " ", p.Value));
            }

            return commands;
        }

        public String FormatFile()
        {
            String text = string.Empty;

            // Writes the same "param value" lines the parsing constructor reads, each ending in
            // CRLF.
            foreach (PresetItem p in items)
            {
                text = String.Concat(text, p.Param, " ", p.Value, "\r\n");
            }

            return text;
        }

        public bool IsSetupControl(PresetItem p)
        {
            return IsSetupParameter(p.Param);
        }

        public bool Match(ExpertModePreset p)
        {
            // Empty presets never match.
            if (empty == true || p.Empty == true)
            {
                return false;
            }

            // Each item here must exist in the other preset with an equal value. The other
            // preset's extra items are not checked, so the match is one-way.
            foreach (PresetItem item in items)
            {
                PresetItem other = p.GetItem(item.Param);

                if (other == null || ValueEquals(item.Value, other.Value) == false)
                {
                    return false;
                }
            }

            return true;
        }

        public IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        #endregion Public Members

        private String GetValue(String param)
        {
            // Null when the parameter is absent, and the property getters pass that on.
            PresetItem p = GetItem(param);

            if (p != null)
            {
                return p.Value;
            }

            return null;
        }
    }
}
