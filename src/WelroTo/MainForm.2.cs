/*
 * Builds the main window: the constructor binds a set of delegate fields to this form's methods,
 * creates the helper objects, and then runs a fixed sequence of Init methods before setting the
 * first visible state of panels, connection and login indicators, manual links and the title bar.
 * Skin handling depends on the skin field: when it is non-null, the trackbars get fixed positions
 * and sizes and the controls are marked to be decorated or left alone; when it is null, plain
 * colours are used instead. The Save CPU section sets two radio buttons from
 * Defaults.Instance.IsSkinned while suspend_update is raised, so their CheckedChanged handlers
 * ignore that first setting. Later user changes can show a dialog, store the new skin preference
 * and restart the application. Defaults.Instance is a singleton shared by all of these parts, and
 * suspend_update is the flag that lets the handlers tell code changes from user changes.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using EvnoTra.Connections;
using EvnoTra.Controls;
using EvnoTra.Controls.Utils;
using EvnoTra.Preset;
using EvnoTra.Utils;

namespace WelroTo
{
    partial class MainForm : Form
    {
        //Lists
        private ArrayList   control_list     = new ArrayList();
        /// <summary>
        /// Both lists are untyped ArrayLists, so anything read back out of them must be cast to its
        /// real type.
        /// </summary>
        private ArrayList   meterbar_list    = new ArrayList();

        /// <summary>
        /// Per-form state starts as empty strings or fresh helper objects, so none of these fields
        /// is null when the constructor begins.
        /// </summary>
        private string              easy_warning_label      = string.Empty;
        private string              expert_warning_label    = string.Empty;
        private LastRadioButton     last_radiobutton        = new LastRadioButton();
        private string              gated                   = string.Empty;
        private MasterToolTip       master_tooltip          = new MasterToolTip();
        private EchoController      echo_controller         = new EchoController();
        private AutoScroll          auto_scroll             = new AutoScroll();
        private string              password_hash           = string.Empty;
        /// <summary>
        /// Holds the window title captured at the end of the constructor; SetModeText always builds
        /// on this base and never on the current Text.
        /// </summary>
        private string              mode_titlebar_text      = string.Empty;

        /// <summary>
        /// Callers may pass null for skin, and every skin-specific step below checks for that and
        /// falls back to the unskinned look.
        /// </summary>
        public MainForm( DMSoft.SkinCrafter skin )
        {
            // Must run first, because every later line refers to designer-created controls that
            // exist only after this call.
            InitializeComponent();
            this.skin = skin;
            // Paired with ResumeLayout at the end of the constructor, so the many location, size
            // and visibility changes below do not each trigger a layout pass.
            this.SuspendLayout();

            // Set on the shared singleton before the Init sequence starts.
            Defaults.Instance.UseMultiMode = MultiMode.On;

            //Define delegates.
            updateBars          = new UpdateBarsDelegate( UpdateBars );
            // Each delegate is bound to a method of this form before this form is passed to
            // LogView, Coms and HelpText below, so the fields are already assigned by the time
            // those objects hold a reference.
            updateStatus        = new UpdateStatusDelegate( UpdateStatus );
            updateConnectButton = new UpdateConnectButtonDelegate( UpdateConnectButton );
            updateLog           = new UpdateLogsDelegate( UpdateLog );
            updateLogLabel      = new UpdateLogsLabelDelegate( UpdateLogLabel );
            updateLogText       = new UpdateLogsTextBoxDelegate( UpdateLogText );
            rewriteLogText      = new RewriteLogsTextBoxDelegate( RewriteLogText );
            updateLogComboBox   = new UpdateLogsComboBoxDelegate( UpdateLogComboBox );
            blanketErrorReport  = new BlanketErrorDelegate( BlanketErrorReport );
            updateComMessage    = new UpdateComMessageDelegate( UpdateComMessage );
            updateLogout        = new UpdateLogoutDelegate( UpdateLogout );
            updateTimeout       = new UpdateTimeoutDelegate( UpdateTimeout );
            updateUndoStack     = new UpdateUndoStackDelegate( UpdateUndoStack );
            updateLogin         = new UpdateLoginDelegate( UpdateLogin );
            blanketUpdate       = new UpdateControlsDelegate( UpdateControls );
            loadMultiValueList  = new UpdateMultiValueListDelegate( LoadMultiValueList );
            loadMultiValueItem  = new UpdateMultiValueItemDelegate( LoadMultiValueItem );

            updateFactoryButtonText = new UpdateFactoryButtonTextDelegate( UpdateFactoryButtonText );
            // This field is bound to VersionInfo, not to a method named after the field.
            updateVersionText       = new UpdateVersionTextDelegate( VersionInfo );
            getAdminPassword        = new GetAdminPasswordDelegate( GetAdminPassword );

            // MainForm_Closed runs when the window closes.
            Closed += new EventHandler( MainForm_Closed );

            // LogView and Coms both receive this form. coms must exist before InitStartup, because
            // PresetController is built from it there.
            view_log = new LogView( this );
            coms = new Coms( this );
            // Starts with suspension off, so control handlers act at once unless a section raises
            // the flag the way InitSaveCpu does.
            suspend_update = new SuspendUpdate( false );

            //Instantiate Utils.
            help_text = new HelpText( this );
            // Must be created before InitStartup, which assigns its three LastXxxBox properties;
            // if these were called in the other order, those assignments would hit a null
            // reference.
            last_groupbox = new LastGroupBox();

            //init/load.
            UpdateStatus( "Not Connected" );
            // InitSaveCpu relies on help_text and suspend_update, created above. InitStartup runs
            // last in this sequence and builds the preset button arrays and the PresetController.
            InitMenu();
            InitMeters();
            InitAGCBasic();
            InitAGCAdvanced();
            InitCompressor();
            InitParametricEQ();
            InitLimiterBasic();
            InitLimiterAdvanced();
            InitLimiterHF();
            InitClipper();
            InitInput();
            InitOutput();
            InitPresets();
            InitEasyMode();
            InitLogs();
            InitConnections();
            InitLogin();
            InitModes();
            InitUpdate();
            InitSaveCpu();
            InitUnlock();
            InitSkin();
            InitStartup();

            //init start.
            menuListPanel.Show();
            // The menu list and the command echo area start visible, while both preset panels
            // start hidden.
            commandEchoLabel.Show();
            echoPanel.Show();
            customPresetPanel.Hide();
            factoryPresetPanel.Hide();

            //connection state.
            connectedLabel.Text         = "Disconnected";
            // The connection indicator starts in its disconnected picture, matching the "Not
            // Connected" status set before the Init sequence.
            disconnectedPictureBox.Show();
            connectedPictureBox.Hide();

            //login state.
            logcheckLabel.Text          = "Logged-out";
            // The login indicator likewise starts in the logged-out picture.
            loggedoutPictureBox.Show();
            loggedinPictureBox.Hide();
            // Runs after InitSkin, so each link it creates handles its own skin setting in
            // SetManualLinksProperties.
            InitManuals();
            // The title is captured only after all setup is done. Later SetModeText calls
            // therefore replace the mode suffix instead of stacking it: a base of "X" becomes "X
            // [ Mode: Easy ]" every time, never "X   [ Mode: Easy ]   [ Mode: Easy ]".
            mode_titlebar_text = Text;
            SetModeText();
            // Ends the layout suspension started at the top of the constructor.
            this.ResumeLayout();
        }

        /// <summary>
        /// Fills manualsPanelFront with one clickable link per entry from ManualLinks when
        /// loadPaths returns true, and with a single disabled placeholder when it returns false. If
        /// loadPaths succeeds but yields no entries, the panel stays empty.
        /// </summary>
        private void InitManuals()
        {
            ManualLinks manual_links = new ManualLinks( this );
            if( manual_links.loadPaths() )
            {
                // Links are stacked 20 pixels apart starting at y = 5, so the first three sit at
                // 5, 25 and 45.
                int ypos = 5;
                foreach( ManualData data in manual_links )
                {
                    LinkLabel link = new LinkLabel();
                    SetManualLinksProperties( link );
                    link.LinkClicked += new LinkLabelLinkClickedEventHandler( link_LinkClicked );

                    link.LinkBehavior = LinkBehavior.HoverUnderline;
                    link.Text = data.DisplayName;
                    // Setting Text gives a LinkLabel one default link covering the whole text, so
                    // Links[0] exists here. Its LinkData carries the full path that
                    // link_LinkClicked reads back.
                    link.Links[0].LinkData = data.FullName;

                    manualsPanelFront.Controls.Add( link );
                    // The location is set after the link is added to the panel, with x fixed at 2.
                    link.Location = new Point( 2, ypos );
                    ypos += 20;
                }
            }
            else
            {
                // This fallback link gets no click handler, so it only shows text.
                LinkLabel link = new LinkLabel();
                SetManualLinksProperties( link );
                link.LinkBehavior = LinkBehavior.NeverUnderline;
                link.Text = "Manuals Not Installed";
                manualsPanelFront.Controls.Add( link );
                link.Location = new Point( 2, 5 );
                // Disabling the only link makes it draw in the DisabledLinkColor set by
                // SetManualLinksProperties.
                link.Links[0].Enabled = false;
            }
        }

        /// <summary>
        /// Applies the shared look of every manual link. Reading link.Handle forces the window
        /// handle to be created, so the skin can be told to leave the control undecorated.
        /// </summary>
        private void SetManualLinksProperties( LinkLabel link )
        {
            if( skin != null )
            {
                skin.DoNotDecorate( link.Handle.ToInt32() );
                link.BackColor = Defaults.Instance.SkinBackColor;
            }
            link.AutoSize = true;
            // The normal and visited colours are the same, so a link does not change colour after
            // it has been clicked.
            link.LinkColor = Color.FromArgb( 0, 66, 56 );
            link.ActiveLinkColor = Color.Firebrick;
            link.VisitedLinkColor = Color.FromArgb( 0, 66, 56 );
            link.DisabledLinkColor = Color.FromArgb( 155, 155, 155 );
        }

        /// <summary>
        /// LinkData was set to the manual's full path in InitManuals; that value is handed on to
        /// StartProcess to open.
        /// </summary>
        private void link_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            StartProcess( e.Link.LinkData.ToString() );
        }

        /// <summary>
        /// Gathers the designer's preset controls into arrays that can be indexed, then builds the
        /// PresetController from their counts.
        /// </summary>
        private void InitStartup()
        {
            // There are 10 factory buttons and 5 custom ones. Custom entry i pairs radio button i
            // with text box i.
            factory_preset_buttons = new Button[10];
            custom_preset_buttons = new RadioButton[5];
            custom_preset_textboxes = new TextBox[5];

            factory_preset_buttons[0] = factoryPresetButton0;
            factory_preset_buttons[1] = factoryPresetButton1;
            factory_preset_buttons[2] = factoryPresetButton2;
            factory_preset_buttons[3] = factoryPresetButton3;
            factory_preset_buttons[4] = factoryPresetButton4;
            factory_preset_buttons[5] = factoryPresetButton5;
            factory_preset_buttons[6] = factoryPresetButton6;
            factory_preset_buttons[7] = factoryPresetButton7;
            factory_preset_buttons[8] = factoryPresetButton8;
            factory_preset_buttons[9] = factoryPresetButton9;

            // The custom controls are numbered 1 to 5 in their names but stored at indexes 0 to 4,
            // whereas the factory buttons keep 0 to 9.
            custom_preset_textboxes[0] = customPresetTextBox1;
            custom_preset_textboxes[1] = customPresetTextBox2;
            custom_preset_textboxes[2] = customPresetTextBox3;
            custom_preset_textboxes[3] = customPresetTextBox4;
            custom_preset_textboxes[4] = customPresetTextBox5;

            custom_preset_buttons[0] = customPresetRadioButton1;
            custom_preset_buttons[1] = customPresetRadioButton2;
            custom_preset_buttons[2] = customPresetRadioButton3;
            custom_preset_buttons[3] = customPresetRadioButton4;
            custom_preset_buttons[4] = customPresetRadioButton5;

            // The controller receives the array lengths, 10 and 5, rather than the arrays
            // themselves; resizing an array above changes the counts it is given.
            p_control = new PresetController( this, coms, factory_preset_buttons.Length, custom_preset_buttons.Length );

            // These are the group boxes remembered first for the menu, easy and expert views.
            last_groupbox.LastMenuBox   = GBConnections;
            last_groupbox.LastEasyBox   = GBEasyAudioCorrection;
            last_groupbox.LastExpertBox = GBInput;

            // The load-setup checkbox is forced off and hidden, whatever the designer set.
            loadSetupCheckBox.Checked   = false;
            loadSetupCheckBox.Visible   = false;

            // This width overrides the designer value.
            unloadGroupBox.Width        = 306;
        }

        /// <summary>
        /// Creates a new OpenProcess for each request and passes the link string straight to it.
        /// </summary>
        private void StartProcess( string link )
        {
            OpenProcess process = new OpenProcess( this );
            process.Start( link );
        }

        /// <summary>
        /// Easy is tested first, so if both mode flags were set the title would show Easy. When
        /// neither flag is set, the title reverts to the base text.
        /// </summary>
        private void SetModeText()
        {
            if( Defaults.Instance.IsModeEasy )
            {
                Text = mode_titlebar_text + "   [ Mode: Easy ]";
            }
            else if( Defaults.Instance.IsModeExpert )
            {
                Text = mode_titlebar_text + "   [ Mode: Expert ]";
            }
            else
            {
                Text = mode_titlebar_text;
            }
        }

#region Skin Stuff
        /// <summary>
        /// With a skin, the trackbars are repositioned and the controls marked for decoration.
        /// Without one, the menu list gets a light grey background, and the custom skin options are
        /// disabled when no skin file is present.
        /// </summary>
        void InitSkin()
        {
            if( skin != null )
            {
                SetSkinCoords();
                ApplySkinCustomizations();
            }
            else
            {
                menuList.BackColor = Color.FromArgb( 245, 245, 245 );

                if( !Defaults.Instance.HaveSkinFile )
                {
                    customSkinGroupBox.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Used only when a skin is present. Setting MaximumSize and MinimumSize to the same 840 by
        /// 566 makes the form a single fixed size.
        /// </summary>
        void SetSkinCoords()
        {
            //Attempted fix for maximizing to larger area or size.
            MaximumSize = new Size( 840, 566 );
            MinimumSize = new Size( 840, 566 );

            // The trackbars given a width of 24 keep their Y position and move to x = 42 or x =
            // 45; each one also loses its tick marks.
            agcaTrackBar.Location       = new Point( 42, agcaTrackBar.Location.Y );
            agcaTrackBar.Width          = 24;
            agcaTrackBar.TickStyle      = TickStyle.None;

            agcrTrackBar.Location       = new Point( 42, agcrTrackBar.Location.Y );
            agcrTrackBar.Width          = 24;
            agcrTrackBar.TickStyle      = TickStyle.None;

            cmpaTrackBar.Location       = new Point( 42, cmpaTrackBar.Location.Y );
            cmpaTrackBar.Width          = 24;
            cmpaTrackBar.TickStyle      = TickStyle.None;

            cmprTrackBar.Location       = new Point( 42, cmprTrackBar.Location.Y );
            cmprTrackBar.Width          = 24;
            cmprTrackBar.TickStyle      = TickStyle.None;

            agcagTrackBar.Location      = new Point( 45, agcagTrackBar.Location.Y );
            agcagTrackBar.Width         = 24;
            agcagTrackBar.TickStyle     = TickStyle.None;

            agcrgTrackBar.Location       = new Point( 45, agcrgTrackBar.Location.Y );
            agcrgTrackBar.Width          = 24;
            agcrgTrackBar.TickStyle      = TickStyle.None;

            agcgateTrackBar.Location    = new Point( 45, agcgateTrackBar.Location.Y );
            agcgateTrackBar.Width       = 24;
            agcgateTrackBar.TickStyle   = TickStyle.None;

            agcmaxgTrackBar.Location    = new Point( 45, agcmaxgTrackBar.Location.Y );
            agcmaxgTrackBar.Width       = 24;
            agcmaxgTrackBar.TickStyle   = TickStyle.None;

            agcpslopTrackBar.Location    = new Point( 45, agcpslopTrackBar.Location.Y );
            agcpslopTrackBar.Width       = 24;
            agcpslopTrackBar.TickStyle   = TickStyle.None;

            agcnslopTrackBar.Location       = new Point( 45, agcnslopTrackBar.Location.Y );
            agcnslopTrackBar.Width          = 24;
            agcnslopTrackBar.TickStyle      = TickStyle.None;

            wbdriveTrackBar.Location    = new Point( 45, wbdriveTrackBar.Location.Y );
            wbdriveTrackBar.Width       = 24;
            wbdriveTrackBar.TickStyle      = TickStyle.None;

            wbgateTrackBar.Location     = new Point( 45, wbgateTrackBar.Location.Y );
            wbgateTrackBar.Width        = 24;
            wbgateTrackBar.TickStyle    = TickStyle.None;

            //Expert
            dingainTrackBar.Location    = new Point( dingainTrackBar.Location.X, 30 );
            // These expert trackbars are given a height of 24 instead of a width, keep their X
            // position, and all move to y = 30.
            dingainTrackBar.Height      = 24;
            dingainTrackBar.TickStyle   = TickStyle.None;

            aesoutTrackBar.Location    = new Point( aesoutTrackBar.Location.X, 30 );
            aesoutTrackBar.Height      = 24;
            aesoutTrackBar.TickStyle   = TickStyle.None;

            hpfilnoTrackBar.Location   = new Point( hpfilnoTrackBar.Location.X, 30 );
            hpfilnoTrackBar.Height     = 24;
            hpfilnoTrackBar.TickStyle  = TickStyle.None;

            wbsaTrackBar.Location      = new Point( wbsaTrackBar.Location.X, 30 );
            wbsaTrackBar.Height        = 24;
            wbsaTrackBar.TickStyle     = TickStyle.None;

            wbsrTrackBar.Location      = new Point( wbsrTrackBar.Location.X, 30 );
            wbsrTrackBar.Height        = 24;
            wbsrTrackBar.TickStyle     = TickStyle.None;

            wbrgTrackBar.Location      = new Point( wbrgTrackBar.Location.X, 30 );
            wbrgTrackBar.Height        = 24;
            wbrgTrackBar.TickStyle     = TickStyle.None;

            wbfaTrackBar.Location      = new Point( wbfaTrackBar.Location.X, 30 );
            wbfaTrackBar.Height        = 24;
            wbfaTrackBar.TickStyle     = TickStyle.None;

            wbfrTrackBar.Location      = new Point( wbfrTrackBar.Location.X, 30 );
            wbfrTrackBar.Height        = 24;
            wbfrTrackBar.TickStyle     = TickStyle.None;

            hflimTrackBar.Location     = new Point( hflimTrackBar.Location.X, 30 );
            hflimTrackBar.Height       = 24;
            hflimTrackBar.TickStyle    = TickStyle.None;

            aingainTrackBar.Location   = new Point( aingainTrackBar.Location.X, 30 );
            aingainTrackBar.Height     = 24;
            aingainTrackBar.TickStyle  = TickStyle.None;

            alogoutTrackBar.Location   = new Point( alogoutTrackBar.Location.X, 30 );
            alogoutTrackBar.Height     = 24;
            alogoutTrackBar.TickStyle  = TickStyle.None;

            tiltrcTrackBar.Location     = new Point( tiltrcTrackBar.Location.X, 30 );
            tiltrcTrackBar.Height       = 24;
            tiltrcTrackBar.TickStyle    = TickStyle.None;

            tiltratioTrackBar.Location    = new Point( tiltratioTrackBar.Location.X, 30 );
            tiltratioTrackBar.Height      = 24;
            tiltratioTrackBar.TickStyle   = TickStyle.None;

            eqgainTrackBar.Location    = new Point( eqgainTrackBar.Location.X, 30 );
            eqgainTrackBar.Height      = 24;
            eqgainTrackBar.TickStyle   = TickStyle.None;

            eqfreqTrackBar.Location    = new Point( eqfreqTrackBar.Location.X, 30 );
            eqfreqTrackBar.Height      = 24;
            eqfreqTrackBar.TickStyle   = TickStyle.None;

            eqqTrackBar.Location       = new Point( eqqTrackBar.Location.X, 30 );
            eqqTrackBar.Height         = 24;
            eqqTrackBar.TickStyle      = TickStyle.None;

            clpdrvTrackBar.Location    = new Point( clpdrvTrackBar.Location.X, 30 );
            clpdrvTrackBar.Height      = 24;
            clpdrvTrackBar.TickStyle   = TickStyle.None;

            clpposTrackBar.Location    = new Point( clpposTrackBar.Location.X, 30 );
            clpposTrackBar.Height      = 24;
            clpposTrackBar.TickStyle   = TickStyle.None;

            lpfreqTrackBar.Location    = new Point( lpfreqTrackBar.Location.X, 30 );
            lpfreqTrackBar.Height      = 24;
            lpfreqTrackBar.TickStyle   = TickStyle.None;

            phrotTrackBar.Location     = new Point( phrotTrackBar.Location.X, 30 );
            phrotTrackBar.Height       = 24;
            phrotTrackBar.TickStyle    = TickStyle.None;

            //Easy
            easyCaptureRangeTrackBar.Location   = new Point( easyCaptureRangeTrackBar.Location.X, 30 );
            // The easy trackbars within one group step down in 65-pixel rows: capture range,
            // correction and correction speed sit at 30, 95 and 160, while enhancement, frequency
            // and range sit at 35, 100 and 165.
            easyCaptureRangeTrackBar.Height     = 24;
            easyCaptureRangeTrackBar.TickStyle  = TickStyle.None;

            easyCorrectionTrackBar.Location     = new Point( easyCorrectionTrackBar.Location.X, 95 );
            easyCorrectionTrackBar.Height       = 24;
            easyCorrectionTrackBar.TickStyle    = TickStyle.None;

            easyCorrectionSpeedTrackBar.Location    = new Point( easyCorrectionSpeedTrackBar.Location.X, 160 );
            easyCorrectionSpeedTrackBar.Height      = 24;
            easyCorrectionSpeedTrackBar.TickStyle   = TickStyle.None;

            easyLoudnessTrackBar.Location       = new Point( easyLoudnessTrackBar.Location.X, 30 );
            easyLoudnessTrackBar.Height         = 24;
            easyLoudnessTrackBar.TickStyle      = TickStyle.None;

            easyAingainTrackBar.Location        = new Point( easyAingainTrackBar.Location.X, 30 );
            easyAingainTrackBar.Height          = 24;
            easyAingainTrackBar.TickStyle       = TickStyle.None;

            easyDingainTrackBar.Location        = new Point( easyDingainTrackBar.Location.X, 78 );
            easyDingainTrackBar.Height          = 24;
            easyDingainTrackBar.TickStyle       = TickStyle.None;
            
            easyHpfilnoTrackBar.Location        = new Point( easyHpfilnoTrackBar.Location.X, 30 );
            easyHpfilnoTrackBar.Height          = 24;
            easyHpfilnoTrackBar.TickStyle       = TickStyle.None;

            easyEnhancementTrackBar.Location    = new Point( easyEnhancementTrackBar.Location.X, 35 );
            easyEnhancementTrackBar.Height      = 24;
            easyEnhancementTrackBar.TickStyle   = TickStyle.None;

            easyFrequencyTrackBar.Location      = new Point( easyFrequencyTrackBar.Location.X, 100 );
            easyFrequencyTrackBar.Height        = 24;
            easyFrequencyTrackBar.TickStyle     = TickStyle.None;

            easyRangeTrackBar.Location          = new Point( easyRangeTrackBar.Location.X, 165 );
            easyRangeTrackBar.Height            = 24;
            easyRangeTrackBar.TickStyle         = TickStyle.None;
        }

        /// <summary>
        /// Used only when skin is non-null. Meter bar controls and their panels are excluded from
        /// skinning, while labels and panels are decorated with style 25.
        /// </summary>
        void ApplySkinCustomizations()
        {
            skin.DoNotDecorate( inputLeftBarsControl.Handle.ToInt32() );
            skin.DoNotDecorate( outputLeftBarsControl.Handle.ToInt32() );
            skin.DoNotDecorate( outputRightBarsControl.Handle.ToInt32() );
            skin.DoNotDecorate( agcLeftBarsControl.Handle.ToInt32() );
            skin.DoNotDecorate( compLeftBarsControl.Handle.ToInt32() );
            skin.DoNotDecorate( wbLimitLeftBarsControl.Handle.ToInt32() );
            skin.DoNotDecorate( hfLimitLeftBarsControl.Handle.ToInt32() );

            skin.DoNotDecorate( inputLeftPanel.Handle.ToInt32() );
            skin.DoNotDecorate( outputLeftPanel.Handle.ToInt32() );
            skin.DoNotDecorate( outputRightPanel.Handle.ToInt32() );
            skin.DoNotDecorate( agcLeftPanel.Handle.ToInt32() );
            skin.DoNotDecorate( compLeftPanel.Handle.ToInt32() );
            skin.DoNotDecorate( hfLimitLeftPanel.Handle.ToInt32() );
            skin.DoNotDecorate( wbLimitLeftPanel.Handle.ToInt32() );

            skin.DecorateAs( inputMeterLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( agcMeterLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( compMeterLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( hfLimitMeterLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( wbLimitMeterLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( outputMeterLabel.Handle.ToInt32(), 25 );

            // The six meter captions move 3 pixels right from their designer positions, with Y
            // unchanged.
            inputLabel.Location         = new Point( inputLabel.Location.X + 3, inputLabel.Location.Y );
            outputLabel.Location        = new Point( outputLabel.Location.X + 3, outputLabel.Location.Y );

            agcLabel.Location           = new Point( agcLabel.Location.X + 3, agcLabel.Location.Y );
            compLabel.Location          = new Point( compLabel.Location.X + 3, compLabel.Location.Y );
            hfLimitLabel.Location       = new Point( hfLimitLabel.Location.X + 3, hfLimitLabel.Location.Y );
            wbLimitLabel.Location       = new Point( wbLimitLabel.Location.X + 3, wbLimitLabel.Location.Y );

            skin.DecorateAs( agcaSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( agcrSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( agcagSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( agcrgSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( agcmaxgSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( agcgateSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( agcpslopSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( agcnslopSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( cmpaSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( cmprSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( wbdriveSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( wbgateSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( wbfahSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( wbfrhSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( wbsahSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( wbsrhSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( wbrghSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( limiterAdvancePanel.Handle.ToInt32(), 25 );
            skin.DecorateAs( limiterAdvancedBack.Handle.ToInt32(), 25 );
            skin.DecorateAs( hflimhSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( dingainhSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( aesouthSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( aingainhSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( alogouthSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( hpfilnoSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( presetText.Handle.ToInt32(), 25 );
            skin.DecorateAs( easyCorrectionhSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( easyCorrectionSpeedhSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( easyCaptureRangehSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( easyLoudnesshSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( easyAingainhSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( easyDingainhSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( easyHpfilnohSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( tiltrchSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( tiltratiohSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( outputControlsPanel.Handle.ToInt32(), 25 );
            skin.DecorateAs( outputControlsBack.Handle.ToInt32(), 25 );
            skin.DecorateAs( eqgainhSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( eqfreqhSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( eqqhSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( clpdrvhSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( clpposhSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( inputControlsPanel.Handle.ToInt32(), 25 );
            skin.DecorateAs( inputControlsBack.Handle.ToInt32(), 25 );
            skin.DecorateAs( lpfreqhSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( phrothSliderLabel.Handle.ToInt32(), 25 );
            // Text boxes and rich text boxes are not decorated by the skin. Instead they take
            // their back and fore colours from Defaults so they match the skinned background.
            unlockRichTextBox.BackColor = Defaults.Instance.SkinBackColor;
            unlockRichTextBox.ForeColor = Defaults.Instance.SkinForeColor;
            skin.DecorateAs( easyEnhancementhSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( easyFrequencyhSliderLabel.Handle.ToInt32(), 25 );
            skin.DecorateAs( easyRangehSliderLabel.Handle.ToInt32(), 25 );
            easyEnhancerTextBox.BackColor = Defaults.Instance.SkinBackColor;
            easyEnhancerTextBox.ForeColor = Defaults.Instance.SkinForeColor;
            // With a skin, the menu list uses the system Control colour; without one, InitSkin
            // sets a 245 grey instead.
            menuList.BackColor = Color.FromKnownColor( KnownColor.Control );
            logsTextBox.BackColor = Defaults.Instance.SkinBackColor;
            // The feedback label is excluded from skinning and then given the Defaults colours
            // directly.
            skin.DoNotDecorate( feedbackLabel.Handle.ToInt32() );
            feedbackLabel.BackColor = Defaults.Instance.SkinBackColor;
            feedbackLabel.ForeColor = Defaults.Instance.SkinForeColor;
            modesTextBox.BackColor = Defaults.Instance.SkinBackColor;
            modesTextBox.ForeColor = Defaults.Instance.SkinForeColor;
            easyInputSetupTextBox.BackColor = Defaults.Instance.SkinBackColor;
            easyInputSetupTextBox.ForeColor = Defaults.Instance.SkinForeColor;
            easyLoudnessTextBox.BackColor = Defaults.Instance.SkinBackColor;
            easyLoudnessTextBox.ForeColor = Defaults.Instance.SkinForeColor;
            easyCorrectionTextBox.BackColor = Defaults.Instance.SkinBackColor;
            easyCorrectionTextBox.ForeColor = Defaults.Instance.SkinForeColor;
            updateRichTextBox.BackColor = Defaults.Instance.SkinBackColor;
            updateRichTextBox.ForeColor = Defaults.Instance.SkinForeColor;
            saveCpuRichTextBox.BackColor = Defaults.Instance.SkinBackColor;
            saveCpuRichTextBox.ForeColor = Defaults.Instance.SkinForeColor;
            changePasswordTextBox.BackColor = Defaults.Instance.SkinBackColor;
            changePasswordTextBox.ForeColor = Defaults.Instance.SkinForeColor;
            preempTextBox.BackColor = Defaults.Instance.SkinBackColor;
            preempTextBox.ForeColor = Defaults.Instance.SkinForeColor;
            skin.DecorateAs( manualsPanelBack.Handle.ToInt32(), 25 );
            skin.DecorateAs( manualsPanelFront.Handle.ToInt32(), 25 );
            // Called last, after every per-control decoration and exclusion above has been set.
            skin.UpdateControl(0);
        }
#endregion
#region Save CPU

        /// <summary>
        /// Loads the help text, then selects the radio button that matches the stored skin setting.
        /// </summary>
        void InitSaveCpu()
        {
            saveCpuRichTextBox.Rtf = help_text.SaveCpu;

            // Raising the flag makes both CheckedChanged handlers return at once, so this first
            // selection, and the unchecking of its partner, cannot open a dialog or restart the
            // application.
            suspend_update.Suspend = true;
            if (Defaults.Instance.IsSkinned)
                applySkinRadioButton.Checked   = true;
            else
                removeSkinRadioButton.Checked  = true;
            // Lowered again so that later clicks by the user are handled.
            suspend_update.Suspend = false;
        }

        /// <summary>
        /// Runs only for user changes that leave the apply button checked. It stores IsSkinned =
        /// true in every case, and it may first offer to restart the application at once.
        /// </summary>
        private void applySkinRadioButton_CheckedChanged( object sender, EventArgs e )
        {
            if( !suspend_update.Suspend )
            {
                if( applySkinRadioButton.Checked )
                {
                    // Because ! binds tighter than !=, this test is true exactly when IsSkinned
                    // equals OriginalSkin. For example, false and false gives true != false, so
                    // the dialog is shown. IsSkinned false with OriginalSkin true gives true !=
                    // true, so no dialog appears.
                    if( !Defaults.Instance.IsSkinned != Defaults.Instance.OriginalSkin )
                    {
                        MessageForm message = new MessageForm( MessageType.RichText, help_text.ApplySkin, "Apply Selrolio Skin",
                                                                ButtonType.OKLater, IconType.Question );
                        // A disposed form cannot be shown. In that case the problem is written to
                        // the status log, and the preference is still stored below.
                        if( !message.Disposing && !message.IsDisposed )
                        {
                            // On OK, the flag is set before ShutDown and Application.Restart, so
                            // the application starts again with the skin enabled. Any other result
                            // only disposes the dialog.
                            if( message.ShowDialog() == DialogResult.OK )
                            {
                                message.Dispose();
                                Defaults.Instance.IsSkinned = true;
                                ShutDown();
                                Application.Restart();
                            }
                            else
                            {
                                message.Dispose();
                            }
                        }
                        else
                        {
                            BlanketErrorReport( "applySkinRadioButton_CheckedChanged Exception: Error loading MessageForm [" +
                                "Message: Skin will be applied when you re-start the Controller]", ErrorType.StatusLog );
                        }
                    }
                    // This line is reached after Later, after a failed dialog, or when no dialog
                    // was needed, so the choice is always kept. Any other skin-related code that
                    // reads IsSkinned now sees the new value.
                    Defaults.Instance.IsSkinned = true;
                }
            }            
        }

        /// <summary>
        /// Mirrors the apply handler with IsSkinned set to false: the same equality test decides
        /// whether the dialog appears, OK shuts down and restarts the application, and every path
        /// stores the unskinned preference.
        /// </summary>
        private void removeSkinRadioButton_CheckedChanged( object sender, EventArgs e )
        {
            if( !suspend_update.Suspend )
            {
                if( removeSkinRadioButton.Checked )
                {
                    if( !Defaults.Instance.IsSkinned != Defaults.Instance.OriginalSkin )
                    {
                        MessageForm message = new MessageForm( MessageType.RichText, help_text.RemoveSkin, "Remove Selrolio Skin",
                                                                    ButtonType.OKLater, IconType.Question );
                        // As in the apply handler, a disposed dialog is reported to the status log
                        // instead of being shown.
                        if( !message.Disposing && !message.IsDisposed )
                        {
                            if( message.ShowDialog() == DialogResult.OK )
                            {
                                message.Dispose();
                                Defaults.Instance.IsSkinned = false;
                                ShutDown();
                                Application.Restart();
                            }
                            else
                            {
                                message.Dispose();
                            }
                        }
                        else
                        {
                            BlanketErrorReport( "removeSkinRadioButton_CheckedChanged Exception: Error loading MessageForm [" +
                                "Message: Skin will be removed when you re-start the controller]", ErrorType.StatusLog );
                        }
                    }
                    // The preference is cleared here whatever happened above, so the unskinned
                    // choice takes effect the next time the application starts, even after Later.
                    Defaults.Instance.IsSkinned = false;
                }
            }
        }
#endregion
    }
}
