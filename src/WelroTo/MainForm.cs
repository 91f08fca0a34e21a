/*
 * Holds the main window's state as fields only: public delegate fields that let code holding the
 * form ask for UI changes, wrapper objects that each tie a settings control to its update logic,
 * and the Windows Forms controls themselves. No method bodies appear here, so every field keeps
 * its default of null until something assigns it, and reading or invoking one earlier throws
 * NullReferenceException. Going by name, the controls and wrappers for one setting share a stem,
 * such as agcr for agcrTrackBar, agcrTextBox, agcrSliderLabel and agcrDecimalUpdate. That shared
 * stem is the only link between them visible here, so a rename has to cover every member that
 * carries it.
 */
using System.IO.Ports;
using System.Windows.Forms;
using EvnoTra.Connections;
using EvnoTra.Controls;
using EvnoTra.Controls.Utils;
using EvnoTra.Preset;
using EvnoTra.Utils;
using DMSoft;

namespace WelroTo
{
    partial class MainForm : Form
    {
        
        #region Delegates to be Accessed by Other Threads
        // Delegates
        public UpdateBarsDelegate updateBars;
        /// <summary>
        /// These are public delegate fields, so any code with a reference to the form can invoke,
        /// replace or clear them, and invoking one that was never assigned throws
        /// NullReferenceException. Windows Forms controls may only be touched on the thread that
        /// created them, so a caller on another thread would have to pass such a delegate to
        /// Control.Invoke or BeginInvoke rather than call it directly.
        /// </summary>
        public UpdateStatusDelegate updateStatus;
        public UpdateConnectButtonDelegate updateConnectButton;
        public UpdateLogsDelegate updateLog;
        public UpdateLogsLabelDelegate updateLogLabel;
        public UpdateLogsTextBoxDelegate updateLogText;
        public RewriteLogsTextBoxDelegate rewriteLogText;
        public UpdateLogsComboBoxDelegate updateLogComboBox;
        /// <summary>
        /// Delegate fields are multicast: += adds a handler next to the existing ones instead of
        /// replacing it, and one invocation runs every attached handler in the order they were
        /// added.
        /// </summary>
        public BlanketErrorDelegate blanketErrorReport;
        public UpdateComMessageDelegate updateComMessage;
        public UpdateLogoutDelegate updateLogout;
        public UpdateUndoStackDelegate updateUndoStack;
        public UpdateLoginDelegate updateLogin;
        public UpdateTimeoutDelegate updateTimeout;
        /// <summary>
        /// Several field names differ from their delegate type names: blanketUpdate holds
        /// UpdateControlsDelegate, blanketErrorReport holds BlanketErrorDelegate, updateLog holds
        /// UpdateLogsDelegate, and loadMultiValueList and loadMultiValueItem hold Update… types.
        /// Search by type as well as by field name when tracing where one is assigned or called.
        /// </summary>
        public UpdateControlsDelegate blanketUpdate;
        public UpdateMultiValueListDelegate loadMultiValueList;
        public UpdateMultiValueItemDelegate loadMultiValueItem;
        public UpdateFactoryButtonTextDelegate updateFactoryButtonText;
        public UpdateVersionTextDelegate updateVersionText;
        /// <summary>
        /// If this delegate type returns a value and more than one handler is attached, invoking it
        /// yields only the last handler's result, so attaching a second handler would silently
        /// replace the value callers receive.
        /// </summary>
        public GetAdminPasswordDelegate getAdminPassword;

      
        #endregion

        #region Member Variables

        // Level Meters
        private BarsControl inputLeftBarsControl;
        /// <summary>
        /// Seven BarsControl fields are declared here, including inputLeftBarsControl above. By
        /// name, each pairs with the Panel field of the same stem further down (inputLeftPanel,
        /// agcLeftPanel, wbLimitLeftPanel and the rest), and outputRight is the only right-hand
        /// meter among them.
        /// </summary>
        private BarsControl outputLeftBarsControl;
        private BarsControl outputRightBarsControl;
        private BarsControl agcLeftBarsControl;
        private BarsControl compLeftBarsControl;
        private BarsControl wbLimitLeftBarsControl;
        private BarsControl hfLimitLeftBarsControl;

