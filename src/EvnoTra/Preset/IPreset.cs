/*
 * Defines the contract shared by the easy-mode and expert-mode preset types. A preset is a named,
 * indexed set of PresetItem values that can be looked up by position or parameter, updated in
 * place, compared with settings read back from the modem, and formatted for the log, a table,
 * modem write commands or a file.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;

namespace EvnoTra.Preset
{
    internal interface IPreset
    {
        #region Public Members

        String Name { get; set; }

        Boolean Empty { get; set; }

        Int32 Index { get; set; }

        String agca { get; set; }

        String agcr { get; set; }

        String agcgate { get; set; }

        String agcmaxg { get; set; }

        String agcmode { get; set; }

        String agcpslop { get; set; }

        String agcnslop { get; set; }

        String wbdrive { get; set; }

        String wbsa { get; set; }

        String wbsr { get; set; }

        ArrayList capture_range_values(Int32 id);

        ArrayList correction_values(Int32 id);

        ArrayList correction_speed_values(Int32 id);

        ArrayList loudness_values(Int32 id);
        #endregion

        #region Public Members

        void UpdatePreset(PresetItem p);

        PresetItem GetItem(int index);

        PresetItem GetItem(string param);
        PresetItem Identity { get; set; }
        String FormatLog();
        System.Collections.ArrayList FormatTable();
        System.Collections.ArrayList FormatWrite();
        String FormatFile();
        bool IsSetupControl(PresetItem p);
        /// <summary>
        /// The argument is always the expert form, which PresetController builds from what the
        /// modem reports, so either preset type can be checked against the live settings.
        /// </summary>
        bool Match(ExpertModePreset p);
        #endregion Public Members
    }
}
