/*
 * Parses an easy mode preset text into direct items and numbered rows, and turns it back into the
 * flat parameter list that the unit and the expert preset use. The parsing constructor fills items
 * through UpdatePreset and fills rows by their "control:position" key. It then clears both unless
 * every control has an item and all seven rows. Expand walks the items in order and swaps each
 * control item for the pairs of the row its value selects; FormatTable, FormatWrite and Match all
 * work from that expansion. The named parameter properties read and write inside the row that the
 * control's current value selects, so they depend on that control item.
 */
using System;
using System.Collections;

namespace EvnoTra.Preset
{
    /// <summary>
    /// An easy mode preset (EasyAM.def, .amef files). Its items are the positions of the four
    /// multi-value controls and the direct parameters; each control's rows say what its positions
    /// 1 to 7 set on the unit, for example "capture_range:4 agcgate -35.00 agcmaxg 10.00".
    /// "//" lines are comments.
    /// </summary>
    internal class EasyModePreset : IPreset, IEnumerable
    {
        #region Private Members

        /// <summary>
        /// The order here sets the order of the row lines FormatFile writes. Membership decides
        /// which items Expand replaces by a row.
        /// </summary>
        private static readonly String[] controls = new String[] { "capture_range", "correction", "correction_speed", "loudness" };

        /// <summary>
        /// A complete preset needs rows 1 to 7 for each control, and FormatFile writes those rows;
        /// a position outside this range finds no row.
        /// </summary>
        private const int positions = 7;

        /// <summary>
        /// PresetItems in order of first appearance; each keeps the index it was given when added.
        /// </summary>
        private ArrayList items = new ArrayList();

        /// <summary>
        /// Keyed by "control:position", each an ArrayList of String[] {param, value} pairs.
        /// </summary>
        private Hashtable rows = new Hashtable();

        private String name = string.Empty;
        /// <summary>
        /// Stays true after the default constructor; only the parsing constructor and the Empty
        /// setter change it.
        /// </summary>
        private Boolean empty = true;
        private Int32 index = -1;
        private PresetItem identity = new PresetItem();

        #endregion Private Members

        public EasyModePreset()
        {
        }

        /// <summary>
        /// Empty unless all four controls and their rows 1 to 7 are there.
        /// </summary>
        public EasyModePreset(String text)
        {
            // Both separators split the text, and RemoveEmptyEntries drops the blank entry that
            // "\r\n" leaves, so CRLF and LF texts parse alike.
            String[] lines = text.Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);

            foreach (String line in lines)
            {
                String[] words = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);

                // A line needs a key and at least one more word, so a bare "capture_range:4" with
                // no pairs is skipped here and counts as a missing row.
                if (words.Length < 2 || words[0].StartsWith("//"))
                {
                    continue;
                }

                // A colon after the first character marks a row line, and the words after the key
                // pair up. For example, "capture_range:4 agcgate -35.00 agcmaxg 10.00" gives the
                // key "capture_range:4" and the pairs {agcgate,-35.00} and {agcmaxg,10.00}. An odd
                // last word is dropped, a later line with the same key replaces the row, and keys
                // are not checked against the controls.
                if (words[0].IndexOf(':') > 0)
                {
                    ArrayList row = new ArrayList();

                    for (int i = 1; i + 1 < words.Length; i += 2)
                    {
                        row.Add(new String[] { words[i], words[i + 1] });
                    }

                    rows[words[0]] = row;
                }
                else if (Array.IndexOf(controls, words[0]) >= 0 || ExpertModePreset.IsParameter(words[0]) == true)
                {
                    // Only the four controls and known unit parameters become items; other words
                    // are ignored. A repeated name overwrites the value and keeps its first place.
                    UpdatePreset(new PresetItem(words[0], words[1], -1));
                }
            }

            bool complete = true;

            foreach (String control in controls)
            {
                for (int i = 1; i <= positions; i++)
                {
                    // Every control needs an item and the keys control:1 to control:7; the
                    // position value itself is not checked here.
                    if (GetItem(control) == null || rows.ContainsKey(control + ":" + i) == false)
                    {
                        complete = false;
                    }
                }
            }

            // An incomplete text leaves no items and no rows behind, so a half-read preset expands
            // to nothing and writes no row data.
            if (complete == false)
            {
                items.Clear();
                rows.Clear();
            }