        // Update Sliders
        UpdateDecimalSlider agcaDecimalUpdate;
        /// <summary>
        /// Fields with no access modifier, like these, are private, the same as the explicitly
        /// private fields above. Each wrapper matches a TrackBar by stem, and usually a slider
        /// label as well; for example, agcr pairs with agcrTrackBar, agcrSliderLabel and
        /// agcrTextBox.
        /// </summary>
        UpdateDecimalSlider agcrDecimalUpdate;
        UpdateDecimalSlider agcagDecimalUpdate;
        UpdateDecimalSlider agcrgDecimalUpdate;
        UpdateDecimalSlider agcgateDecimalUpdate;
        UpdateDecimalSlider agcmaxgDecimalUpdate;
        UpdateDecimalSlider wbdriveDecimalUpdate;
        UpdateDecimalSlider wbgateDecimalUpdate;
        UpdateDecimalSlider wbsaDecimalUpdate;
        UpdateDecimalSlider wbsrDecimalUpdate;
        UpdateDecimalSlider wbrgDecimalUpdate;
        UpdateDecimalSlider wbfaDecimalUpdate;
        UpdateDecimalSlider wbfrDecimalUpdate;
        UpdateDecimalSlider hflimDecimalUpdate;
        UpdateDecimalSlider dingainDecimalUpdate;
        UpdateDecimalSlider aesoutDecimalUpdate;
        UpdateDecimalSlider aingainDecimalUpdate;
        UpdateDecimalSlider alogoutDecimalUpdate;
        /// <summary>
        /// clpdrv ends this run of UpdateDecimalSlider fields. Further down, easyAingainUpdate and
        /// easyDingainUpdate use the same wrapper type as their expert stems aingain and dingain.
        /// </summary>
        UpdateDecimalSlider clpdrvDecimalUpdate; 
        /// <summary>
        /// The slider wrappers fall into six types: UpdateDecimalSlider, UpdateAltIntegerSlider,
        /// UpdateAltDecimalSlider, UpdateIndexSlider, UpdateAltIndexSlider and UpdateIntegerSlider.
        /// The field's type, not its name, decides which one is used, so moving a setting to
        /// another type means changing both this declaration and wherever the wrapper is created.
        /// </summary>
        UpdateAltIntegerSlider tiltrcAltIntegerUpdate;
        UpdateAltIntegerSlider tiltratioAltIntegerUpdate;
        UpdateAltIntegerSlider eqgainAltIntegerUpdate;
        UpdateAltIntegerSlider easyEnhancementUpdate;
        UpdateAltDecimalSlider eqfreqAltDecimalUpdate;
        UpdateAltDecimalSlider easyFrequencyUpdate;
        /// <summary>
        /// phrot is the only setting using UpdateIndexSlider; every other index-style field below
        /// uses UpdateAltIndexSlider.
        /// </summary>
        UpdateIndexSlider phrotIndexUpdate;
        UpdateAltIndexSlider lpfreqAltIndexUpdate;
        UpdateAltIndexSlider eqqAltIndexUpdate;
        UpdateAltIndexSlider easyRangeUpdate;
        /// <summary>
        /// No TextBox field carries the stem of agcpslop, agcnslop, cmpa, cmpr or hpfilno, nor of
        /// phrot and tiltratio above. Their controls are only a TrackBar, a slider label and a
        /// plain Label.
        /// </summary>
        UpdateIntegerSlider agcpslopIntegerUpdate;
        UpdateIntegerSlider agcnslopIntegerUpdate;
        UpdateIntegerSlider cmpaIntegerUpdate;
        UpdateIntegerSlider cmprIntegerUpdate;
        UpdateIntegerSlider hpfilnoIntegerUpdate;
        /// <summary>
        /// clppos is the one integer wrapper here whose stem also has a TextBox field,
        /// clpposTextBox.
        /// </summary>
        UpdateIntegerSlider clpposIntegerUpdate;
        /// <summary>
        /// The easy… wrappers drive their own separate controls, for example easyAingainTrackBar
        /// rather than aingainTrackBar. Because those are distinct objects, a value set on one
        /// control does not show on the other unless code updates both.
        /// </summary>
        UpdateDecimalSlider easyAingainUpdate;
        UpdateDecimalSlider easyDingainUpdate;
        /// <summary>
        /// easyHpfilnoUpdate uses the same UpdateIntegerSlider type as hpfilnoIntegerUpdate, and
        /// neither stem has a TextBox field.
        /// </summary>
        UpdateIntegerSlider easyHpfilnoUpdate;
        
        
        // Update RadioButtons
        UpdateRadioButton agcmodeButtonUpdate;
        /// <summary>
        /// Each UpdateRadioButton stands for one group of radio buttons by stem. agcmode has five
        /// buttons, hfr three, aesin seven, and halfout and rate88 two each.
        /// </summary>
        UpdateRadioButton hfrButtonUpdate;
        UpdateRadioButton aesinButtonUpdate;
        UpdateRadioButton halfoutButtonUpdate;
        UpdateRadioButton rate88ButtonUpdate;

        // Update CheckBoxes
        UpdateCheckBox cmponCheckBoxUpdate;

        // Update Multi-Value Sliders
        UpdateMultiValueSlider easyCaptureRangeUpdate;
        /// <summary>
        /// Four multi-value wrappers are declared here, counting easyCaptureRangeUpdate above. Each
        /// matches by stem a TrackBar, an HSliderLabel and a Label, with no TextBox.
        /// </summary>
        UpdateMultiValueSlider easyCorrectionUpdate;
        UpdateMultiValueSlider easyCorrectionSpeedUpdate;
        UpdateMultiValueSlider easyLoudnessUpdate;

        // Misc update radio buttons
        UpdateRadioButton easyAesinButtonUpdate;

        // Menu Items
        TreeNode[] expert_nodes;
        /// <summary>
        /// A TreeNode can belong to only one TreeView at a time, and adding a node that is already
        /// assigned to another tree throws ArgumentException. Any code that moves one of these node
        /// sets into a tree has to take the nodes out of their current tree first.
        /// </summary>
        TreeNode[] easy_nodes;

        // Preset Control
        PresetController p_control;


        // Buttons
        Button[] factory_preset_buttons;

        // Custom Preset Controls
        RadioButton[] custom_preset_buttons;
        /// <summary>
        /// Five custom preset RadioButton fields and five TextBox fields, numbered 1 to 5, are
        /// declared further down, and not in numeric order. These arrays are declared without a
        /// size, so their length and the order of their elements come from wherever they are
        /// filled, not from the order of the declarations.
        /// </summary>
        TextBox[] custom_preset_textboxes;

        // Coms
        private Coms coms;

        private LogView view_log;

        // Last Group Box to be Clicked
        private LastGroupBox last_groupbox;

        // Skin Crafter
        SkinCrafter skin;

        // Suspend Updates
        SuspendUpdate suspend_update;

        // Help Text
        HelpText help_text;

