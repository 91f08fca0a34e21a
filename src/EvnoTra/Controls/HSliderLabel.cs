/*
 * Draws a row of labels and tick marks for a slider, spacing Ticks positions evenly between
 * XPositionFirst and XPositionLast. Each property setter stores its value and calls Invalidate
 * only when the value changes. On the next repaint, OnPaint rebuilds the whole row from the
 * current properties. For each tick, OnPaint uses TickType to decide whether the tick gets a
 * label, and LabelType to pick the text: a running number, an entry from a per-tick table, or one
 * of three words at fixed indices. It then shifts the text by its length and draws a short tick
 * line at the bottom edge.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace EvnoTra.Controls
{
    class HSliderLabel : UserControl
    {
        /// <summary>
        /// Chooses which tick indices get a label: QuarterTickMarks every fourth (0, 4, 8 and so
        /// on), ThirdTickMarks every third, HalfTickMarks every other one and AllTickMarks every
        /// one; unlabelled ticks still get their tick line.
        /// </summary>
        public enum TickTypes
        {
            QuarterTickMarks = 0,
            ThirdTickMarks = 1,
            HalfTickMarks = 2,
            AllTickMarks = 3
        }

        /// <summary>
        /// Chooses where OnPaint takes label text from: Numbered and any value not handled below
        /// show the running numeric value, HighPass, LowPass and EqQ index a string table per tick,
        /// the word types put three words at fixed indices, and Empty draws a single space.
        /// </summary>
        public enum LabelTypes
        {
            Numbered        = 0,
            HighPass        = 1,
            CaptureRange    = 2,
            Correction      = 3,
            CorrectionSpeed = 4,
            Loudness        = 5,
            LowPass         = 6,
            EnhancerRange   = 7,
            EqQ             = 8,
            Empty           = 9
        }

        //Implementation of the properties
        TickTypes tickType = TickTypes.HalfTickMarks;
        /// <summary>
        /// Defaults to Numbered, the enum's zero value, until LabelType is set.
        /// </summary>
        LabelTypes labelType;
        /// <summary>
        /// Both default to 0; OnPaint reads them through the properties and advances a local copy
        /// of min, so painting never changes these fields.
        /// </summary>
        double max, min;
        /// <summary>
        /// Starts at 0, and with 0 ticks OnPaint draws nothing.
        /// </summary>
        int ticks;
        /// <summary>
        /// Pixel positions: the first and last tick x positions and the top y position shared by
        /// every label.
        /// </summary>
        int xPosFirst, xPosLast, yPosAll;

        /// <summary>
        /// For HighPass, LowPass and EqQ, OnPaint shows entry i only when the table length equals
        /// Ticks, so they need exactly 8, 14 and 23 ticks respectively; with any other count those
        /// labels stay empty.
        /// </summary>
        string[] highpassLabels = { "3", "25", "45", "70", "110", "130", "190", "270" };
        string[] lowpassLabels = { "3.5", "4", "4.5", "5", "5.5", "6", "6.5", "9.5", "15.5", "6", "10", "15.5", "20", "34" };
        /// <summary>
        /// The three-word sets are drawn at indices 0, 3 and 6 for capture range, correction,
        /// correction speed and loudness, and at 0, 11 and 22 for enhancer range: the first, middle
        /// and last tick of a 7- or 23-tick row.
        /// </summary>
        string[] captureRangeLabels = { "Min", "Norm", "Max" };
        string[] correctionLabels = { "Zero", "Mid", "Full" };
        string[] correctionSpeedLabels = { "Slow", "Med", "Fast" };
        string[] loudnessLabels = { "Quiet", "Normal", "Loud" };
        string[] enhancerRangeLabels = { "Narrow", "Normal", "Wide" };
        string[] eqqLabels = { "3.2", "2.8", "2.4", "2.2", "2.0", "1.8", "1.6", "1.5", "1.4", "1.3", "1.2", "1.1", "1.0", "1.0", "0.9", "0.9", "0.8", "0.8", "0.7", "0.7", "0.6", "0.6", "0.6" };
        /// <summary>
        /// For Numbered labels, non-empty text here replaces the number at the first tick; an empty
        /// string means the number is shown.
        /// </summary>
        string actualMinimum = "";

        private System.ComponentModel.IContainer components;

        public HSliderLabel()
        {
            InitializeComponent();
        }//HSliderLabel

        /// <summary>
        /// Releases the designer component container when disposing; the shared static font is not
        /// released here.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }//Dispose

        /// <summary>
        /// Sets designer defaults: transparent background, DarkSlateGray text and a 380 by 20 size;
        /// OnPaint draws with a fixed brush and pen of that colour rather than with ForeColor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // HSliderLabel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.Name = "HSliderLabel";
            this.Size = new System.Drawing.Size(380, 20);
            this.ResumeLayout(false);

        }//InitializeComponent

        /// <summary>
        /// Always returns the same Verdana 7pt font, so a Font set on the control from outside has
        /// no effect on the labels.
        /// </summary>
        public override Font Font
        {
            get
            {
                return verdana7pt;
            }
        }//Font
        /// <summary>
        /// Static, so every instance shares this one font object, and Dispose does not release it.
        /// </summary>
        private static readonly System.Drawing.Font verdana7pt = new System.Drawing.Font("Verdana", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));

        //Determines where the tick marks will occur on the slider with a label.
        [Description("Sets the type of slider label tick type. AllTickMarks labels every tick, HalfTickMarks labels every other tick")]
        public TickTypes TickType
        {
            get { return tickType; }
            set
            {
                // As in every setter here, assigning the current value does nothing and causes no
                // repaint.
                if (value != tickType) 
                { 
                    tickType = value; 
                    Invalidate();
                }
            }
        }//TickType

        //Determines what type of label will be used for the slider.
        [Description("Sets the type of slider label to use. Numbered is unaltered numbering and Highpass uses a text string.")]
        public LabelTypes LabelType
        {
            get
            {
                return labelType;
            }
            set
            {
                if (value != labelType)
                {
                    labelType = value;
                    Invalidate();
                }
            }
        }//LabelType

        //Determines the number that is displayed above the maximum tick mark.
        [Description("Sets the maximum value of the slider labels.")]
        public double MaximumValue
        {
            get
            {
                return max;
            }
            set
            {
                if (value != max)
                {
                    max = value;
                    Invalidate();
                }
            }
        }//MaximumValue

        //Determines the number that is displayed above the minimum tick mark.
        [Description("Sets the minimum value of the slider labels.")]
        public double MinimumValue
        {
            get
            {
                return min;
            }
            set
            {
                if (value != min)
                {
                    min = value;
                    Invalidate();
                }
            }
        }//MinimumValue

        //Determines the text that is displayed above the minimum tick mark.
        [Description("Sets the string value of the minimum value.")]
        public string ActualMinimum
        {
            get
            {
                return actualMinimum;
            }
            set
            {
                if (value != actualMinimum)
                {
                    actualMinimum = value;
                    Invalidate();
                }
            }
        }//ActualMinimum

        //Determines how many ticks there are along the slider and thus how they are labelled.
        [Description("Sets the number of tick marks on the slider being labelled.")]
        public int Ticks
        {
            get
            {
                return ticks;
            }
            set
            {
                if (value != ticks)
                {
                    ticks = value;
                    Invalidate();
                }
            }
        }//Ticks

        //Determines the X-axis position of the first label.
        [Description("Sets the x-axis position of the first label.")]
        public int XPositionFirst
        {
            get
            {
                return xPosFirst;
            }
            set
            {
                if (value != xPosFirst)
                {
                    xPosFirst = value;
                    Invalidate();
                }
            }
        }//XPositionFirst

        //Determines the X-axis position of the last label.
        [Description("Sets the x-axis position of the last label.")]
        public int XPositionLast
        {
            get
            {
                return xPosLast;
            }
            set
            {
                if (value != xPosLast)
                {
                    xPosLast = value;
                    Invalidate();
                }
            }
        }//XPositionLast

        //Determines the Y-axis position of all the labels for a slider.
        [Description("Sets the y-axis position of all the labels.")]
        public int YPosition
        {
            get
            {
                return yPosAll;
            }
            set
            {
                if (value != yPosAll)
                {
                    yPosAll = value;
                    Invalidate();
                }
            }
        }//YPosition

        //Draws the labels and tick marks.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // These locals hide the fields of the same names; min is advanced per tick below, so
            // the field keeps its value.
            TickTypes tick = TickType;
            LabelTypes labelType = LabelType;
            double xVal = XPositionFirst;
            // Pixel step between ticks; for example first 10, last 370 and Ticks 7 give (370 - 10)
            // / 6 = 60, placing ticks at 10, 70, 130 and on up to 370.
            double xScale = (XPositionLast - XPositionFirst) / ((double)Ticks - 1);
            double max = MaximumValue;
            double min = MinimumValue;
            // Value step for Numbered labels; for example min 0, max 30 and Ticks 7 give 30 / 6 =
            // 5, so the labels read 0, 5, 10 up to 30.
            double scale = (max - min) / (Ticks - 1);
            // With Ticks of zero or less the loop never runs and nothing is painted.
            for (int i = 0; i < Ticks; i++)
            {
                if (Ticks != 0)
                {
                    // A label is drawn only at indices the tick type selects; with HalfTickMarks
                    // and 7 ticks only 0, 2, 4 and 6 are labelled. The fixed-index words below
                    // therefore also need a matching tick type: index 3 is skipped by
                    // HalfTickMarks and QuarterTickMarks, and index 11 is reached only with
                    // AllTickMarks.
                    if (tick == TickTypes.AllTickMarks || (tick == TickTypes.HalfTickMarks && i % 2 == 0) || (tick == TickTypes.ThirdTickMarks && i % 3 == 0) || (tick == TickTypes.QuarterTickMarks && i % 4 == 0))
                    {
                        string text = "";
                        int trueLabelType = 0;
                        if (labelType == LabelTypes.HighPass)
                        {
                            // Table text is used only on an exact length match; otherwise text
                            // stays empty and nothing visible is drawn at this tick.
                            if (highpassLabels.Length == Ticks)
                                text = highpassLabels[i];
                        }
                        else if (labelType == LabelTypes.LowPass)
                        {
                            if (lowpassLabels.Length == Ticks)
                                text = lowpassLabels[i];
                        }
                        else if (labelType == LabelTypes.EqQ)
                        {
                            if (eqqLabels.Length == Ticks)
                                text = eqqLabels[i];
                        }
                        else
                        {
                            if (labelType == LabelTypes.EnhancerRange)
                            {
                                // Any index other than 0, 11 and 22 leaves the text empty.
                                switch (i)
                                {
                                    case 0: text = enhancerRangeLabels[0]; break;
                                    case 11: text = enhancerRangeLabels[1]; break;
                                    case 22: text = enhancerRangeLabels[2]; break;
                                }
                            }
                            else if (labelType == LabelTypes.CaptureRange)
                            {
                                switch (i)
                                {
                                    case 0: text = captureRangeLabels[0]; break;
                                    case 3: text = captureRangeLabels[1]; break;
                                    case 6: text = captureRangeLabels[2]; break;
                                }
                            }
                            else if (labelType == LabelTypes.Correction)
                            {
                                switch (i)
                                {
                                    case 0: text = correctionLabels[0]; break;
                                    case 3: text = correctionLabels[1]; break;
                                    case 6: text = correctionLabels[2]; break;
                                }
                            }
                            else if (labelType == LabelTypes.CorrectionSpeed)
                            {
                                switch (i)
                                {
                                    case 0: text = correctionSpeedLabels[0]; break;
                                    case 3: text = correctionSpeedLabels[1]; break;
                                    case 6: text = correctionSpeedLabels[2]; break;
                                }
                            }
                            else if (labelType == LabelTypes.Loudness)
                            {
                                switch (i)
                                {
                                    case 0: text = loudnessLabels[0]; break;
                                    case 3: text = loudnessLabels[1]; break;
                                    case 6: text = loudnessLabels[2]; break;
                                }
                            }
                            else if (labelType == LabelTypes.Empty)
                            {
                                // A single space, so the length offset below is +8 and nothing
                                // visible appears.
                                text = " ";
                            }
                            else
                            {
                                if (i == 0) //i == 0 means we are at the first tick, where the actual minimum text may be shown.
                                {
                                    // A non-empty ActualMinimum replaces the number only at the
                                    // first tick; every later tick shows the running value.
                                    if (ActualMinimum.Length > 0)
                                    {
                                        text = ActualMinimum;
                                    }
                                    else
                                    {
                                        // String concatenation formats the double with the current
                                        // culture, so 2.5 can appear as 2,5 under a comma-decimal
                                        // culture.
                                        text = "" + min;
                                    }
                                }

                                else
                                {
                                    text = "" + min;
                                }
                            }
                        }

                        // Horizontal shift in pixels by text length: 1 character moves right 8, 3
                        // characters right 2, and 7 characters left 8, while empty text or 8 or
                        // more characters get 0. Longer strings thus sit further left relative to
                        // the tick line, which is drawn 13 pixels right of xVal.
                        switch (text.Length)
                        {
                            case 1: trueLabelType = 8; break;
                            case 2: trueLabelType = 5; break;
                            case 3: trueLabelType = 2; break;
                            case 4: trueLabelType = -1; break;
                            case 5: trueLabelType = -2; break;
                            case 6: trueLabelType = -5; break;
                            case 7: trueLabelType = -8; break;
                            default: trueLabelType = 0; break;
                        }
                        // Rounding the accumulated double, rather than adding rounded steps, keeps
                        // fractional steps from adding up to drift; the text's top edge is at
                        // yPosAll.
                        e.Graphics.DrawString(text, Font, Brushes.DarkSlateGray, (float)(Math.Round(xVal) + trueLabelType), yPosAll);

                    }
                    // Every tick, labelled or not, gets a vertical line over the bottom 5 pixels
                    // of the control.
                    e.Graphics.DrawLine(Pens.DarkSlateGray, (float)(Math.Round(xVal) + 13), this.Height - 5, (float)(Math.Round(xVal) + 13), this.Height);
                    xVal = xVal + xScale;
                    // Advances the running number used by the next Numbered label.
                    min = min + scale;
                }
            }
        }//OnPaint
    }//HSliderLabel
}
