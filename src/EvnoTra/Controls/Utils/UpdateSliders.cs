/*
 * Keeps trackbars, their text readouts and device settings in step. The integer and decimal slider
 * helpers clamp the bar while it is dragged. On mouse release they send "parameter value" through
 * Coms.AutoSet, and if the send fails they go back to the last accepted value. Accepted values are
 * pushed to the main form's undo stack. Update applies a value that comes from elsewhere without
 * sending it. MeterError groups repeated meter parse errors: it reports the first one at once,
 * then reports a count once a timer tick passes with no new error.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using System.Threading;

using EvnoTra.Connections;
using WelroTo;
using EvnoTra.Utils;

// all slider update methods
namespace EvnoTra.Controls.Utils
{
    /// <summary>
    /// description: control update for integer types with known limits
    /// </summary>
    internal class UpdateIntegerSlider
    {
        // constructors
        // _actual_variables refer to the mimimum or maximum available to the device
        public UpdateIntegerSlider(MainForm form, Coms coms, TrackBar trackbar, TextBox textbox, int actual_minimum, int actual_maximum, string parameter, string suffix)
        {
            // variables
            this.form = form;
            this.coms = coms;
            this.trackbar = trackbar;
            this.textbox = textbox;
            this.actual_minimum = actual_minimum;
            this.actual_maximum = actual_maximum;
            this.parameter = parameter;

            // standard slider control
            this.lastvalue = trackbar.Value;

            // textbox is dependant on control variable set; e.g. digital zoom IDs
            if (!string.IsNullOrEmpty(suffix))
            {
                this.suffix = suffix;
            }

            if (textbox != null)
            {
                // The readout starts at the bar's current value plus the suffix, e.g. 50 with
                // suffix "%" shows "50%".
                this.textbox.Text = lastvalue.ToString(invarient) + suffix;
            }
        }

        // methods
        public void Scroll()
        {
            // implementing hard limits because track bar extends over text
            if (trackbar.Value < actual_minimum)
            {
                // The bar's own range can reach past what the device allows, so every scroll pulls
                // the value back inside actual_minimum to actual_maximum.
                trackbar.Value = actual_minimum;
            }
            else if (trackbar.Value > actual_maximum)
            {
                trackbar.Value = actual_maximum;
            }

            if (textbox != null)
            {
                textbox.Text = trackbar.Value.ToString(invarient) + suffix;
            }
        }

        public void MouseUp()
        {
            // The command is the parameter name, a space, and the bar value formatted with the
            // invariant culture, e.g. "gain" at 12 gives "gain 12".
            string param = parameter + " " + trackbar.Value.ToString(invarient);

            // send to devices
            if (!coms.AutoSet(param))
            {
                // A failed send puts the bar back at the last value the device accepted, so the UI
                // never shows a setting that was not applied.
                trackbar.Value = lastvalue;
            }
            else
            {
                // overwrite if valid (so invalid changes revert to last value)
                lastvalue = trackbar.Value;
                // update KeyValueStack
                form.updateUndoStack(param);
            }

            if (textbox != null)
            {
                textbox.Text = trackbar.Value.ToString(invarient) + suffix;
            }
        }

        /// <summary>
        /// Takes a value reported from elsewhere: it is neither sent nor pushed to the undo stack,
        /// but it becomes the new value to revert to.
        /// </summary>
        public void Update(string value)
        {
            int intval = 0;

            try
            {
                intval = int.Parse(value, int_style);
            }
            catch (Exception e)
            {
                form.blanketErrorReport("UpdateIntegerSlider.Update Exception [" + e.GetType().Name + "][Param: " + parameter + "][Value: " + value +
                    "] Parse Error", ErrorType.StatusLog);
                return;
            }

            // Values outside the device limits are logged and ignored, leaving both the bar and
            // lastvalue unchanged, e.g. with limits 0 to 100, "150" is rejected.
            if (intval <= actual_maximum && intval >= actual_minimum)
            {
                trackbar.Value = intval;
                lastvalue = intval;
                if (textbox != null)
                {
                    textbox.Text = trackbar.Value.ToString(invarient) + suffix;
                }
            }
            else
            {
                form.blanketErrorReport("UpdateIntegerSlider.Update Exception [Param \"" + parameter +
                    "\" Has Value \"" + value + "\" Out Of Bounds]", ErrorType.StatusLog);
            }
        }

        // variables
        private MainForm form;
        private Coms coms;
        private TrackBar trackbar;
        private TextBox textbox;
        /// <summary>
        /// Last value the device accepted or that Update applied; MouseUp falls back to it when a
        /// send fails.
        /// </summary>
        private int lastvalue;
        private int actual_minimum;
        private int actual_maximum;
        private NumberFormatInfo invarient = NumberFormatInfo.InvariantInfo;
        private NumberStyles int_style = NumberStyles.Integer;
        private string parameter = string.Empty;
        private string suffix = string.Empty;
    }

    // describes an update mechanism for decimal trackbars
    internal class UpdateAltDecimalSlider
    {
        // constructors
        public UpdateAltDecimalSlider(MainForm form, Coms coms, TrackBar trackbar, TextBox textbox, int actual_minimum, int actual_maximum, int divisor, string parameter, string suffix)
        {
            // variables
            this.form = form;
            this.coms = coms;
            this.trackbar = trackbar;
            this.textbox = textbox;
            this.actual_minimum = actual_minimum;
            this.actual_maximum = actual_maximum;
            // A divisor of zero or less keeps the default 1, so the readout divisions never divide
            // by zero. textbox is used without a null check in this class, so it must be supplied.
            if (divisor > 0)
            {
                this.divisor = divisor;
            }
            this.parameter = parameter;
            this.suffix = suffix;

            // standard slider control
            this.lastvalue = trackbar.Value;
            // The bar holds a scaled integer and the readout shows it divided, e.g. bar value 250
            // with divisor 100 shows "2.50".
            decimal value = (decimal)lastvalue / (decimal)this.divisor;
            // textbox is dependant on control variable set; e.g. fine_zoom_pos
            this.textbox.Text = value.ToString("N2", invarient) + suffix;
        }

        // methods
        public void Scroll()
        {
            // implementing hard limits because track bar extends over text
            if (trackbar.Value < actual_minimum)
            {
                trackbar.Value = actual_minimum;
            }
            else if (trackbar.Value > actual_maximum)
            {
                trackbar.Value = actual_maximum;
            }
            // "N2" keeps two decimals and adds group separators, e.g. 123456 with divisor 100
            // shows "1,234.56".
            decimal value = (decimal)trackbar.Value / (decimal)divisor;
            textbox.Text = value.ToString("N2", invarient) + suffix;
        }

        public void MouseUp()
        {
            // The raw bar integer is sent, not the divided figure shown in the readout.
            string param = parameter + " " + trackbar.Value.ToString(invarient);
            if (!coms.AutoSet(param))
            {
                trackbar.Value = lastvalue;
                decimal value = (decimal)trackbar.Value / (decimal)divisor;
                textbox.Text = value.ToString("N2", invarient) + suffix;
            }
            else
            {
                lastvalue = trackbar.Value;
                // update KeyValueStack
                form.updateUndoStack(param);
            }
        }

        /// <summary>
        /// The incoming value is in bar units, not display units. It is rounded to a whole number
        /// and then divided only for the readout.
        /// </summary>
        public void Update(string value)
        {
            decimal decval = 0;
            int intval = 0;
            decimal dec = 0;

            try
            {
                decval = decimal.Parse(value, invarient);
                // Math.Round on a decimal rounds halves to even, e.g. "12.5" gives 12 and "13.5"
                // gives 14.
                intval = (int)Math.Round(decval, 0);
                dec = (decimal)intval / (decimal)divisor;
            }
            catch (Exception e)
            {
                form.blanketErrorReport("UpdateAltDecimalSlider.Update Exception [" + e.GetType().Name + "][Param: " + parameter + "][Value: " + value +
                    "] Parse Error", ErrorType.StatusLog);
                return;
            }

            // The bounds are checked against the unrounded value, e.g. with maximum 100 the input
            // "100.4" is rejected, while "99.6" is accepted and becomes 100.
            if (decval <= actual_maximum && decval >= actual_minimum)
            {
                // scale using divisor from track bar
                trackbar.Value = intval;
                textbox.Text = dec.ToString("N2", invarient) + suffix;
                lastvalue = intval;
            }
            else
            {
                form.blanketErrorReport("UpdateAltDecimalSlider.Update Exception [Param \"" + parameter +
                    "\" Has Value \"" + value + "\" Out Of Bounds]", ErrorType.StatusLog);
            }
        }

        // variables
        private MainForm form;
        private Coms coms;
        private TrackBar trackbar;
        private TextBox textbox;
        private int lastvalue;
        private int actual_minimum;
        private int actual_maximum;
        private NumberFormatInfo invarient = NumberFormatInfo.InvariantInfo;
        private int divisor = 1;
        private string parameter = string.Empty;
        private string suffix = string.Empty;
    }

    // MeterError trips event handler if count with >0 reached
    internal class MeterError : IDisposable
    {
        // constructors
        public MeterError(MainForm form, string name)
        {
            this.form = form;
            this.name = name;
        }

        ~MeterError()
        {
            // The finalizer passes false, so Stop and its calls into the form run only on an
            // explicit Dispose.
            Dispose(false);
        }

        // dispose objects upon exit
        // call dispose if code scoping well understood; destructor may not be called if not correctly handled
        protected void Dispose(bool disposing)
        {
            if (!isDisposed)
            {
                if (disposing)
                {
                    Stop();
                }

                // Flag that this instance has been disposed

                isDisposed = true;
            }
        }

        // Use this method if you are done with the object 
        // and want to release it immediatly. Calling dispose
        // will not wait for the GC to be invoked.

        public void Dispose()
        {
            Dispose(true);
            // Because this class has a distructor,
            // call SupressFinalize.
            GC.SuppressFinalize(this);
        }

        // methods
        private void Flip()
        {
            flip = 1;
        }

        private void Flop()
        {
            flip = 0;
        }

        /// <summary>
        /// Records the failing text, marks an error since the last tick, and counts it. Only the
        /// first error of a burst starts the timer, and Start reports that error at once.
        /// </summary>
        public void Error(string value)
        {
            this.value = value;

            Flip();
            counter++;

            // do not start unless warranted
            if (starting == false)
            {
                Start();
            }
        }

        private void TickEvent(Object state)
        {
            if (stopping == false)
            {
                // Each Error sets flip to 1 and a tick that finds it set clears it, so Stop runs
                // on the first tick with no error since the previous one. e.g. errors at 0 ms and
                // 500 ms: the ticks at 100 and 1100 ms clear flip, and the tick at 2100 ms stops
                // and reports a count of 2.
                if (flip == flop)
                {
                    Stop();
                }
                else
                {
                    Flop();
                }
            }
        }

        // can start again
        private void KillTick()
        {
            if (tick != null)
            {
                // Disposing and nulling the timer lets the next Start create a fresh one.
                tick.Dispose();
                tick = null;
            }
        }

        private void Start()
        {
            starting = true;

            if (tick != null)
            {
                KillTick();
            }

            // infinite loop must be passed off to a thread for call back purposes
            tick = new System.Threading.Timer(new TimerCallback(TickEvent), null, 100, this.tick_frequency);
            // The timer fires first after 100 ms and then every tick_frequency ms on a thread-pool
            // thread. Invoke runs the report on the form's UI thread and waits until it is done.
            form.Invoke(form.blanketErrorReport, "Meter Warning [double.parse(" + value + ")] at " + name + " [error ignored]", ErrorType.StatusLog);
        }

        private void Stop()
        {
            // While stopping is set, ticks do nothing, so a tick arriving during Stop cannot call
            // Stop again.
            stopping = true;

            if (counter > 0)
            {
                if (string.IsNullOrEmpty(name))
                {
                    // Lets the count report name some source even when none was given.
                    name = "(name not assigned)";
                }

                form.Invoke(form.blanketErrorReport, "Meter Warning [double.parse(" + value + ")] error count := " +
                    counter.ToString() + " at " + name + " [error ignored]", ErrorType.StatusLog);
            }

            KillTick();

            stopping = false;
            starting = false;
            // With all flags and the count cleared, the next Error begins a new burst and restarts
            // the timer.
            counter = 0;
        }

        // local variables
        private int tick_frequency = 1000;
        private System.Threading.Timer tick;
        private bool stopping = false;
        private bool starting = false;
        private int counter = 0;
        private bool isDisposed;
        private MainForm form;
        private string name = string.Empty;
        /// <summary>
        /// Only flip changes; flop stays 0 as the value that flip is compared with.
        /// </summary>
        private int flip = 0;
        private int flop = 0;
        private string value = string.Empty;
    }
}