            empty = (complete == false);
        }

        public EasyModePreset(EasyModePreset p)
        {
            // Items are copied through PresetItem's copy constructor, and each row's pairs are
            // rebuilt as new arrays, so SetRowValue on the copy does not reach the source's rows.
            foreach (PresetItem item in p.items)
            {
                items.Add(new PresetItem(item));
            }

            foreach (DictionaryEntry entry in p.rows)
            {
                ArrayList row = new ArrayList();

                foreach (String[] pair in (ArrayList)entry.Value)
                {
                    row.Add(new String[] { pair[0], pair[1] });
                }

                rows[entry.Key] = row;
            }

            name = p.Name;
            empty = p.Empty;
            index = p.Index;
            identity = p.Identity;
        }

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

        /// <summary>
        /// Each of these properties works in the row that the owning control's current position
        /// selects. The getter returns the first matching value or null, and the setter changes it
        /// in place. With capture_range at 4 and the example row, agcgate reads "-35.00". If
        /// capture_range is missing or not a number, the position is 0, so the getter returns null
        /// and the setter does nothing.
        /// </summary>
        public String agca
        {
            get { return GetRowValue("correction_speed", "agca"); }
            set { SetRowValue("correction_speed", "agca", value); }
        }

        public String agcr
        {
            get { return GetRowValue("correction_speed", "agcr"); }
            set { SetRowValue("correction_speed", "agcr", value); }
        }

        public String agcgate
        {
            get { return GetRowValue("capture_range", "agcgate"); }
            set { SetRowValue("capture_range", "agcgate", value); }
        }

        public String agcmaxg
        {
            get { return GetRowValue("capture_range", "agcmaxg"); }
            set { SetRowValue("capture_range", "agcmaxg", value); }
        }

        public String agcmode
        {
            get { return GetRowValue("correction", "agcmode"); }
            set { SetRowValue("correction", "agcmode", value); }
        }

        public String agcpslop
        {
            get { return GetRowValue("correction", "agcpslop"); }
            set { SetRowValue("correction", "agcpslop", value); }
        }

        public String agcnslop
        {
            get { return GetRowValue("correction", "agcnslop"); }
            set { SetRowValue("correction", "agcnslop", value); }
        }

        public String wbdrive
        {
            get { return GetRowValue("loudness", "wbdrive"); }
            set { SetRowValue("loudness", "wbdrive", value); }
        }

        public String wbsa
        {
            get { return GetRowValue("loudness", "wbsa"); }
            set { SetRowValue("loudness", "wbsa", value); }
        }

        public String wbsr
        {
            get { return GetRowValue("loudness", "wbsr"); }
            set { SetRowValue("loudness", "wbsr", value); }
        }

        /// <summary>
        /// Returns the row for the given position, whatever the current one is; an id outside 1 to
        /// 7 or a missing row gives an empty list.
        /// </summary>
        public ArrayList capture_range_values(Int32 id)
        {
            return GetRow("capture_range", id);
        }

        public ArrayList correction_values(Int32 id)
        {
            return GetRow("correction", id);
        }

        public ArrayList correction_speed_values(Int32 id)
        {
            return GetRow("correction_speed", id);
        }

        public ArrayList loudness_values(Int32 id)
        {
            return GetRow("loudness", id);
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
            // The incoming Index is ignored, and a new item takes its place in the list as its
            // index. Adding an item does not change Empty.
            PresetItem item = GetItem(p.Param);

            if (item != null)
            {
                item.Value = p.Value;
            }
            else
            {
                items.Add(new PresetItem(p.Param, p.Value, items.Count));
            }
        }

        public PresetItem GetItem(int index)
        {
            // Throws for an index outside the list, as ArrayList indexing does.
            return (PresetItem)items[index];
        }

        public PresetItem GetItem(string param)
        {
            // The first item with exactly that name (the match is case-sensitive), or null.
            return ExpertModePreset.FindItem(items, param);
        }

        public String FormatLog()
        {
            return ExpertModePreset.FormatLog(name, items);
        }

        /// <summary>
        /// The direct items and the values the current positions set, in the seven groups. The
        /// Limiter group is filled up to the five rows PresetPanelText draws under its header.
        /// </summary>
        public ArrayList FormatTable()
        {
            // Groups the expanded pairs by ExpertModePreset.groups, and within a group they follow
            // that group's parameter order. A parameter set by two rows appears twice, and one
            // that belongs to no group is left out.
            ArrayList values = Expand();
            ArrayList table = new ArrayList();

            foreach (String[] group in ExpertModePreset.groups)
            {
                ArrayList group_rows = new ArrayList();

                foreach (String param in group)
                {
                    foreach (String[] pair in values)
                    {
                        if (pair[0].Equals(param))
                        {
                            group_rows.Add(pair);
                        }
                    }
                }

                table.Add(group_rows);
            }

            // Index 2 is the Limiter group. For example, 3 found rows gain 2 blank pairs; a group
            // of more than five rows is left as it is.
            ArrayList limiter = (ArrayList)table[2];

            while (limiter.Count < 5)
            {
                limiter.Add(new String[] { string.Empty, string.Empty });
            }

            return table;
        }

        public ArrayList FormatWrite()
        {
            ArrayList commands = new ArrayList();

            // One "param value" command per expanded pair, in item order, so the unit receives the
            // values that the current positions set rather than the positions.
            foreach (String[] pair in Expand())
            {
                commands.Add(String.Concat(pair[0], " ", pair[1]));
            }

            return commands;
        }

        public String FormatFile()
        {
            String text = string.Empty;

            // Direct items come first, then 28 row lines ordered by control and by position 1 to
            // 7, which is the layout the parsing constructor reads back.
            foreach (PresetItem p in items)
            {
                text = String.Concat(text, p.Param, " ", p.Value, "\r\n");
            }

            foreach (String control in controls)
            {
                for (int i = 1; i <= positions; i++)
                {
                    // A position without a row is written as the bare key. The parsing constructor
                    // skips such a line, so the file reads back as empty.
                    text = String.Concat(text, control, ":", i.ToString());

                    foreach (String[] pair in GetRow(control, i))
                    {
                        text = String.Concat(text, " ", pair[0], " ", pair[1]);
                    }

                    text = String.Concat(text, "\r\n");
                }
            }

            return text;
        }

        public bool IsSetupControl(PresetItem p)
        {
            return ExpertModePreset.IsSetupParameter(p.Param);
        }

        /// <summary>
        /// The values the current positions set and the direct items that are not setup controls
        /// must all equal the expert preset's.
        /// </summary>
        public bool Match(ExpertModePreset p)
        {
            // Empty presets never match, not even each other.
            if (empty == true || p.Empty == true)
            {
                return false;
            }

            foreach (String[] pair in Expand())
            {
                // Setup parameters are skipped, so Output and Input settings may differ.
                // Parameters that only the expert preset has are not checked.
                if (ExpertModePreset.IsSetupParameter(pair[0]) == true)
                {
                    continue;
                }

                PresetItem other = p.GetItem(pair[0]);

                // Numbers compare with a tolerance through ValueEquals, so "10.00" matches "10".
                if (other == null || ExpertModePreset.ValueEquals(pair[1], other.Value) == false)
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

        /// <summary>
        /// A copy of the row, or an empty list for a position the preset does not have.
        /// </summary>
        private ArrayList GetRow(String control, int position)
        {
            // The key is built as it appears in the text, e.g. "loudness:3"; position 0 from
            // GetPosition finds nothing.
            ArrayList row = (ArrayList)rows[control + ":" + position];

            if (row == null)
            {
                return new ArrayList();
            }

            // The list is new, but its String[] pairs are the stored ones, so changing a pair's
            // value, as SetRowValue does, changes the preset.
            return new ArrayList(row);
        }

        private int GetPosition(String control)
        {
            int position = 0;
            PresetItem p = GetItem(control);

            if (p != null)
            {
                // A missing or non-numeric value leaves 0, which selects no row.
                int.TryParse(p.Value, out position);
            }

            return position;
        }

        /// <summary>
        /// The items in order as {param, value} pairs, each control replaced by the pairs of its
        /// current row.
        /// </summary>
        private ArrayList Expand()
        {
            ArrayList values = new ArrayList();

            foreach (PresetItem p in items)
            {
                // A control item adds all pairs of its selected row, or none if there is no row;
                // every other item adds itself as one pair.
                if (Array.IndexOf(controls, p.Param) >= 0)
                {
                    values.AddRange(GetRow(p.Param, GetPosition(p.Param)));
                }
                else
                {
                    values.Add(new String[] { p.Param, p.Value });
                }
            }

            return values;
        }

        private String GetRowValue(String control, String param)
        {
            // Returns the first matching pair's value, or null when the position selects no row or
            // the row lacks the parameter.
            foreach (String[] pair in GetRow(control, GetPosition(control)))
            {
                if (pair[0].Equals(param))
                {
                    return pair[1];
                }
            }

            return null;
        }

        private void SetRowValue(String control, String param, String value)
        {
            foreach (String[] pair in GetRow(control, GetPosition(control)))
            {
                if (pair[0].Equals(param))
                {
                    // Writing into the shared array updates the stored row. Every pair with that
                    // name is set, and a parameter the row lacks is not added.
                    pair[1] = value;
                }
            }
        }
    }
}
