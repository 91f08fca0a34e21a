/*
 * Declares, inside the MainForm partial class, delegate types for form callbacks such as error
 * reporting, status and log text, login and logout state, undo-stack pushes and preset list
 * updates. Only the signatures are declared here; this part creates no instance or target.
 */
using EvnoTra.Connections;
using EvnoTra.Controls;
using EvnoTra.FileIO;
using EvnoTra.Preset;
using EvnoTra.Utils;

namespace WelroTo
{
    partial class MainForm
    {
        /// <summary>
        /// This (string, ErrorType) shape matches the calls made on blanketErrorReport when slider
        /// updates or help loading fail.
        /// </summary>
        public delegate void BlanketErrorDelegate(string error, EvnoTra.Utils.ErrorType type);
        public delegate string GetAdminPasswordDelegate();
        public delegate void RewriteLogsTextBoxDelegate(string text);
        public delegate void UpdateBarsDelegate(string barString);
        public delegate void UpdateComMessageDelegate(string message);
        public delegate void UpdateConnectButtonDelegate(bool active, string name);
        public delegate void UpdateControlsDelegate(string param, string value);
        public delegate void UpdateFactoryButtonTextDelegate(int index, string name);
        public delegate void UpdateLoginDelegate();
        public delegate void UpdateLogoutDelegate(bool connected);
        public delegate void UpdateLogsComboBoxDelegate(System.Collections.ArrayList list);
        public delegate void UpdateLogsDelegate(string text);
        public delegate void UpdateLogsLabelDelegate(string text);
        public delegate void UpdateLogsTextBoxDelegate(string text);
        /// <summary>
        /// Both multi-value delegates take an EasyModePreset and return a bool to the caller.
        /// </summary>
        public delegate bool UpdateMultiValueItemDelegate(EasyModePreset preset, PresetItem p_item);
        public delegate bool UpdateMultiValueListDelegate(EasyModePreset preset, bool load_setup);
        public delegate void UpdateStatusDelegate(string message);
        public delegate void UpdateTimeoutDelegate(bool connected);
        public delegate void UpdateUndoStackDelegate(string command);
        public delegate void UpdateVersionTextDelegate(string version_number);
    }
}
