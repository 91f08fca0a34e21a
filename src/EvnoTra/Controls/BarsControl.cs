using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using EvnoTra.Controls.Utils;
using WelroTo;

namespace EvnoTra.Controls
{
    /// <summary>
    /// One bar of the level meters. Levels arrive as the unit's raw tokens and are placed on the
    /// scale of the MeterLabel beside the bar: ten ticks from 5 px below the top, spaced as
    /// MeterLabel spaces them, so a MeterLabel of the same height lines up with the bar. The bar
    /// rises at once and falls back a step every frame, MeterSpeed frames a second.
    /// </summary>
    internal class BarsControl : UserControl
    {
        public enum BarTypes
        {
            Input,
            Output,
            AGC,
            Compressor,
            WBLimit,
            HFLimit
        }

        /// <summary>
        /// The value at each MeterLabel tick, top to bottom. Where the bottom label is a word
        /// ("dBFS", "Gated") its tick is given the value one more step down, as large as the
        /// step above it.
        /// </summary>
        double[] inOutScale = { 0, -5, -10, -15, -20, -25, -30, -35, -45, -55 };
        double[] agcScale = { 12, 9, 6, 3, 0, -3, -6, -9, -12, -15 };
        double[] compressorScale = { 6, 4, 2, 1, 0, -1, -2, -4, -6, -9 };
        double[] limitScale = { 0, -1, -2, -3, -4.5, -6, -9, -12, -15, -18 };

        const int distFromTop = 5;
        // Ticks the bar falls in one second, whatever the frame rate: the whole scale.
        const double fallPerSecond = 9;

        BarTypes barType;
        bool isGated, limiterBarOff, connected;
        int meterSpeed = 17;
        // Bar tops in ticks from the top tick: where the level is and where the bar is drawn.
        double levelTicks = 9, shownTicks = 9;
        MeterError error;

        private System.ComponentModel.IContainer components;
        private Timer fallTimer;

        public BarsControl(MainForm form, string name)
        {
            InitializeComponent();
            this.Name = name;
            error = new MeterError(form, name);
        }//BarsControl

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }//Dispose

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fallTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // fallTimer
            // 
            this.fallTimer.Interval = 1000 / meterSpeed;
            this.fallTimer.Tick += new System.EventHandler(this.fallTimer_Tick);
            // 
            // BarsControl
            // 
            this.DoubleBuffered = true;
            this.ResumeLayout(false);

        }//InitializeComponent

        public BarTypes BarType
        {
            get { return barType; }
            set { barType = value; }
        }//BarType

        public string InputLevel
        {
            set { SetLevel(value); }
        }//InputLevel

        public string OutputLevel
        {
            set { SetLevel(value); }
        }//OutputLevel

        public string AgcLevel
        {
            set { SetLevel(value); }
        }//AgcLevel

        public string CompressorLevel
        {
            set { SetLevel(value); }
        }//CompressorLevel

        public string LimitLevel
        {
            set { SetLevel(value); }
        }//LimitLevel

        //Draws the bar in the gated colour.
        public bool IsGated
        {
            get { return isGated; }
            set
            {
                if (value != isGated)
                {
                    isGated = value;
                    Invalidate();
                }
            }
        }//IsGated

        //Draws the bar in the off colour: the limiter is switched off.
        public bool LimiterBarOff
        {
            get { return limiterBarOff; }
            set
            {
                if (value != limiterBarOff)
                {
                    limiterBarOff = value;
                    Invalidate();
                }
            }
        }//LimiterBarOff

        //Frames per second of the fall back.
        public int MeterSpeed
        {
            get { return meterSpeed; }
            set
            {
                meterSpeed = value;
                fallTimer.Interval = 1000 / meterSpeed;
            }
        }//MeterSpeed

        //Bars are drawn and fall back only while connected; disconnecting empties them.
        public bool ConnectStatus
        {
            get { return connected; }
            set
            {
                connected = value;
                fallTimer.Enabled = value;
                if (!value)
                {
                    levelTicks = shownTicks = 9;
                }
                Invalidate();
            }
        }//ConnectStatus

        public void CloseError()
        {
            error.Dispose();
        }//CloseError

        /// <summary>
        /// A token that is not a number leaves the bar as it was; MeterError reports the first of
        /// a run of them and counts the rest.
        /// </summary>
        private void SetLevel(string token)
        {
            double level;
            if (!double.TryParse(token, NumberStyles.Float, CultureInfo.InvariantCulture, out level))
            {
                error.Error(token);
                return;
            }
            levelTicks = ToTicks(level);
            if (levelTicks < shownTicks)
            {
                shownTicks = levelTicks;
                Invalidate();
            }
        }//SetLevel

        //Places a level between the two ticks of the scale it falls between.
        private double ToTicks(double level)
        {
            double[] scale;
            switch (BarType)
            {
                case BarTypes.AGC: scale = agcScale; break;
                case BarTypes.Compressor: scale = compressorScale; break;
                case BarTypes.WBLimit:
                case BarTypes.HFLimit: scale = limitScale; break;
                default: scale = inOutScale; break;
            }
            if (level >= scale[0])
                return 0;
            for (int i = 1; i < scale.Length; i++)
            {
                if (level > scale[i])
                    return i - (level - scale[i]) / (scale[i - 1] - scale[i]);
            }
            return scale.Length - 1;
        }//ToTicks

        private void fallTimer_Tick(object sender, EventArgs e)
        {
            if (shownTicks < levelTicks)
            {
                shownTicks = Math.Min(levelTicks, shownTicks + fallPerSecond / meterSpeed);
                Invalidate();
            }
        }//fallTimer_Tick

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!connected)
                return;
            // Tick spacing as MeterLabel rounds it: 150 px high gives (150 - 10) / 9 = 15.6, so 16.
            int tickDist = (int)Math.Round((double)(Height - (distFromTop * 2)) / 9);
            int top = (int)Math.Round(distFromTop + shownTicks * tickDist);
            Color color = ForeColor;
            if (LimiterBarOff)
                color = Color.DimGray;
            else if (IsGated)
                color = Color.Orange;
            using (SolidBrush brush = new SolidBrush(color))
            {
                e.Graphics.FillRectangle(brush, 0, top, Width, Height - top);
            }
        }//OnPaint
    }//BarsControl
}
