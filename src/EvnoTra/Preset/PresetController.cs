/*
 * Keeps the preset panes, the undo history and the modem's live settings in step for both
 * operating modes. Init builds an expert list and, in multi-mode, an easy list filled from the
 * default and factory files. StartFactoryPresets must then run to read the modem's preset listing,
 * pick the mode and point preset_list and undo_stack at the matching pair. After that, the preview
 * and load methods write or read settings through coms, store the result in factory slot 0 of the
 * active list and push each value to the form, while SwapMode moves the active list and stack
 * between the two modes.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using System.Text.RegularExpressions;
using EvnoTra.Utils;
using EvnoTra.Connections;
using EvnoTra.Controls;

namespace EvnoTra.Preset
{
    /// <summary>
    /// Facilitates communication between the Preset Setup controls and the WelroTo MainForm.
    /// Uses three <see cref="PresetList"/>s (expert, easy and current) and a <see cref="PresetFileIO"/> instance to perform its tasks
    /// and to keep each <see cref="IPreset"/> data object consistent with the data from the modem.
    /// </summary>
    sealed internal class PresetController
    {
        #region Non-Serialized Members

        /// <summary>
        /// Each mode has its own undo stack; undo_stack below aliases whichever one belongs to the
        /// active mode, so clearing or pushing through it affects that mode only.
        /// </summary>
        private UndoStack<PresetItem> expert_undo_stack = new UndoStack<PresetItem>();
        private UndoStack<PresetItem> easy_undo_stack = new UndoStack<PresetItem>();
        private UndoStack<PresetItem> undo_stack = new UndoStack<PresetItem>();

        #endregion Non-Serialized Members

        #region Private Members

        private WelroTo.MainForm form;
        private Coms coms;

        /// <summary>
        /// factory_size counts factory slots including slot 0, which holds the preset currently
        /// applied to the modem rather than a stored factory entry.
        /// </summary>
        private int factory_size, custom_size;

        /// <summary>
        /// Baseline preset that UpdateUndoStack edits item by item and LoadLastSavedPreset writes
        /// back to the modem; it is usually the object in factory slot 0 of the active list.
        /// </summary>
        private IPreset working_preset;

        /// <summary>
        /// Name reported for the settings now on the modem; previews and loads overwrite it, and
        /// LoadCurrentPreset gives it to the read-back preset in expert mode.
        /// </summary>
        private string CURRENT_NAME = string.Empty;
        /// <summary>
        /// Last factory index previewed, or -1 when none is pending; PreviewFactoryPreset skips a
        /// request for the same index, so every other load resets it to -1.
        /// </summary>
        private int LAST_INDEX = -1;

        /// <summary>
        /// preset_list is an alias for either expert_preset_list or easy_preset_list, chosen in
        /// StartFactoryPresets and swapped in SwapMode; easy_preset_list stays null outside
        /// multi-mode.
        /// </summary>
        private PresetList expert_preset_list, easy_preset_list, preset_list;
        private PresetFileIO file_io;
        private EasyModePreset easy_default_file;

        #endregion Private Members

        #region Public Members

        /// <summary>
        /// Set when a preview replaces slot 0 and cleared when current or saved settings are
        /// reloaded; UpdateUndoStack() uses it to decide whether the baseline must move to the new
        /// slot 0.
        /// </summary>
        private bool PRESET_CHANGED;

        #endregion Public Members

        public PresetController(WelroTo.MainForm form, Coms coms, int factory_size, int custom_size)
        {
            this.form = form;
            this.coms = coms;
            this.factory_size = factory_size;
            this.custom_size = custom_size;
            // file_io has to exist before Init, because Init loads the easy-mode default and
            // factory files through it.
            file_io = new PresetFileIO(this.form);
            this.Init();
        }

        /// <summary>
        /// Outside multi-mode only the expert list is built and the mode is fixed to Expert. In
        /// multi-mode, easy slot 0 takes the loaded default file, or a blank preset if it loads
        /// empty, and slots 1 onward take the factory files.
        /// </summary>
        private void Init()
        {
            expert_preset_list = new PresetList(form, factory_size, custom_size, ModeType.Expert);

            if (WelroTo.Defaults.Instance.IsMultiMode == false)
            {
                WelroTo.Defaults.Instance.CurrentMode = ModeType.Expert;
                return;
            }

            easy_preset_list = new PresetList(form, factory_size, custom_size, ModeType.Easy);

            easy_default_file = new EasyModePreset(file_io.LoadEasyModeDefaultFile());
            // "lasteasy" is the name SwapFactoryPresets later restores to CURRENT_NAME when it
            // re-applies this default.
            easy_default_file.Name = "lasteasy";

            if (easy_default_file.Empty == true)
            {
                easy_default_file = new EasyModePreset();
                form.blanketErrorReport("PresetController.Init Error: LoadEasyModeDefaultFile returned empty [could not load default preset]", ErrorType.Preset);
            }

            easy_preset_list.AddFactory(easy_default_file, 0);
            ArrayList easy_factory_files = file_io.LoadEasyModeFactoryFiles();

            int ef_size = easy_factory_files.Count;

            if (ef_size > 0)
            {
                // Slot 0 is already taken by the default, so at most factory_size - 1 files fit;
                // with factory_size 8 and 10 files, files 0 to 6 go into slots 1 to 7 and the rest
                // are ignored.
                if (ef_size > factory_size - 1)
                {
                    ef_size = factory_size - 1;
                }

                for (int i = 0; i < ef_size; i++)
                {
                    EasyModePreset preset = (EasyModePreset)easy_factory_files[i];

                    // An empty file is reported and its slot is left unfilled, so the later
                    // entries keep their i + 1 positions.
                    if (preset.Empty == false)
                    {
                        easy_preset_list.AddFactory(preset, i + 1);
                    }
                    else
                    {
                        form.blanketErrorReport("PresetController.Init Error: EasyMode Factory preset (" + i + ") empty [could not initialise]", ErrorType.Preset);
                    }
                }
            }
            else
            {
                form.blanketErrorReport("PresetController.Init Error: LoadEasyModeFactoryFiles returned zero presets [can't initialise easy mode factory list]", ErrorType.Preset);
            }

            WelroTo.Defaults.Instance.CurrentMode = ModeType.Easy;
        }

        /// <summary>
        /// Re-applies the mode's default to slot 0 and relabels the factory buttons. In expert mode
        /// the live settings are read from the modem, but only while connected; in easy mode the
        /// stored easy slot 0 is written to the modem and then checked against what the modem
        /// reports.
        /// </summary>
        public void SwapFactoryPresets()
        {
            IPreset preset = null;
            int size;

            if (WelroTo.Defaults.Instance.IsModeExpert == true)
            {
                if (coms.Connected == true)
                {
                    preset = new ExpertModePreset(coms.AutoShow(0));

                    if (preset.Empty == false)
                    {
                        EasyModePreset match = (EasyModePreset)easy_preset_list.GetFactory(0);

                        // If the easy default matches the live settings, it is stored into easy
                        // slot 0 again, so a later swap back to easy mode finds it there.
                        if (match.Match((ExpertModePreset)preset) == true)
                        {
                            easy_preset_list.AddFactory(match, 0);
                        }

                        // The live values take the name already held by expert slot 0, so the pane
                        // label stays the same while the contents are refreshed.
                        preset.Name = preset_list.GetFactoryName(0);
                        preset_list.AddFactory(preset, 0);
                        working_preset = preset_list.GetFactory(0);

                        size = 0;

                        // Button 0 is never relabelled and the loop stops at factory_size; with
                        // factory_size 5, buttons 1 to 4 receive the names of list entries 1 to 4.
                        foreach (IPreset p in preset_list)
                        {
                            if (size == factory_size) break;

                            if (size > 0)
                            {
                                form.updateFactoryButtonText(size, p.Name);
                            }

                            size++;
                        }

                        UpdateControls(preset);
                    }
                    else
                    {
                        form.blanketErrorReport("PresetController.SwapFactoryPresets Error: Expert Mode Preset empty [Could not update controls]", ErrorType.Preset);
                    }
                }
            }
            else
            {
                preset = (EasyModePreset)preset_list.GetFactory(0);
                
                preset.Name = preset_list.GetFactoryName(0);
            
                if (preset.Empty == false)
                {
                    // Meter bars stay stopped while values are written and read back, and are
                    // restarted on every path that leaves a live connection.
                    coms.StopBars();

                    // Passes false where PreviewFactoryPreset passes the LoadSetupValues default.
                    if (form.loadMultiValueList((EasyModePreset)preset, false) == true)
                    {
                        ExpertModePreset match = new ExpertModePreset(coms.ManualShow(0));
                        coms.StartBars();

                        // A mismatch between the stored preset and the modem's read-back is only
                        // reported; the stored easy preset is still installed in slot 0.
                        if (preset.Match(match) == false)
                        {
                            form.blanketErrorReport("PresetController.SwapFactoryPresets Error: Preset match returned false... Continuing", ErrorType.Preset);
                        }

                        preset_list.AddFactory(preset, 0);
                        working_preset = preset_list.GetFactory(0);

                        size = 0;

                        foreach (IPreset p in preset_list)
                        {
                            if (size == factory_size) break;

                            if (size > 0)
                            {
                                form.updateFactoryButtonText(size, p.Name);
                            }

                            size++;
                        }

                        UpdateControls(preset);
                        CURRENT_NAME = "lasteasy";
                    }
                    else if (coms.Connected == true)
                    {
                        coms.StartBars();
                    }
                }
                else
                {
                    form.blanketErrorReport("PresetController.SwapFactoryPresets Error: Easy Mode Preset empty [Could not update controls]", ErrorType.Preset);
                }
            }
        }

        /// <summary>
        /// Switches the mode flag, and swaps the active list and undo stack only when slot 0's
        /// preset type still belongs to the mode being left. A repeated call therefore cannot swap
        /// the list a second time. The incoming stack is cleared because its entries refer to
        /// settings from before the last swap.
        /// </summary>
        public void SwapMode(SwapPresets swap_presets)
        {
            if (WelroTo.Defaults.Instance.IsModeEasy == true)
            {
                if (IsCurrentPresetEasy() == true)
                {
                    preset_list = expert_preset_list;
                    expert_undo_stack.ClearStack();
                    undo_stack = expert_undo_stack;
                }

                WelroTo.Defaults.Instance.CurrentMode = ModeType.Expert;
            }
            else
            {
                if (IsCurrentPresetExpert() == true)
                {
                    preset_list = easy_preset_list;
                    easy_undo_stack.ClearStack();
                    undo_stack = easy_undo_stack;
                }

                WelroTo.Defaults.Instance.CurrentMode = ModeType.Easy;
            }

            // With SwapPresets.False only the list and mode change; the modem and the controls
            // keep their present values.
            if (swap_presets == SwapPresets.True)
            {
                this.SwapFactoryPresets();
            }

            // Reset so the first factory preview after the swap is not skipped as a repeat.
            LAST_INDEX = -1;
        }

        /// <summary>
        /// Applies factory preset index to the modem and returns its values as a table. Index 0 and
        /// indices of factory_size or more are rejected with an error. A request for the index
        /// already in LAST_INDEX returns an empty list and does nothing, so with factory_size 10 a
        /// call with 3 loads the preset and a second call with 3 returns nothing.
        /// </summary>
        public ArrayList PreviewFactoryPreset(int index)
        {
            ArrayList preview_table = new ArrayList();

            if (index != LAST_INDEX)
            {
                if (index > 0 && index < factory_size)
                {
                    LAST_INDEX = index;

                    if (WelroTo.Defaults.Instance.IsModeExpert == true)
                    {
                        // In expert mode the modem holds the factory presets itself, so a
                        // "preload" command selects one and AutoShow(0) reads back the values that
                        // are now active.
                        if (coms.AutoWrite("preload " + index) == true)
                        {
                            ExpertModePreset preset = new ExpertModePreset(coms.AutoShow(0));

                            if (preset.Empty == false)
                            {
                                preset.Name = preset_list.GetFactoryName(index);
                                PRESET_CHANGED = true;
                                UpdateControls(preset);
                                preview_table = preset.FormatTable();
                                // The previewed values overwrite slot 0, the slot that always
                                // mirrors what the modem is running.
                                preset_list.AddFactory(preset, 0);
                            }
                            else
                            {
                                form.blanketErrorReport("PresetController.PreviewFactoryPreset Error: Preset empty [preset loaded but could not update controls]", ErrorType.Preset);
                            }
                        }
                    }
                    else
                    {
                        // Easy presets exist only on this side, so their values are pushed to the
                        // modem through the form and then read back for comparison.
                        EasyModePreset preset = (EasyModePreset)preset_list.GetFactory(index);
                        coms.StopBars();
                        
                        if (form.loadMultiValueList(preset, WelroTo.Defaults.Instance.LoadSetupValues) == true)
                        {
                            ExpertModePreset match = new ExpertModePreset(coms.ManualShow(0));
                            coms.StartBars();

                            if (preset.Match(match) == false)
                            {
                                form.blanketErrorReport("PresetController.PreviewFactoryPreset Error: Preset match returned false... Continuing", ErrorType.Preset);
                            }

                            PRESET_CHANGED = true;
                            UpdateControls(preset);
                            preview_table = preset.FormatTable();
                            preset_list.AddFactory(preset, 0);
                        }
                        else
                        {
                            if (coms.Connected == true)
                            {
                                coms.StartBars();
                            }
                            form.blanketErrorReport("PresetController.PreviewFactoryPreset Error: Preset loaded but some of the controls were not updated", ErrorType.Preset);
                        }
                    }

                    // The name is set even when loading failed, so CURRENT_NAME can name a preset
                    // whose values never reached the modem.
                    CURRENT_NAME = preset_list.GetFactoryName(index);
                }
                else
                {
                    form.blanketErrorReport("PresetController.PreviewFactoryPreset Error: Index (" + index + ") out of bounds [preset not loaded]", ErrorType.Preset);
                }
            }

            return preview_table;
        }

        /// <summary>
        /// Sends every write command of custom preset index to the modem, stopping at the first
        /// command ManualSet rejects, and then reads the result back with ManualShow(0). In expert
        /// mode the read-back becomes slot 0. In easy mode the custom preset itself becomes slot 0,
        /// but only if it matches the read-back; the returned table always comes from the
        /// read-back.
        /// </summary>
        public ArrayList PreviewCustomPreset(int index)
        {
            ArrayList preview_table = new ArrayList();

            IPreset cust_preset = preset_list.GetCustom(index);

            if (cust_preset.Empty == false)
            {
                coms.StopBars();
                
                ArrayList cust_table = cust_preset.FormatWrite();

                foreach (String cmd in cust_table)
                {
                    if (coms.ManualSet(cmd) == false)
                    {
                        break;
                    }
                }

                // Connected is checked before the read-back and again after it; only the second
                // check restarts the bars.
                if (coms.Connected == true)
                {
                    ExpertModePreset preset = new ExpertModePreset(coms.ManualShow(0));
                    preset.Name = cust_preset.Name;

                    if (coms.Connected == true)
                    {
                        coms.StartBars();

                        if (preset.Empty == false)
                        {
                            if (WelroTo.Defaults.Instance.IsModeExpert == true)
                            {
                                PRESET_CHANGED = true;
                                UpdateControls(preset);
                                preview_table = preset.FormatTable();
                                CURRENT_NAME = preset_list.GetCustomName(index);
                                preset_list.AddFactory(preset, 0);
                            }
                            else if (cust_preset.Match(preset) == true)
                            {
                                PRESET_CHANGED = true;
                                UpdateControls(cust_preset);
                                preview_table = preset.FormatTable();
                                CURRENT_NAME = preset_list.GetCustomName(index);
                                preset_list.AddFactory(cust_preset, 0);
                            }
                            else
                            {
                                form.blanketErrorReport("PresetController.PreviewCustomPreset Error: Could not find Match for show(0) [could not update controls]", ErrorType.Preset);
                            }
                        }
                        else
                        {
                            form.blanketErrorReport("PresetController.PreviewCustomPreset Error: Preset for show(0) empty [custom (" + index + ") not loaded]", ErrorType.Preset);
                            // A custom preset whose read-back is empty is handed to RemoveCustom.
                            preset_list.RemoveCustom();
                        }
                    }
                }

                // Any custom load clears LAST_INDEX, so previewing the same factory index as
                // before is carried out again.
                LAST_INDEX = -1;
            }
            else
            {
                form.blanketErrorReport("PresetController.PreviewCustomPreset Error: Preset custom(" + index + ") empty [could not load preset]", ErrorType.Preset);
            }

            return preview_table;
        }

        /// <summary>
        /// Reads the modem's active settings, returns them as a table, and makes them the new
        /// baseline for undo and LoadLastSavedPreset. Returns an empty list when disconnected or
        /// when the read-back is empty.
        /// </summary>
        public ArrayList LoadCurrentPreset()
        {
            ArrayList preview_list = new ArrayList();

            if (coms.Connected == true)
            {
                ExpertModePreset c_preset = new ExpertModePreset(coms.AutoShow(0));

                if (c_preset.Empty == false)
                {
                    preview_list = c_preset.FormatTable();

                    if (WelroTo.Defaults.Instance.IsModeExpert == true)
                    {
                        // In expert mode the read-back replaces slot 0 under the current name and
                        // becomes working_preset.
                        c_preset.Name = CURRENT_NAME;
                        preset_list.AddFactory(c_preset, 0);
                        working_preset = preset_list.GetFactory(0);
                    }
                    else
                    {
                        // In easy mode the existing easy slot 0 stays the baseline only if it
                        // matches the live settings; otherwise working_preset keeps its old value
                        // and only an error is reported.
                        IPreset match = (EasyModePreset)preset_list.GetFactory(0);

                        if (match != null && match.Match(c_preset) == true)
                        {
                            preset_list.AddFactory(match, 0);
                            working_preset = preset_list.GetFactory(0);
                        }
                        else
                        {
                            form.blanketErrorReport("PresetController.LoadCurrentPreset Error: Could not find Match for current settings [could not update Unload preset]", ErrorType.Preset);
                        }
                    }

                    PRESET_CHANGED = false;
                }
                else
                {
                    form.blanketErrorReport("PresetController.LoadCurrentPreset Error: Preset (0) empty [could not update Unload preset]", ErrorType.Preset);
                }

                LAST_INDEX = -1;
            }

            return preview_list;
        }

        /// <summary>
        /// Writes working_preset back to the modem command by command, stopping at the first
        /// command ManualSet rejects, then refreshes the controls and slot 0 from it. In expert
        /// mode the values shown come from a fresh ManualShow(0) that keeps the baseline's name. In
        /// easy mode working_preset itself is used.
        /// </summary>
        public ArrayList LoadLastSavedPreset()
        {
            ArrayList preview_list = new ArrayList();
            IPreset work_preset = working_preset;

            if (work_preset.Empty == false)
            {
                coms.StopBars();
                ArrayList work_table = work_preset.FormatWrite();

                foreach (String cmd in work_table)
                {
                    if (coms.ManualSet(cmd) == false)
                    {
                        break;
                    }
                }

                if (coms.Connected == true)
                {
                    if (WelroTo.Defaults.Instance.IsModeExpert == true)
                    {
                        work_preset = new ExpertModePreset(coms.ManualShow(0));
                        work_preset.Name = working_preset.Name;
                    }

                    if (coms.Connected == true)
                    {
                        coms.StartBars();

                        if (work_preset.Empty == false)
                        {
                            PRESET_CHANGED = false;
                            UpdateControls(work_preset);
                            preview_list = work_preset.FormatTable();
                            CURRENT_NAME = work_preset.Name;
                            // The restored values become slot 0 and the current name; they also
                            // clear PRESET_CHANGED and LAST_INDEX.
                            preset_list.AddFactory(work_preset, 0);
                            LAST_INDEX = -1;
                        }
                        else
                        {
                            form.blanketErrorReport("PresetController.LoadLastSavedPreset Error: Unload preset update returned empty [could not update controls]", ErrorType.Preset);
                        }
                    }
                }
            }
            else
            {
                form.blanketErrorReport("PresetController.LoadLastSavedPreset Error: Preset factory(0) returned empty [could not upload]", ErrorType.Preset);
                coms.StartBars();
            }

            return preview_list;
        }

        /// <summary>
        /// Sends each item's parameter and value to the form; empty presets and types other than
        /// the two preset classes are ignored.
        /// </summary>
        private void UpdateControls(IPreset preset)
        {
            if (preset.Empty == false)
            {
                if (preset is EasyModePreset)
                {
                    foreach (PresetItem p in (EasyModePreset)preset)
                    {
                        form.blanketUpdate(p.Param, p.Value);
                    }
                }
                else if (preset is ExpertModePreset)
                {
                    foreach (PresetItem p in (ExpertModePreset)preset)
                    {
                        form.blanketUpdate(p.Param, p.Value);
                    }
                }
            }
        }

        public int GetCustomCount()
        {
            return preset_list.GetCustomCount();
        }

        public String GetCustomName(int index)
        {
            return preset_list.GetCustomName(index);
        }

        public EasyModePreset GetEasyModePreset(int index)
        {
            return (EasyModePreset)this.easy_preset_list.GetFactory(index);
        }

        public String GetFactoryName(int index)
        {
            return preset_list.GetFactoryName(index);
        }

        /// <summary>
        /// Returns an empty list instead of a table for an empty factory slot.
        /// </summary>
        public ArrayList GetFactoryPresetTable(int index)
        {
            IPreset preset = preset_list.GetFactory(index);

            if (preset.Empty == false)
            {
                return preset.FormatTable();
            }
            else
            {
                return new ArrayList();
            }
        }

        /// <summary>
        /// The type of slot 0 records which mode the active list belongs to; SwapMode relies on
        /// this check.
        /// </summary>
        public bool IsCurrentPresetEasy()
        {
            return (preset_list.GetFactory(0) is EasyModePreset);
        }

        public bool IsCurrentPresetExpert()
        {
            return (preset_list.GetFactory(0) is ExpertModePreset);
        }

        /// <summary>
        /// Looks the parameter up in working_preset, not in slot 0, and returns an empty string
        /// when it is not found.
        /// </summary>
        public String GetItemValue(String parameter)
        {
            PresetItem pi = working_preset.GetItem(parameter);

            if (pi != null)
            {
                return pi.Value;
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// After a preview has replaced slot 0, earlier undo entries refer to the old preset, so
        /// the baseline moves to the new slot 0 and the stack is cleared.
        /// </summary>
        public void UpdateUndoStack()
        {
            if (PRESET_CHANGED == true)
            {
                working_preset = preset_list.GetFactory(0);
                this.ClearStack();
            }
        }

        /// <summary>
        /// Records a single control edit. The command must split on spaces into exactly two tokens,
        /// a parameter and its new value: "X 5" gives ["X", "5"]. The previous item is copied onto
        /// the undo stack and working_preset receives the new value with the old Id. Returns false
        /// for a wrong token count, which is also reported, and for an unknown parameter, which is
        /// not reported.
        /// </summary>
        public bool UpdateUndoStack(String command)
        {
            String[] items = command.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

            if (items.Length == 2)
            {
                PresetItem p = working_preset.GetItem(items[0]);

                if (p != null)
                {
                    // A copy is pushed so that the later UpdatePreset on working_preset cannot
                    // alter the saved previous value.
                    undo_stack.Push(new PresetItem(p));

                    working_preset.UpdatePreset(new PresetItem(p.Param, items[1], p.Id));

                    return true;
                }
            }
            else
            {
                form.blanketErrorReport(String.Concat("PresetController.UpdateUndoStack Error: [command: ", command, " is not in the correct format]"), ErrorType.StatusLog);
            }

            return false;
        }

        /// <summary>
        /// Builds a text listing of the undo entries as parameter and value pairs, one per line;
        /// returns an empty string when the stack is empty.
        /// </summary>
        private String PrintStack()
        {
            String val = string.Empty;

            if (undo_stack.Size > 0)
            {
                val = "Undo Stack:\n";

                ArrayList stack = undo_stack.GetStack();

                foreach (PresetItem p in stack)
                {
                    val = String.Concat(val, p.Param, " ", p.Value, "\r\n");
                }
            }

            return val;
        }

        /// <summary>
        /// Undoes the most recent edit by applying the popped value to the modem and then to the
        /// control and working_preset. In easy mode the value goes through the form together with
        /// easy slot 0; in expert mode it is sent as a "param value" command. The controls and
        /// baseline change only when the write succeeded, and the popped entry is not pushed
        /// anywhere, so an undo cannot be redone.
        /// </summary>
        public void PopStack()
        {
            if (undo_stack.Size > 0)
            {
                PresetItem p = undo_stack.Pop();
                bool result = true;

                coms.StopBars();

                if (WelroTo.Defaults.Instance.IsModeEasy == true)
                {
                    result = form.loadMultiValueItem((EasyModePreset)easy_preset_list.GetFactory(0), p);
                }
                else
                {
                    if (coms.ManualSet(String.Concat(p.Param, " ", p.Value)) == false)
                    {
                        result = false;
                    }
                }

                if (coms.Connected == true)
                {
                    coms.StartBars();
                }

                if (result == true)
                {
                    form.blanketUpdate(p.Param, p.Value);
                    working_preset.UpdatePreset(new PresetItem(p));
                }
            }
        }

        public void ClearStack()
        {
            undo_stack.ClearStack();
        }

        public int UndoStackSize()
        {
            return undo_stack.Size;
        }

        /// <summary>
        /// Expert mode saves a fresh read of the modem, and only when it arrives non-empty on a
        /// live connection. Easy mode saves slot 0 as it is stored.
        /// </summary>
        public void SaveToFile()
        {
            if (WelroTo.Defaults.Instance.IsModeExpert == true)
            {
                ExpertModePreset preset = new ExpertModePreset(coms.AutoShow(0));

                if (coms.Connected == true)
                {
                    if (preset.Empty == false)
                    {
                        file_io.SavePresetToFile(preset);
                    }
                    else
                    {
                        form.blanketErrorReport("PresetController.SaveToFile Error: Preset [show(0)] empty [could not save preset]", ErrorType.Preset);
                    }
                }
            }
            else
            {
                file_io.SavePresetToFile(preset_list.GetFactory(0));
            }
        }

        /// <summary>
        /// Adds a preset chosen from a file as a new custom entry and returns its custom index, or
        /// -1 when the file yields an empty preset.
        /// </summary>
        public int OpenPresetFile()
        {
            IPreset preset = file_io.OpenPresetFile();

            if (preset.Empty == false)
            {
                // The index is captured before AddCustom, so the returned value is the
                // NextCustomIndex from before the preset was added.
                int index = preset_list.NextCustomIndex;

                preset_list.AddCustom(preset);

                // In easy mode the preset is also added to the expert list, so it is still
                // available after switching to expert mode.
                if (WelroTo.Defaults.Instance.IsModeEasy == true)
                {
                    expert_preset_list.AddCustom(preset);
                }

                return index;
            }

            return -1;
        }

        /// <summary>
        /// Parses the modem's preset listing into expert factory slots and returns how many slots
        /// were filled, capped at factory_size. It returns 0 when there is no listing, no
        /// connection or no match, or when slot 0's read-back is empty; in the last case the
        /// connection is closed first. Only slot 0 is read from the modem; the other slots get
        /// empty presets that carry just their names.
        /// </summary>
        private int LoadStartupPresets()
        {
            String val = coms.Prelist();
            int size = 0;

            if (string.IsNullOrEmpty(val) == false && coms.Connected == true)
            {
                // Each entry is one letter, digit or space followed by any eight characters and
                // then a dot and the suffix, which gives a nine-character name field.
                Regex regex_factory = new Regex(@"[ A-Za-z0-9].{8}\." + WelroTo.Defaults.Instance.Suffix, RegexOptions.Multiline);
                MatchCollection matches = regex_factory.Matches(val);
                size = matches.Count;

                if (size > 0)
                {
                    if (size > factory_size)
                    {
                        size = factory_size;
                    }

                    // Matches the run of non-alphanumeric padding just before the dot. For a name
                    // "Rock" padded with spaces to nine characters, the trimmed entry still holds
                    // the inner spaces, this regex first matches at the first space, and Remove
                    // keeps "Rock".
                    Regex regex_name = new Regex(@"[^A-Za-z0-9]*\." + WelroTo.Defaults.Instance.Suffix, RegexOptions.None);
                    IPreset preset = null;

                    for (int i = 0; i < size; i++)
                    {
                        String temp = matches[i].ToString().Trim();
                        Match m = regex_name.Match(temp);

                        if (m.Success == true)
                        {
                            int index = m.Index;
                            temp = temp.Remove(index);
                        }
                        else
                        {
                            // Without a match the whole nine-character name field is kept.
                            temp = temp.Remove(9);
                        }

                        if (i == 0)
                        {
                            preset = new ExpertModePreset(coms.ManualShow(i));

                            if (preset.Empty == true)
                            {
                                coms.Close();
                                form.blanketErrorReport("PresetController.StartFactoryPresets Error: Factory preset (" + i + ") empty [could not initialise]", ErrorType.Preset);
                                size = 0;
                                break;
                            }

                            preset.Name = temp;
                        }
                        else
                        {
                            preset = new ExpertModePreset();
                            preset.Name = temp;
                        }

                        expert_preset_list.AddFactory(preset, i);
                    }
                }
            }

            return size;
        }

        /// <summary>
        /// Returns false, meaning easy mode should be used, when some easy preset matches the
        /// modem's live expert settings. In that case the matching preset takes expert slot 0's
        /// name and is placed in easy slot 0. Returns true when none matches, so the mode must be
        /// decided another way.
        /// </summary>
        private bool SetStartupMode(ExpertModePreset preset)
        {
            foreach (EasyModePreset match in this.easy_preset_list)
            {
                if (match.Match(preset) == true)
                {
                    match.Name = expert_preset_list.GetFactoryName(0);
                    easy_preset_list.AddFactory(match, 0);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Runs once a connection exists, after Init: it loads the factory listing, installs the
        /// easy default, chooses the mode and applies slot 0 to the controls. Any failure closes
        /// coms and reports the problem, and later steps check Connected so they do nothing once
        /// the connection is gone.
        /// </summary>
        public void StartFactoryPresets(HelpText help_text)
        {
            if (WelroTo.Defaults.Instance.IsModeExpert == true && preset_list != null)
            {
                // In expert mode, when a list is already active, NewFactory is called on it before
                // the listing is loaded again.
                preset_list.NewFactory();
            }

            int size = LoadStartupPresets();

            if (size <= 0)
            {
                coms.Close();
                form.blanketErrorReport("PresetController.StartFactoryPresets Error: Prelist returned zero matches [can't initialise factory list] Shutting down", ErrorType.Preset);
                return;
            }

            if (coms.Connected == false)
            {
                return;
            }

            // Easy slot 0 gets a new instance built from the loaded default, not the default
            // object itself, and its name is set explicitly. Outside multi-mode Init left both
            // unset.
            if (WelroTo.Defaults.Instance.IsMultiMode == true)
            {
                EasyModePreset factory_default = new EasyModePreset(easy_default_file);
                factory_default.Name = easy_default_file.Name; //store loaded preset name
                easy_preset_list.AddFactory(factory_default, 0);
            }


            //decide which mode to start in
            bool determine_mode = true;

            if (WelroTo.Defaults.Instance.IsMultiMode == true)
            {
                determine_mode = this.SetStartupMode((ExpertModePreset)expert_preset_list.GetFactory(0));
            }

            // Starting in easy mode needs no login. Expert mode is entered only if the AdminLogin
            // dialog returns OK; any other result closes the connection.
            if (determine_mode == false)
            {
                preset_list = easy_preset_list;
                undo_stack = easy_undo_stack;
            }
            else
            {
                AdminLogin adminlogin = new AdminLogin(form, coms, help_text.AdminLogin, MessageType.RichText);

                if (adminlogin.Disposing == false && adminlogin.IsDisposed == false)
                {
                    DialogResult result = adminlogin.ShowDialog();

                    if (result == DialogResult.OK)
                    {
                        preset_list = expert_preset_list;
                        undo_stack = expert_undo_stack;
                    }
                    else
                    {
                        coms.Close();
                    }

                    adminlogin.Dispose();
                }
                else
                {
                    form.blanketErrorReport("PresetController.StartFactoryPresets Exception: Error loading AdminLogin [Message: shutting down]", ErrorType.StatusLog);
                    this.coms.Close();
                }
            }

            if (coms.Connected == true)
            {
                IPreset preset = preset_list.GetFactory(0);

                if (preset.Empty == false)
                {
                    UpdateControls(preset);
                }
                else
                {
                    coms.Close();
                    form.blanketErrorReport("PresetController.StartFactoryPresets Error: Preset [factory(0)] return empty [shutting down]", ErrorType.Preset);
                }

                // The chosen list's slot 0 sets the current name and becomes the undo baseline.
                CURRENT_NAME = preset_list.GetFactoryName(0);
                working_preset = preset;
            }
        }
    }
}