        // Form Components
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Going by name, the GroupBox fields prefixed GB stand for whole sections, while the
        /// …Panel group boxes wrap single settings. Child controls in a form's Controls collection
        /// are disposed with the form; the components container above is for non-control
        /// components, which are disposed together when the container is disposed.
        /// </summary>
        private System.Windows.Forms.GroupBox GBLimiterBasic;
        private System.Windows.Forms.GroupBox GBLimiterHF;
        private System.Windows.Forms.GroupBox GBLimiterAdvanced;
        private System.Windows.Forms.GroupBox GBCompressor;
        private System.Windows.Forms.GroupBox GBAGCBasic;
        private System.Windows.Forms.Button connect_btn;
        private System.Windows.Forms.Button menu_btn;
        /// <summary>
        /// A TextBox holds free text, so a number typed here has to be parsed, and the parse can
        /// fail or give a value outside the matching track bar's range.
        /// </summary>
        private System.Windows.Forms.TextBox agcaTextBox;
        private System.Windows.Forms.Label agcaLabel;
        /// <summary>
        /// TrackBar.Value is an int that has to stay between Minimum and Maximum; assigning a value
        /// outside that range throws ArgumentOutOfRangeException. Setting Value from code also
        /// raises ValueChanged, although Scroll comes only from user moves, so handlers can run
        /// during programmatic updates too.
        /// </summary>
        private System.Windows.Forms.TrackBar agcaTrackBar;
        /// <summary>
        /// The agca/agcr/agcag/agcrg, agcgate, agcmaxg, agcpslop, agcnslop, cmpa, cmpr, wbdrive and
        /// wbgate sliders use VSliderLabel. hflim, alogout and the later stems use HSliderLabel
        /// instead.
        /// </summary>
        private VSliderLabel agcaSliderLabel;
        private System.Windows.Forms.TextBox agcrTextBox;
        private System.Windows.Forms.Label agcrLabel;
        private VSliderLabel agcrSliderLabel;
        private System.Windows.Forms.TrackBar agcrTrackBar;
        private System.Windows.Forms.TextBox agcagTextBox;
        private System.Windows.Forms.Label agcagLabel;
        private VSliderLabel agcagSliderLabel;
        private System.Windows.Forms.TrackBar agcagTrackBar;
        private System.Windows.Forms.TextBox agcrgTextBox;
        private System.Windows.Forms.Label agcrgLabel;
        private VSliderLabel agcrgSliderLabel;
        private System.Windows.Forms.TrackBar agcrgTrackBar;
        private System.Windows.Forms.GroupBox GBAGCAdvanced;
        private System.Windows.Forms.TextBox agcgateTextBox;
        private System.Windows.Forms.Label agcgateLabel;
        private VSliderLabel agcgateSliderLabel;
        private System.Windows.Forms.TrackBar agcgateTrackBar;
        private System.Windows.Forms.TextBox agcmaxgTextBox;
        private System.Windows.Forms.Label agcmaxgLabel;
        private VSliderLabel agcmaxgSliderLabel;
        private System.Windows.Forms.TrackBar agcmaxgTrackBar;
        private System.Windows.Forms.Label agcpslopLabel;
        private VSliderLabel agcpslopSliderLabel;
        private System.Windows.Forms.TrackBar agcpslopTrackBar;
        private System.Windows.Forms.Label agcnslopLabel;
        private VSliderLabel agcnslopSliderLabel;
        private System.Windows.Forms.TrackBar agcnslopTrackBar;
        private System.Windows.Forms.Label agcmodeLabel;
        /// <summary>
        /// Radio buttons uncheck each other automatically only when they share the same parent
        /// container. All five agcmode buttons, including agcmodeRadioButtonNorm declared further
        /// down, have to stay in one container, or two of them could be checked at once. Setting
        /// Checked from code also raises CheckedChanged.
        /// </summary>
        private System.Windows.Forms.RadioButton agcmodeRadioButtonHigh;
        private System.Windows.Forms.RadioButton agcmodeRadioButtonMid;
        private System.Windows.Forms.RadioButton agcmodeRadioButtonLow;
        private System.Windows.Forms.RadioButton agcmodeRadioButtonOff;
        private System.Windows.Forms.Label cmprLabel;
        private VSliderLabel cmprSliderLabel;
        private System.Windows.Forms.TrackBar cmprTrackBar;
        private System.Windows.Forms.Label cmpaLabel;
        private VSliderLabel cmpaSliderLabel;
        private System.Windows.Forms.TrackBar cmpaTrackBar;
        /// <summary>
        /// cmpon is the only setting here backed by a single CheckBox, wrapped by
        /// cmponCheckBoxUpdate. Assigning Checked from code raises CheckedChanged just as a click
        /// does.
        /// </summary>
        private System.Windows.Forms.CheckBox cmponCheckBox;
        private System.Windows.Forms.Label wbdriveLabel;
        private VSliderLabel wbdriveSliderLabel;
        private System.Windows.Forms.TrackBar wbdriveTrackBar;
        private System.Windows.Forms.Label hfrLabel;
        /// <summary>
        /// The hfr group has three buttons, Slow, Medium and Fast, all held by the single
        /// hfrButtonUpdate wrapper.
        /// </summary>
        private System.Windows.Forms.RadioButton hfrSlowRadioButton;
        private System.Windows.Forms.RadioButton hfrMediumRadioButton;
        private System.Windows.Forms.RadioButton hfrFastRadioButton;
        private System.Windows.Forms.GroupBox GBInput;
        private System.Windows.Forms.GroupBox GBPreemp;
        private System.Windows.Forms.GroupBox GBOutput;
        private System.Windows.Forms.TextBox wbdriveTextBox;
        private System.Windows.Forms.TextBox wbgateTextBox;
        private System.Windows.Forms.Label wbgateLabel;
        private VSliderLabel wbgateSliderLabel;
        private System.Windows.Forms.TrackBar wbgateTrackBar;
        private HSliderLabel hflimhSliderLabel;
        private System.Windows.Forms.TextBox hflimTextBox;
        private System.Windows.Forms.TrackBar hflimTrackBar;
        private System.Windows.Forms.Label hflimLabel;
        private HSliderLabel alogouthSliderLabel;
        private System.Windows.Forms.TextBox alogoutTextBox;
        private System.Windows.Forms.TrackBar alogoutTrackBar;
        private System.Windows.Forms.Label alogoutLabel;
        private System.Windows.Forms.GroupBox GBAbout;
        private System.Windows.Forms.GroupBox GBLogin;
        private System.Windows.Forms.GroupBox GBLogs;
        private System.Windows.Forms.Label logsMessageLabel;
        private System.Windows.Forms.ComboBox logsComboBox;
        /// <summary>
        /// Each meter has three fields that share a stem: a MeterLabel, a Panel and a plain Label.
        /// By name, the Panel pairs with a BarsControl field near the top of the class.
        /// </summary>
        private MeterLabel outputMeterLabel;
        private System.Windows.Forms.Panel outputLeftPanel;
        private System.Windows.Forms.Panel outputRightPanel;
        private System.Windows.Forms.Label outputLabel;
        private System.Windows.Forms.Label outputRightLabel;
        private System.Windows.Forms.Label outputLeftLabel;
        private MeterLabel hfLimitMeterLabel;
        private System.Windows.Forms.Panel hfLimitLeftPanel;
        private System.Windows.Forms.Label hfLimitLabel;
        private MeterLabel compMeterLabel;
        private System.Windows.Forms.Panel compLeftPanel;
        private System.Windows.Forms.Label compLabel;
        private MeterLabel agcMeterLabel;
        private System.Windows.Forms.Panel agcLeftPanel;
        private System.Windows.Forms.Label agcLabel;
        private MeterLabel inputMeterLabel;
        private System.Windows.Forms.Panel inputLeftPanel;
        private System.Windows.Forms.Label inputLabel;
        private System.Windows.Forms.GroupBox GBPresets;
        /// <summary>
        /// The ten factoryPresetButton fields, numbered 0 to 9, are spread through this list out of
        /// order. factory_preset_buttons gets its element order from whatever assigns it, not from
        /// these declarations.
        /// </summary>
        private System.Windows.Forms.Button factoryPresetButton0;
        private System.Windows.Forms.Button openPresetButton;
        private System.Windows.Forms.Label customPresetLabel;
        private System.Windows.Forms.TextBox presetNameTextBox;
        private System.Windows.Forms.Button saveToFileButton;
        /// <summary>
        /// Custom preset buttons 1 to 3 are declared here and 4 and 5 further down. As radio
        /// buttons, they exclude one another only if they share a parent.
        /// </summary>
        private System.Windows.Forms.RadioButton customPresetRadioButton1;
        private System.Windows.Forms.TextBox customPresetTextBox3;
        private System.Windows.Forms.RadioButton customPresetRadioButton3;
        private System.Windows.Forms.TextBox customPresetTextBox2;
        private System.Windows.Forms.RadioButton customPresetRadioButton2;
        private System.Windows.Forms.TextBox customPresetTextBox1;
        private System.Windows.Forms.Label presetNameLabel;
        /// <summary>
        /// The fifth agcmode button is declared apart from the other four but belongs to the same
        /// group by stem.
        /// </summary>
        private System.Windows.Forms.RadioButton agcmodeRadioButtonNorm;
        private System.Windows.Forms.GroupBox GBConnections;
        private System.Windows.Forms.Label comportLabel;
        private System.Windows.Forms.Label baudrateLabel;
        private System.Windows.Forms.Label stopbitsLabel;
        private System.Windows.Forms.Label parityLabel;
        private System.Windows.Forms.Label dataBitsLabel;
        private System.Windows.Forms.Label timeoutLabel;
        private System.Windows.Forms.Label handshakeLabel;
        /// <summary>
        /// Of the connection settings labelled here, only the port has an input control field, this
        /// combo box. Baud rate, stop bits, parity, data bits, timeout and handshake appear only as
        /// Label fields.
        /// </summary>
        private System.Windows.Forms.ComboBox comportComboBox;
        private System.Windows.Forms.Label feedbackLabel;
        private System.Windows.Forms.Label commandEchoLabel;
        /// <summary>
        /// Despite the Panel suffix, most …Panel fields are GroupBox controls, while a few, such as
        /// outputLeftPanel and limiterAdvancePanel, are real Panel controls. GroupBox does not
        /// derive from ScrollableControl, so Panel-only members like AutoScroll work only on the
        /// latter.
        /// </summary>
        private System.Windows.Forms.GroupBox agcaPanel;
        private System.Windows.Forms.GroupBox agcrPanel;
        private System.Windows.Forms.GroupBox agcagPanel;
        private System.Windows.Forms.GroupBox agcrgPanel;
        private System.Windows.Forms.GroupBox metersGroupBox;
        private System.Windows.Forms.GroupBox InputPanel;
        private System.Windows.Forms.GroupBox AGCPanel;
        private System.Windows.Forms.GroupBox OutputPanel;
        private System.Windows.Forms.GroupBox hfLimitPanel;
        private System.Windows.Forms.GroupBox CompressorPanel;
        private System.Windows.Forms.GroupBox customPresetPanel;
        private System.Windows.Forms.GroupBox echoPanel;
        private System.Windows.Forms.GroupBox menuListPanel;
        private System.Windows.Forms.GroupBox logsTextBoxPanel;
        private System.Windows.Forms.GroupBox aboutPanel;
        private System.Windows.Forms.GroupBox connectionsPanel;
        private System.Windows.Forms.GroupBox presetTextPanel;
        private PresetPanelText presetText;
        private System.Windows.Forms.GroupBox agcmodePanel;
        private System.Windows.Forms.GroupBox agcgatePanel;
        private System.Windows.Forms.GroupBox agcmaxgPanel;
        private System.Windows.Forms.GroupBox agcpslopPanel;
        private System.Windows.Forms.GroupBox agcnslopPanel;
        private System.Windows.Forms.GroupBox cmponPanel;
        private System.Windows.Forms.GroupBox cmpaPanel;
        private System.Windows.Forms.GroupBox cmprPanel;
        private System.Windows.Forms.GroupBox wbdrivePanel;
        private System.Windows.Forms.GroupBox wbgatePanel;
        private System.Windows.Forms.GroupBox hfrPanel;
        private System.Windows.Forms.GroupBox hflimPanel;
        private System.Windows.Forms.GroupBox alogoutPanel;
        private System.Windows.Forms.GroupBox statusGroupBox;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.GroupBox connectedGroupBox;
        /// <summary>
        /// The connected/disconnected and loggedin/loggedout images are separate PictureBox
        /// controls, each with its own Visible flag, so code changing the shown state has to set
        /// both images of a pair.
        /// </summary>
        private System.Windows.Forms.PictureBox disconnectedPictureBox;
        private System.Windows.Forms.Label connectedLabel;
        private System.Windows.Forms.PictureBox connectedPictureBox;
        private System.Windows.Forms.GroupBox GBAdmin;
        private System.Windows.Forms.GroupBox changePassPanel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox loggedoutPictureBox;
        private System.Windows.Forms.PictureBox loggedinPictureBox;
        private System.Windows.Forms.Label logcheckLabel;
        private System.Windows.Forms.Button logoutButton;
        private System.Windows.Forms.GroupBox loginPanel;
        private System.Windows.Forms.Button loginButton;
        private System.Windows.Forms.Label loginLabel;
        private System.Windows.Forms.TextBox loginTextBox;
        private System.Windows.Forms.Label loginErrorLabel;
        private System.Windows.Forms.Button rescanPortsButton;
        private System.Windows.Forms.GroupBox connectionsButtonGroupBox;
        private System.Windows.Forms.GroupBox portDefaultsGroupBox;
        private System.Windows.Forms.Button selectUsbButton;
        private System.Windows.Forms.GroupBox changePassHelpGroupBox;
        private System.Windows.Forms.GroupBox changePassGroupBox;
        private System.Windows.Forms.Label changePassLabel;
        private System.Windows.Forms.Label newPassLabel;
        private System.Windows.Forms.TextBox newPassTextBox;
        private System.Windows.Forms.Button changePassButton;
        private System.Windows.Forms.Label retypePassLabel;
        private System.Windows.Forms.TextBox retypePassTextBox;
        private System.Windows.Forms.TextBox oldPassTextBox;
        private System.Windows.Forms.Label oldPassLabel;
        private System.Windows.Forms.GroupBox loginStatusGroupBox;
        private System.Windows.Forms.Label loginStatusLabel;
        private System.Windows.Forms.Button undoButton;
        private System.Windows.Forms.Label cmponLabel;
        private System.Windows.Forms.GroupBox GBModes;
        private System.Windows.Forms.GroupBox modesTextGroupBox;
        private System.Windows.Forms.Button modesButton;
        private System.Windows.Forms.GroupBox GBEasyAudioCorrection;
        private System.Windows.Forms.GroupBox easyLoudnessControlsGroupBox;
        private HSliderLabel easyLoudnesshSliderLabel;
        private System.Windows.Forms.Label easyLoudnessLabel;
        private System.Windows.Forms.TrackBar easyLoudnessTrackBar;
        private System.Windows.Forms.GroupBox easyAudioCorrectionGroupBox;
        private HSliderLabel easyCorrectionSpeedhSliderLabel;
        private System.Windows.Forms.Label easyCorrectionSpeedLabel;
        private System.Windows.Forms.TrackBar easyCorrectionSpeedTrackBar;
        private HSliderLabel easyCorrectionhSliderLabel;
        private System.Windows.Forms.Label easyCorrectionLabel;
        private System.Windows.Forms.TrackBar easyCorrectionTrackBar;
        private HSliderLabel easyCaptureRangehSliderLabel;
        private System.Windows.Forms.Label easyCaptureRangeLabel;
        private System.Windows.Forms.TrackBar easyCaptureRangeTrackBar;
        private System.Windows.Forms.GroupBox GBEasyInputSetup;
        private System.Windows.Forms.GroupBox easyInputSetupGroupBox;
        private HSliderLabel easyAingainhSliderLabel;
        private System.Windows.Forms.Label easyAingainLabel;
        private System.Windows.Forms.TrackBar easyAingainTrackBar;
        private HSliderLabel easyDingainhSliderLabel;
        private System.Windows.Forms.Label easyDingainLabel;
        private System.Windows.Forms.TrackBar easyDingainTrackBar;
        private System.Windows.Forms.GroupBox easyAesinGroupBox;
        private System.Windows.Forms.Label easyAesinLabel;
        /// <summary>
        /// The easy input choices number six radio buttons (Al, D12, D2, D1, Alr, Ar), while the
        /// expert aesin group further down has seven. The extra one is aesinSwRadioButton, which
        /// has no easy counterpart.
        /// </summary>
        private System.Windows.Forms.RadioButton easyAesinAlRadioButton;
        private System.Windows.Forms.RadioButton easyAesinD12RadioButton;
        private System.Windows.Forms.GroupBox GBEasyOutputSetup;
        private System.Windows.Forms.GroupBox easyInputSetupControlsGroupBox;
        private System.Windows.Forms.GroupBox easyInputSetupTextGroupBox;
        private System.Windows.Forms.GroupBox easyAudioCorrectionTextGroupBox;
        private System.Windows.Forms.GroupBox easyAudioCorrectionControlsGroupBox;
        private System.Windows.Forms.GroupBox GBEasyAudioLoudness;
        private System.Windows.Forms.GroupBox easyLoudnessGroupBox;
        private System.Windows.Forms.GroupBox easyLoudnessTextGroupBox;
        private System.Windows.Forms.GroupBox halfoutPanel;
        private System.Windows.Forms.Label halfoutLabel;
        private System.Windows.Forms.RadioButton halfoutFullRadioButton;
        private System.Windows.Forms.RadioButton halfoutHalfRadioButton;
        private System.Windows.Forms.GroupBox aboutTitlePanel;
        private System.Windows.Forms.Label aboutDateLabel;
        private System.Windows.Forms.Label aboutTitleLabel;
        private System.Windows.Forms.GroupBox aboutProcessorPanel;
        private System.Windows.Forms.Label aboutDspLabel;
        private System.Windows.Forms.Label aboutControllerLabel;
        private System.Windows.Forms.GroupBox aboutRevisionPanel;
        private System.Windows.Forms.Label dspDateLabel;
        private System.Windows.Forms.Label dspRevisionLabel;
        private System.Windows.Forms.PictureBox aboutLogoPictureBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox modesButtonGroupBox;
        private System.Windows.Forms.GroupBox outputSetupGroupBox;
        private System.Windows.Forms.GroupBox easyOutputSetupTextGroupBox;
        private System.Windows.Forms.GroupBox easyHalfoutGroupBox;
        private System.Windows.Forms.Label easyHalfoutLabel;
        private System.Windows.Forms.RadioButton easyHalfoutFullRadioButton;
        private System.Windows.Forms.RadioButton easyHalfoutHalfRadioButton;
        private System.Windows.Forms.GroupBox easyOutputSetupControlsGroupBox;
        private System.Windows.Forms.TextBox easyAesoutTextBox;
        private System.Windows.Forms.TextBox easyAlogoutTextBox;
        private EvnoTra.Controls.HSliderLabel easyAesouthSliderLabel;
        private System.Windows.Forms.TrackBar easyAesoutTrackBar;
        private EvnoTra.Controls.HSliderLabel easyAlogouthSliderLabel;
        private System.Windows.Forms.Label easyAesoutLabel;
        private System.Windows.Forms.Label easyAlogoutLabel;
        private System.Windows.Forms.TrackBar easyAlogoutTrackBar;
        private System.Windows.Forms.GroupBox easyLimmodeGroupBox;
        private System.Windows.Forms.Label easyLimmodeLabel;
        private System.Windows.Forms.RadioButton easyLimmodeFMRadioButton;
        private System.Windows.Forms.RadioButton easyLimmodeStudioRadioButton;
        private System.Windows.Forms.CheckBox loadSetupCheckBox;
        private System.Windows.Forms.GroupBox unloadGroupBox;
        private System.Windows.Forms.Button factoryPresetButton2;
        private System.Windows.Forms.Button factoryPresetButton6;
        private System.Windows.Forms.Button factoryPresetButton7;
        private System.Windows.Forms.Button factoryPresetButton3;
        private System.Windows.Forms.Button factoryPresetButton1;
        private System.Windows.Forms.Button factoryPresetButton5;
        private System.Windows.Forms.Button factoryPresetButton8;
        private System.Windows.Forms.Button factoryPresetButton4;
        private System.Windows.Forms.Label factoryPresetLabel;
        private System.Windows.Forms.Button factoryPresetButton9;
        private System.Windows.Forms.GroupBox factoryPresetPanel;
        private System.Windows.Forms.GroupBox visitGroupBox;
        /// <summary>
        /// A LinkLabel only raises LinkClicked when its link is clicked. Opening anything is left
        /// entirely to whatever handles that event.
        /// </summary>
        private System.Windows.Forms.LinkLabel selrolioLinkLabel;
        private System.Windows.Forms.Label visitLabel;
        private System.Windows.Forms.GroupBox GBConfig;
        /// <summary>
        /// Selecting a node raises BeforeSelect and then AfterSelect. Setting SelectedNode from
        /// code raises them too, so selection handlers also run during programmatic navigation.
        /// </summary>
        private System.Windows.Forms.TreeView menuList;
        private System.Windows.Forms.GroupBox preempHelpGroupBox;
        private System.Windows.Forms.GroupBox preempPanel;
        private System.Windows.Forms.Label preempLabel;
        private System.Windows.Forms.RadioButton preempOffRadioButton;
        private System.Windows.Forms.RadioButton preempOnRadioButton;
        private System.Windows.Forms.GroupBox t50usPanel;
        private System.Windows.Forms.Label t50usLabel;
        private System.Windows.Forms.RadioButton t75usRadioButton;
        private System.Windows.Forms.RadioButton t50usRadioButton;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox configGroupBox;
        private System.Windows.Forms.GroupBox saveCpuGroupBox;
        private System.Windows.Forms.GroupBox meterSpeedPanel;
        /// <summary>
        /// The meter speed group has four radio buttons: fps3, declared further down, plus fps12,
        /// fps17 and fps25.
        /// </summary>
        private System.Windows.Forms.RadioButton fps12RadioButton;
        private System.Windows.Forms.Label meterSpeedLabel;
        private System.Windows.Forms.RadioButton fps17RadioButton;
        private System.Windows.Forms.RadioButton fps25RadioButton;
        private System.Windows.Forms.GroupBox customSkinGroupBox;
        private System.Windows.Forms.RadioButton applySkinRadioButton;
        private System.Windows.Forms.RadioButton removeSkinRadioButton;
        private System.Windows.Forms.Label customSkinLabel;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// The Panel fields come in back/front pairs: limiterAdvancedBack with limiterAdvancePanel,
        /// outputControlsBack with outputControlsPanel, inputControlsBack with inputControlsPanel,
        /// and manualsPanelBack with manualsPanelFront. The first pair's stems differ by one
        /// letter, so a search for one spelling misses the other.
        /// </summary>
        private System.Windows.Forms.Panel limiterAdvancedBack;
        private System.Windows.Forms.Panel limiterAdvancePanel;
        /// <summary>
        /// The five wb sliders sa, sr, rg, fa and fr each have a GroupBox, a Label, an
        /// HSliderLabel, a TextBox and a TrackBar. These match the five wb UpdateDecimalSlider
        /// wrappers at the top.
        /// </summary>
        private System.Windows.Forms.GroupBox wbsrPanel;
        private System.Windows.Forms.Label wbsrLabel;
        private HSliderLabel wbsrhSliderLabel;
        private System.Windows.Forms.TextBox wbsrTextBox;
        private System.Windows.Forms.TrackBar wbsrTrackBar;
        private System.Windows.Forms.GroupBox wbrgPanel;
        private HSliderLabel wbrghSliderLabel;
        private System.Windows.Forms.TextBox wbrgTextBox;
        private System.Windows.Forms.Label wbrgLabel;
        private System.Windows.Forms.TrackBar wbrgTrackBar;
        private System.Windows.Forms.GroupBox wbsaPanel;
        private System.Windows.Forms.Label wbsaLabel;
        private HSliderLabel wbsahSliderLabel;
        private System.Windows.Forms.TextBox wbsaTextBox;
        private System.Windows.Forms.TrackBar wbsaTrackBar;
        private System.Windows.Forms.GroupBox wbfrPanel;
        private System.Windows.Forms.Label wbfrLabel;
        private HSliderLabel wbfrhSliderLabel;
        private System.Windows.Forms.TextBox wbfrTextBox;
        private System.Windows.Forms.TrackBar wbfrTrackBar;
        private System.Windows.Forms.GroupBox wbfaPanel;
        private HSliderLabel wbfahSliderLabel;
        private System.Windows.Forms.TextBox wbfaTextBox;
        private System.Windows.Forms.Label wbfaLabel;
        private System.Windows.Forms.TrackBar wbfaTrackBar;
        private System.Windows.Forms.GroupBox updateGroupBox;
        private System.Windows.Forms.GroupBox updateHelpGroupBox;
        private System.Windows.Forms.Button updateDspButton;
        private System.Windows.Forms.RadioButton customPresetRadioButton4;
        private System.Windows.Forms.TextBox customPresetTextBox4;
        private System.Windows.Forms.RadioButton customPresetRadioButton5;
        private System.Windows.Forms.TextBox customPresetTextBox5;
        private System.Windows.Forms.GroupBox outputControlsGroupBox;
        private System.Windows.Forms.Panel outputControlsPanel;
        private System.Windows.Forms.Panel outputControlsBack;
        private System.Windows.Forms.GroupBox tiltrcPanel;
        private HSliderLabel tiltrchSliderLabel;
        private System.Windows.Forms.TextBox tiltrcTextBox;
        private System.Windows.Forms.Label tiltrcLabel;
        private System.Windows.Forms.TrackBar tiltrcTrackBar;
        private System.Windows.Forms.GroupBox GBParametric;
        private System.Windows.Forms.GroupBox GBClipper;
        private System.Windows.Forms.GroupBox clpdrvGroupBox;
        private HSliderLabel clpdrvhSliderLabel;
        private System.Windows.Forms.TextBox clpdrvTextBox;
        private System.Windows.Forms.Label clpdrvLabel;
        private System.Windows.Forms.TrackBar clpdrvTrackBar;
        private System.Windows.Forms.GroupBox clpposGroupBox;
        private HSliderLabel clpposhSliderLabel;
        private System.Windows.Forms.TextBox clpposTextBox;
        private System.Windows.Forms.Label clpposLabel;
        private System.Windows.Forms.TrackBar clpposTrackBar;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Panel inputControlsBack;
        private System.Windows.Forms.Panel inputControlsPanel;
        private System.Windows.Forms.GroupBox hpfilnoPanel;
        private HSliderLabel hpfilnoSliderLabel;
        private System.Windows.Forms.Label hpfilnoLabel;
        private System.Windows.Forms.TrackBar hpfilnoTrackBar;
        /// <summary>
        /// aesin has seven radio buttons: Al and Alr here, and D12, Sw, D1, D2 and Ar declared
        /// further down. All of them are held by aesinButtonUpdate, so they have to share one
        /// parent to stay mutually exclusive.
        /// </summary>
        private System.Windows.Forms.GroupBox aesinPanel;
        private System.Windows.Forms.Label aesinLabel;
        private System.Windows.Forms.RadioButton aesinAlRadioButton;
        private System.Windows.Forms.RadioButton aesinAlrRadioButton;
        private System.Windows.Forms.GroupBox aingainPanel;
        private HSliderLabel aingainhSliderLabel;
        private System.Windows.Forms.TextBox aingainTextBox;
        private System.Windows.Forms.Label aingainLabel;
        private System.Windows.Forms.TrackBar aingainTrackBar;
        private System.Windows.Forms.GroupBox dingainPanel;
        private HSliderLabel dingainhSliderLabel;
        private System.Windows.Forms.TextBox dingainTextBox;
        private System.Windows.Forms.Label dingainLabel;
        private System.Windows.Forms.TrackBar dingainTrackBar;
        private System.Windows.Forms.GroupBox phrotGroupBox;
        private HSliderLabel phrothSliderLabel;
        private System.Windows.Forms.Label phrotLabel;
        private System.Windows.Forms.TrackBar phrotTrackBar;
        private System.Windows.Forms.GroupBox tiltratioPanel;
        private HSliderLabel tiltratiohSliderLabel;
        private System.Windows.Forms.Label tiltratioLabel;
        private System.Windows.Forms.TrackBar tiltratioTrackBar;
        private System.Windows.Forms.GroupBox aesoutPanel;
        private HSliderLabel aesouthSliderLabel;
        private System.Windows.Forms.TextBox aesoutTextBox;
        private System.Windows.Forms.Label aesoutLabel;
        private System.Windows.Forms.TrackBar aesoutTrackBar;
        private System.Windows.Forms.GroupBox wbLimitPanel;
        private System.Windows.Forms.Panel wbLimitLeftPanel;
        private System.Windows.Forms.Label wbLimitLabel;
        private MeterLabel wbLimitMeterLabel;
        /// <summary>
        /// fps3 belongs to the meter speed group declared earlier, so that group has four buttons
        /// even though this one is declared apart.
        /// </summary>
        private System.Windows.Forms.RadioButton fps3RadioButton;
        private System.Windows.Forms.RadioButton aesinD12RadioButton;
        private System.Windows.Forms.RadioButton aesinSwRadioButton;
        private System.Windows.Forms.RadioButton aesinD1RadioButton;
        private System.Windows.Forms.RadioButton aesinD2RadioButton;
        private System.Windows.Forms.RadioButton aesinArRadioButton;
        private System.Windows.Forms.GroupBox GBSystem;
        private System.Windows.Forms.GroupBox linkPanel;
        private System.Windows.Forms.Label linkLabel;
        private System.Windows.Forms.RadioButton linkMonoRadioButton;
        private System.Windows.Forms.RadioButton linkStereoRadioButton;
        /// <summary>
        /// lpfreq uses UpdateAltIndexSlider like eqq and easyRange, and unlike phrot it has a
        /// TextBox field.
        /// </summary>
        private System.Windows.Forms.GroupBox lpfreqGroupBox;
        private System.Windows.Forms.TextBox lpfreqTextBox;
        private HSliderLabel lpfreqhSliderLabel;
        private System.Windows.Forms.Label lpfreqLabel;
        private System.Windows.Forms.TrackBar lpfreqTrackBar;
        private System.Windows.Forms.GroupBox easyTimeConstantGroupBox;
        private System.Windows.Forms.RadioButton easy50usRadioButton;
        private System.Windows.Forms.RadioButton easy75usRadioButton;
        private System.Windows.Forms.Label easyt50usLabel;
        private System.Windows.Forms.GroupBox GBEasyEnhancer;
        private System.Windows.Forms.GroupBox easyEnhancerGroupBox;
        private System.Windows.Forms.GroupBox easyEnhancerControlsGroupBox;
        private HSliderLabel easyEnhancementhSliderLabel;
        private HSliderLabel easyRangehSliderLabel;
        private System.Windows.Forms.Label easyEnhancementLabel;
        private HSliderLabel easyFrequencyhSliderLabel;
        private System.Windows.Forms.TrackBar easyEnhancementTrackBar;
        private System.Windows.Forms.Label easyFrequencyLabel;
        private System.Windows.Forms.Label easyRangeLabel;
        private System.Windows.Forms.TrackBar easyRangeTrackBar;
        private System.Windows.Forms.TrackBar easyFrequencyTrackBar;
        private System.Windows.Forms.GroupBox easyEnhancerTextGroupBox;
        private System.Windows.Forms.TextBox easyRangeTextBox;
        private System.Windows.Forms.TextBox easyFrequencyTextBox;
        private System.Windows.Forms.RadioButton easyAesinD2RadioButton;
        private System.Windows.Forms.RadioButton easyAesinD1RadioButton;
        private System.Windows.Forms.RadioButton easyAesinAlrRadioButton;
        private System.Windows.Forms.RadioButton easyAesinArRadioButton;
        private System.Windows.Forms.TextBox easyDingainTextBox;
        private System.Windows.Forms.TextBox easyAingainTextBox;
        private System.Windows.Forms.GroupBox easyHighpassGroupBox;
        private HSliderLabel easyHpfilnohSliderLabel;
        private System.Windows.Forms.Label easyHpfilnoLabel;
        private System.Windows.Forms.TrackBar easyHpfilnoTrackBar;
        private System.Windows.Forms.TextBox easyEnhancementTextBox;
        /// <summary>
        /// The expert eq controls and the easy enhancer controls use matching wrapper types: eqgain
        /// and easyEnhancement use UpdateAltIntegerSlider, eqfreq and easyFrequency use
        /// UpdateAltDecimalSlider, and eqq and easyRange use UpdateAltIndexSlider. Changing the
        /// type of one side without the other breaks that symmetry.
        /// </summary>
        private System.Windows.Forms.GroupBox eqgainGroupBox;
        private HSliderLabel eqgainhSliderLabel;
        private System.Windows.Forms.TextBox eqgainTextBox;
        private System.Windows.Forms.Label eqgainLabel;
        private System.Windows.Forms.TrackBar eqgainTrackBar;
        private System.Windows.Forms.GroupBox eqfreqGroupBox;
        private HSliderLabel eqfreqhSliderLabel;
        private System.Windows.Forms.TextBox eqfreqTextBox;
        private System.Windows.Forms.Label eqfreqLabel;
        private System.Windows.Forms.TrackBar eqfreqTrackBar;
        private System.Windows.Forms.GroupBox eqqGroupBox;
        private HSliderLabel eqqhSliderLabel;
        private System.Windows.Forms.Label eqqLabel;
        private System.Windows.Forms.TrackBar eqqTrackBar;
        private System.Windows.Forms.TextBox eqqTextBox;
        private System.Windows.Forms.GroupBox rate88Panel;
        private System.Windows.Forms.Label rate88Label;
        /// <summary>
        /// The two rate88 buttons are named zero and one and are wrapped by rate88ButtonUpdate.
        /// </summary>
        private System.Windows.Forms.RadioButton rate88zeroRadioButton;
        private System.Windows.Forms.RadioButton rate88oneRadioButton;
        private System.Windows.Forms.GroupBox adminPasswordGroupBox;
        private System.Windows.Forms.TextBox adminPasswordTextBox;
        private System.Windows.Forms.Label adminPasswordLabel;
        private System.Windows.Forms.GroupBox GBUnlock;
        private System.Windows.Forms.GroupBox unlockGroupBox;
        private System.Windows.Forms.GroupBox unlockTextGroupBox;
        private System.Windows.Forms.Button unlockButton;
        private System.Windows.Forms.Label controllerVersionLabel;
        /// <summary>
        /// The help and log text areas all use ReadOnlyRichTextBox, one field per area by name,
        /// including logsTextBox and modesTextBox below.
        /// </summary>
        private EvnoTra.Controls.ReadOnlyRichTextBox easyOutputSetupTextBox;
        private EvnoTra.Controls.ReadOnlyRichTextBox easyInputSetupTextBox;
        private EvnoTra.Controls.ReadOnlyRichTextBox easyLoudnessTextBox;
        private EvnoTra.Controls.ReadOnlyRichTextBox easyEnhancerTextBox;
        private EvnoTra.Controls.ReadOnlyRichTextBox changePasswordTextBox;
        private EvnoTra.Controls.ReadOnlyRichTextBox easyCorrectionTextBox;
        private EvnoTra.Controls.ReadOnlyRichTextBox preempTextBox;
        private EvnoTra.Controls.ReadOnlyRichTextBox updateRichTextBox;
        private EvnoTra.Controls.ReadOnlyRichTextBox saveCpuRichTextBox;
        private EvnoTra.Controls.ReadOnlyRichTextBox logsTextBox;
        private EvnoTra.Controls.ReadOnlyRichTextBox unlockRichTextBox;
        private EvnoTra.Controls.ReadOnlyRichTextBox modesTextBox;
        private System.Windows.Forms.GroupBox GBHelp;
        private System.Windows.Forms.GroupBox manualLinksGroupBox;
        private System.Windows.Forms.Panel manualsPanelBack;
        /// <summary>
        /// As plain Panel controls, manualsPanelBack and manualsPanelFront support AutoScroll,
        /// which the GroupBox fields around them lack.
        /// </summary>
        private System.Windows.Forms.Panel manualsPanelFront;

        #endregion
    }
}
