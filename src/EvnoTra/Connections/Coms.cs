/******************************************************************************

            Contents: Communications Manager AMPro
*******************************************************************************/
using System;
using System.Collections;
using System.Threading;
using System.Windows.Forms;
/*****************************************************************************/
namespace EvnoTra.Connections
{
    /**************************************************************************/ // Class Coms
    /***
    managed the interface between the main program and the communications
    devices.
    *///***********************************************************************
    class Coms
    {
        #region --- PRIVATE CONSTANTS/FIELDS -------------------------------
        /// <summary>
        /// Period in milliseconds of the bar-update timer. It is read through TickFrequency only
        /// when StartBars creates the timer. The first tick fires after 100 ms and then every 40
        /// ms, so the form gets about 25 bar updates a second.
        /// </summary>
        private int tick_frequency = 40;
        /// <summary>
        /// Timeout passed to SerialComs.Open through ComsTimeout. Connect overwrites it on every
        /// new connection, with 10000 for an update session and 1000 otherwise, so a value set
        /// beforehand does not outlive a connect.
        /// </summary>
        private int coms_timeout = 1000;
        /// <summary>
        /// Login state behind Allowed. It becomes true on a "user OK" reply and false after a
        /// logout, a logged-out marker in a reply, or Shutdown. While it is false, Approved lets
        /// through only commands that start with an approvedlist entry.
        /// </summary>
        private bool allowed;
        /// <summary>
        /// Set by AutoSet and ManualSet after an accepted set. Shutdown clears it only when the
        /// closing prewrite read finished without an exception. Callers read it through
        /// StateChanged.
        /// </summary>
        private bool state_changed;
        /// <summary>
        /// Becomes true only after the ping exchange in Connect succeeds, and Shutdown clears it.
        /// Version and StopBars test this flag, while most other methods test serial_coms for null
        /// instead.
        /// </summary>
        private bool connected;
        /*---------------------------------------------------------------------
        The main form.
        *///-------------------------------------------------------------------
        private WelroTo.MainForm form;
        /*---------------------------------------------------------------------
        Place for the bars message with locking mechanism.
        *///-------------------------------------------------------------------
        private string meterString = string.Empty;
        /*---------------------------------------------------------------------
        General lock protector
        *///-------------------------------------------------------------------
        private Object close_lock = new Object();
        /// <summary>
        /// Held around the single port write in WriteCommand, TestSet and both UpdateWrite
        /// overloads; the two-argument UpdateWrite also holds it while reading the reply. Logins,
        /// StopBars and the closing commands write without it.
        /// </summary>
        private Object write_lock = new Object();
        /// <summary>
        /// Guards meterString between the bars thread, which sets it, and the timer thread, which
        /// reads it. The update readers also hold it while appending to update_buffer.
        /// </summary>
        private Object meter_lock = new Object();
        /*---------------------------------------------------------------------- 
        Event that's used to stop bars thread
        *///-------------------------------------------------------------------
        private ManualResetEvent stop_bars_thread = new ManualResetEvent(false);
        /// <summary>
        /// Run sets this once its read loop ends, so a StopBars waiting on another thread can
        /// return. StartBars resets it together with stop_bars_thread before each new bars thread.
        /// </summary>
        private ManualResetEvent bars_thread_stopped = new ManualResetEvent(false);
        /// <summary>
        /// Every StartBars call assigns a fresh thread running Run. StopBars compares it with the
        /// current thread so it never waits on itself.
        /// </summary>
        private Thread bars_thread;
        /*---------------------------------------------------------------------
        The tick timer for periodic bars updates.
        *///--------------------------------------------------------------------
        private System.Threading.Timer tick;
        /*---------------------------------------------------------------------
        our serial port class.
        *///--------------------------------------------------------------------
        private SerialComs serial_coms;
        /*---------------------------------------------------------------------
        var to see if the bars are running.
        *///--------------------------------------------------------------------
        private bool meter_running = false;
        /*---------------------------------------------------------------------
        are the bar updates paused?
        *///--------------------------------------------------------------------
        private bool pause;
        /*---------------------------------------------------------------------
        device command strings
        *///--------------------------------------------------------------------
        private string ping_dsp = "\x1";    // CTR-A is null ping that returns only ">" prompt
        /// <summary>
        /// Stops metering output. DoPing also treats its echo as proof that the device answers.
        /// WriteCommand leaves commands starting with this or the other chatter strings below out
        /// of the log.
        /// </summary>
        private string meter_off = "m 0";
        /// <summary>
        /// ReadTo cuts each reply at this marker. Every read loop below therefore takes one
        /// prompt-ended chunk at a time and keeps only the latest chunk.
        /// </summary>
        private string prompt = ">";
        /// <summary>
        /// When this text appears in a reply, GetEcho and IsLoggedIn treat the device as logged out
        /// and clear Allowed.
        /// </summary>
        private string logged_out = "A/G";
        /// <summary>
        /// Run writes this at the start of each bars thread. MeterSpeed can change it, and because
        /// WriteCommand filters by this field, the new value is also the one kept out of the log.
        /// </summary>
        private string meterSpeed = "m 1 2";
        /// <summary>
        /// IsLoggedIn writes this probe and checks the single chunk that comes back for the
        /// logged-out marker.
        /// </summary>
        private string login_test = "zzz"; // dummy command that is not valid and will produce only ">" prompt
        /*---------------------------------------------------------------------
        the com ports
        *///--------------------------------------------------------------------
        private ComPorts com_ports;
        /*---------------------------------------------------------------------
        save the state of the dsp if session state has changed
        *///--------------------------------------------------------------------
        private ClosingState state = new ClosingState();
        /*---------------------------------------------------------------------
        commands/parameters that will be accepted if user is in easy mode
        *///--------------------------------------------------------------------
        private string[] approvedlist = new string[] { "show", "prelist", "vers", "m 0", "m 1" };
        /*---------------------------------------------------------------------
        update parameters
        *///--------------------------------------------------------------------
        private string update_buffer = string.Empty;
        #endregion
        /*---------------------------------------------------------------------*/
        #region --- CONSTRUCTORS -----------------------------------------------
        public Coms(WelroTo.MainForm form)
        {
            // The form receives every status, log, message and bar update this class produces.
            this.form = form;
            // The port list exposed by ComsList comes from this object.
            com_ports = new ComPorts(form);
        }
        #endregion
        /*---------------------------------------------------------------------*/
        #region --- CONNECTIONS -------------------------------------------------
        public void Connect(EvnoTra.Utils.ConnectType connect_type)
        {
            // Connect does nothing while a port object exists. Only StopComs and UpdateExit null
            // serial_coms, so a caller must close before connecting again.
            if (serial_coms == null)
            {
                // An update session gets a timeout ten times longer than a normal one: 10000
                // against 1000.
                if( connect_type.Equals(EvnoTra.Utils.ConnectType.Update))
                {
                    this.ComsTimeout = 10000;
                }
                else
                {
                    this.ComsTimeout = 1000;
                }

                serial_coms = new SerialComs();


                try
                {
                    // All port settings come from the shared Defaults instance, and the timeout
                    // chosen above is passed last.
                    serial_coms.Open(
                        WelroTo.Defaults.Instance.PortName,
                        WelroTo.Defaults.Instance.BaudRate,
                        WelroTo.Defaults.Instance.Parity,
                        WelroTo.Defaults.Instance.DataBits,
                        WelroTo.Defaults.Instance.StopBits,
                        WelroTo.Defaults.Instance.HandShake,
                        this.ComsTimeout
                        );
                }
                catch (Exception e)
                {
                    // ConnectClose only disposes the port and resets the UI, because nothing else
                    // has started yet. The type name comes from the inner exception when there is
                    // one.
                    ConnectClose("Coms.Connect Exception ["
                        + (e.InnerException ?? e).GetType().Name + "]["
                        + e.Message + "]");
                    return;
                }

                // DoPing closes the connection itself on failure. A false result therefore leaves
                // serial_coms null and Connected false, and Connect just ends.
                if (DoPing() )
                {
                    this.Connected = true;
                    // During an update the connect button is left as it is; only a normal session
                    // switches it to "Disconnect".
                    if( !connect_type.Equals(EvnoTra.Utils.ConnectType.Update))
                    {
                        form.updateConnectButton.Invoke(true, "Disconnect");
                    }
                }

                
            }
        }

        /*---------------------------------------------------------------------*/
        private bool DoPing()
        {
            if (serial_coms == null) return false;

            string buffer;
            
            try
            {
                // Writing the meter-off command both checks that the device answers and halts any
                // metering output still streaming from earlier.
                serial_coms.Write(meter_off);

                buffer = string.Empty;
                // Chunks without the echoed command, such as leftover meter lines, are read and
                // dropped. The loop ends when the echo arrives or a read throws, and a throw
                // closes the connection through ConnectClose.
                do
                {
                    buffer = serial_coms.ReadTo(prompt);
                } while (!buffer.Contains(meter_off));
            }
            catch (EvnoTra.Utils.MasterException e)
            {
                ConnectClose("Coms.DoPing Exception ["
                    + e.InnerException.GetType().Name + "]["
                    + e.Message + "]");
                return false;
            }
            catch (Exception e)
            {
                ConnectClose("Coms.DoPing Exception ["
                    + e.GetType().Name + "]");
                return false;
            }

            return true;
        }
        #endregion
        /*---------------------------------------------------------------------*/
        #region --- SAVE/STORE FUNCTIONS --------------------------------------
        public string AutoShow(int index)
        {
            string echo = string.Empty;
            if (serial_coms != null)
            {
                // Meter lines share the port with command replies, so bars are stopped before the
                // show and started again after it. StartBars runs here even if metering was off
                // before the call.
                StopBars();
                echo = Show(index);
                StartBars();
            }
            return echo;
        }
        public string ManualShow(int index)
        {
            string echo = string.Empty;
            // Refuses while metering runs and returns an empty string, because reading the reply
            // would compete with the bars thread for the port.
            if (serial_coms != null && !this.meter_running)
            {
                echo = Show(index);
            }
            return echo;
        }
        private string Show(int index)
        {
            string echo = string.Empty;
            // On a failed write, WriteCommand has already closed the connection and the empty
            // string is returned.
            if (WriteCommand("show " + index.ToString()))
            {
                try
                {
                    // Reads chunk after chunk until one holds both "agca" and "hfr". Only that
                    // last chunk is returned; earlier chunks are discarded.
                    do
                    {
                        echo = serial_coms.ReadTo(prompt);
                    } while (!echo.Contains("agca") || !echo.Contains("hfr"));
                }
                catch (Utils.MasterException e)
                {
                    // A read failure shuts the whole connection down through Close. The message
                    // names AutoShow even when ManualShow is the caller.
                    Close("Coms.AutoShow Exception ["
                        + e.InnerException.GetType().Name + "]["
                        + e.Message + "]", Utils.ErrorType.All);
                    return string.Empty;
                }
                catch (Exception e)
                {
                    Close("Coms.AutoShow Exception ["
                        + e.GetType().Name + "]", Utils.ErrorType.All);
                    return string.Empty;
                }
            }
            return echo;
        }
        /*---------------------------------------------------------------------*/
        public string Prelist()
        {
            string echo = string.Empty;
            // Follows the same metering rule as ManualShow: nothing is sent while bars run.
            if (serial_coms != null && !meter_running)
            {
                if (WriteCommand("prelist"))
                {
                    try
                    {
                        // The listing counts as complete when a chunk contains a dot followed by
                        // the configured suffix. For example, with suffix "abc" a chunk holding
                        // ".abc" ends the loop.
                        do
                        {
                            echo = serial_coms.ReadTo(prompt);
                        } while (!echo.Contains("." + WelroTo.Defaults.Instance.Suffix));
                    }
                    catch (Utils.MasterException e)
                    {
                        Close("Coms.Prelist Exception ["
                            + e.InnerException.GetType().Name + "]["
                            + e.Message + "]", Utils.ErrorType.All);
                        return string.Empty;
                    }
                    catch (Exception e)
                    {
                        Close("Coms.Prelist Exception ["
                            + e.GetType().Name + "]", Utils.ErrorType.All);
                        return string.Empty;
                    }
                }
            }
            return echo;
        }
        /*---------------------------------------------------------------------*/
        public bool AutoSet(string command)
        {
            bool ret_value = true;

            // A null or empty command is rejected before anything is sent; !ret_value is simply
            // false.
            if (string.IsNullOrEmpty(command)) return !ret_value;

            // Approved checks the command before "set " is prefixed. While not logged in, a set
            // therefore passes only when its parameter text itself starts with an approvedlist
            // entry.
            if (!Approved(command)) return !ret_value;

            string command_string = command.Insert(0, "set ");

            // Bars are stopped so the set reply is not mixed with meter lines. If the write fails,
            // Close has already shut everything down and the StartBars below is skipped.
            StopBars();
            if (WriteCommand(command_string))
            {
                // The device echoes "set", so GetEcho waits for a chunk containing it. If that
                // reply says the session was logged out, GetEcho clears Allowed, and the check
                // below then returns false without showing a message.
                string echo = GetEcho("set");
                StartBars();

                if (!this.Allowed)
                {
                    ret_value = false;
                }
                else
                {
                    // A set counts as accepted only when the reply is non-empty and contains
                    // "write".
                    if (string.IsNullOrEmpty(echo))
                    {
                        ret_value = false;
                    }
                    else if (!echo.Contains("write"))
                    {
                        ret_value = false;
                    }
                    else
                    {
                        try
                        {
                            // StripEcho keeps the text from "write" to the end of that line and
                            // rejoins the words split on space, underscore and hash. For example,
                            // "write_gain #3\r\n" becomes "write gain 3 ", with a trailing space.
                            echo = StripEcho(echo, new char[] { ' ', '_', '#' });
                        }
                        catch (Exception e)
                        {
                            // StripEcho throws when no line break follows "write"; that case is
                            // logged and reported as a failed set.
                            form.Invoke(form.blanketErrorReport,
                                "Coms.AutoSet Exception[" + e.GetType().Name + "]",
                                Utils.ErrorType.StatusLog);
                            ret_value = false;
                        }
                    }

                    // On failure the reply is replaced by a validation message that quotes the
                    // full "set" command. Only a success marks the session state as changed.
                    if (!ret_value)
                        echo = "Command Validation Error\r\n[" + command_string + "]\r\nStatus Unknown";
                    else
                        state_changed = true;

                    // The message is shown whenever the session is still logged in, whether the
                    // set worked or not.
                    form.Invoke(form.updateComMessage, echo);
                }
            }
            return ret_value;
        }
        /*---------------------------------------------------------------------*/
        public bool ManualSet(string command)
        {
            bool ret_value = true;

            if (string.IsNullOrEmpty(command)) return !ret_value;

            if (!Approved(command)) return !ret_value;

            // Same flow as AutoSet but without stopping metering, so it refuses outright while
            // bars run. A StripEcho failure here is reported with ErrorType.All instead of
            // StatusLog.
            if (this.meter_running) return !ret_value;

            command = command.Insert(0, "set ");

            if (WriteCommand(command))
            {
                string echo = GetEcho("set");

                if (!this.Allowed)
                {
                    ret_value = false;
                }
                else
                {
                    if (string.IsNullOrEmpty(echo))
                    {
                        ret_value = false;
                    }
                    else if (!echo.Contains("write"))
                    {
                        ret_value = false;
                    }
                    else
                    {
                        try
                        {
                            echo = StripEcho(echo, new char[] { ' ', '_', '#' });
                        }
                        catch (Exception e)
                        {
                            form.Invoke(form.blanketErrorReport,
                                "Coms.ManualSet Exception[" + e.GetType().Name + "]",
                                Utils.ErrorType.All);
                            ret_value = false;
                        }
                    }

                    if (!ret_value)
                        echo = "Command Validation Error\r\n[" + command + "]\r\nStatus Unknown";
                    else
                        state_changed = true;

                    form.Invoke(form.updateComMessage, echo);
                }
            }
            return ret_value;
        }
        /*---------------------------------------------------------------------*/
        public bool TestSet(string command)
        {
            bool ret_value = true;

            if (string.IsNullOrEmpty(command)) return !ret_value;
            // Applies the same checks as ManualSet in a different order. It then verifies the
            // reply without showing a message or marking state_changed.
            if (this.meter_running) return !ret_value;
            if (!Approved(command)) return !ret_value;

            command = command.Insert(0, "set ");
            lock (write_lock)
            {
                try
                {
                    // Unlike WriteCommand, a MasterException from this write is only reported and
                    // the connection stays open. The command is not logged, and other exception
                    // types are not caught here.
                    serial_coms.Write(command);
                }
                catch (Utils.MasterException e)
                {
                    form.Invoke(form.blanketErrorReport,
                        "Coms.TestSet Exception ["
                        + e.InnerException.GetType().Name + "]["
                        + e.Message + "]Write Aborted",
                        Utils.ErrorType.StatusLog);
                    return false;
                }
            }
            // The reply is read after write_lock is released, just as WriteCommand's callers do.
            string echo = GetEcho("set");

            if (!this.Allowed)
            {
                ret_value = false;
            }
            else if (string.IsNullOrEmpty(echo))
            {
                ret_value = false;
            }
            else if (!echo.Contains("write"))
            {
                ret_value = false;
            }
            return ret_value;
        }
        /*---------------------------------------------------------------------*/
        public string Version()
        {
            string echo = string.Empty;

            // Tests Connected rather than serial_coms. Read errors are reported but, unlike in
            // Show and Prelist, do not close the connection.
            if (Connected && !meter_running)
            {
                if (WriteCommand("vers"))
                {
                    try
                    {
                        // The version reply counts as complete once a chunk contains "Revision".
                        do
                        {
                            echo = serial_coms.ReadTo(prompt);
                        } while (!echo.Contains("Revision"));
                    }
                    catch (Utils.MasterException e)
                    {
                        form.Invoke(form.blanketErrorReport,
                            "Coms.Version Exception["
                            + e.InnerException.GetType().Name + "]["
                            + e.Message + "]",
                            Utils.ErrorType.All);
                        return string.Empty;
                    }
                    catch (Exception e)
                    {
                        form.Invoke(form.blanketErrorReport,
                            "Coms.Version Exception[" + e.GetType().Name + "]",
                            Utils.ErrorType.All);
                        return string.Empty;
                    }
                }
            }
            return echo;
        }
        #endregion
        /*---------------------------------------------------------------------*/
        #region --- GENERAL COMMAND WRITE FUNCTIONS ---------------------------
        public bool AutoWrite(string command)
        {
            bool ret_value = true;

            if (string.IsNullOrEmpty(command)) return !ret_value;

            if (!Approved(command)) return !ret_value;

            // The first word of the command is what the device is expected to echo. For example,
            // "prelist" waits for a chunk containing "prelist". A command made only of spaces and
            // line breaks yields no words and is rejected.
            string[] words = command.Split(new char[] { ' ', '\n', '\r' }
                , StringSplitOptions.RemoveEmptyEntries);
            if (words.Length <= 0) return !ret_value;


            
            // Stops metering so the reply is not mixed with meter lines. A failed write has
            // already run Close, so the restart below is skipped in that case.
            StopBars();
            if( WriteCommand(command ))
            {

                string echo = GetEcho(words[0]);

                StartBars();
                

                if (!this.Allowed)
                {
                    ret_value = false;
                }
                else
                {
                    if (string.IsNullOrEmpty(echo))
                    {
                        ret_value = false;
                    }
                    else
                    {
                        try
                        {
                            // Normalises CRLF to LF, removes "A/x" markers and trims. Unlike the
                            // set methods, the reply is not checked for "write" and state_changed
                            // is left alone.
                            echo = echo.Replace("\r\n", "\n");
                            echo = echo.Replace("A/x", string.Empty);
                            echo = echo.Trim();
                        }
                        catch (Exception e)
                        {
                            form.Invoke(form.blanketErrorReport,
                                "Coms.AutoWrite Exception[" + e.GetType().Name + "]",
                                Utils.ErrorType.All);
                            ret_value = false;
                        }
                    }

                    // A failure shows a validation message quoting the command instead of the
                    // reply.
                    if (!ret_value)
                        echo = "Command Validation Error\r\n[" + command + "]\r\nStatus Unknown";

                    form.Invoke(form.updateComMessage, echo);
                }
            }
            return ret_value;
        }
        #endregion
        /*--------------------------------------------------------------------*/
        #region --- COMMAND HANDLING FUNCTIONS
        private string StripEcho(string echo, char[] stripChars)
        {
            // Callers check that "write" is present before calling; the first occurrence is used.
            int index = echo.IndexOf("write");
            // The substring length is start minus index. When no newline follows "write", start is
            // -1 and Substring throws, which the calling set method catches.
            int start = echo.IndexOf("\n", index);
            echo = echo.Substring(index, start - index).Trim();

            string[] parsed = echo.Split(stripChars, StringSplitOptions.RemoveEmptyEntries);

            string stripped = string.Empty;
            // Each part gets a trailing space, the last one included.
            foreach (string i_parsed in parsed)
            {
                stripped += (i_parsed + " ");
            }

            return stripped;
        }
        /*---------------------------------------------------------------------*/
        private string GetEcho(string param)
        {
            string echo = string.Empty;

            try
            {
                // Keeps reading until a chunk contains param. Only that final chunk is kept and
                // returned.
                do
                {
                    echo = serial_coms.ReadTo(prompt);
                } while (!echo.Contains(param));

                // A logged-out marker in the reply clears Allowed. The form is then told through
                // updateTimeout, which receives the current Connected value, and the status shows
                // "Logged out".
                if (echo.Contains(logged_out))
                {
                    Allowed = false;
                    form.Invoke(form.updateTimeout, Connected);
                    form.Invoke(form.updateStatus, "Logged out");
                }
            }
            catch (Utils.MasterException e)
            {
                // Errors are reported but the connection stays open. The empty return is treated
                // as failure by every caller.
                form.Invoke(form.blanketErrorReport,
                    "Coms.GetEcho Exception["
                    + e.InnerException.GetType().Name + "]["
                    + e.Message + "]",
                    Utils.ErrorType.All);
                return string.Empty;
            }
            catch (Exception e)
            {
                form.Invoke(form.blanketErrorReport,
                    "Coms.GetEcho Exception["
                    + e.GetType().Name + "]",
                    Utils.ErrorType.All);
                return string.Empty;
            }

            return echo;
        }
        /*---------------------------------------------------------------------*/
        private bool Approved(string command)
        {
            // With no port, every command is dropped, and both the status line and the log label
            // say so.
            if (serial_coms == null)
            {
                form.Invoke(form.updateStatus,
                    "Not connected [\"" + command + "\" Dropped]");
                form.Invoke(form.updateLogLabel,
                    "Not connected [\"" + command + "\" Dropped]");
                return false;
            }

            if (!Allowed)
            {
                bool approved = false;

                // While not logged in, a command passes only if it starts with one of "show",
                // "prelist", "vers", "m 0" or "m 1". The match is by prefix, so "show 3" and "m 1
                // 2" pass but "set gain 3" does not.
                foreach (string i_approvedlist in approvedlist)
                {
                    if (command.StartsWith(i_approvedlist))
                    {
                        approved = true;
                        break;
                    }
                }

                if (!approved)
                {
                    form.Invoke(form.updateStatus,
                        "Not logged-in [\"" + command + "\" Dropped]");
                    form.Invoke(form.updateLogLabel,
                        "Not logged-in [\"" + command + "\" Dropped]");
                    return false;
                }
            }
            // A logged-in session may send any command.
            return true;
        }
        /*--------------------------------------------------------------------*/
        private bool WriteCommand(string command)
        {
            // Only the write itself is under write_lock; the caller reads the reply after the lock
            // is released.
            lock (write_lock)
            {
                try
                {
                    serial_coms.Write(command);
                }
                catch (Utils.MasterException e)
                {
                    // A failed write runs Close, which is a full Shutdown. When this returns
                    // false, serial_coms is already null.
                    Close("Coms.WriteCommand Exception ["
                        + e.InnerException.GetType().Name + "]["
                        + e.Message + "]Write Aborted",
                        Utils.ErrorType.StatusLog);
                    return false;
                }
                catch (Exception e)
                {
                    Close("Coms.WriteCommand Exception ["
                        + e.GetType().Name + "]["
                        + e.Message + "]Write Aborted",
                        Utils.ErrorType.StatusLog );
                    return false;
                }
            }
            // output to the update log some of the chit chat
            if (!command.StartsWith(meter_off)
                && !command.StartsWith(meterSpeed)
                && !command.StartsWith(ping_dsp)
                && !command.StartsWith(login_test))
            {
                // Only commands outside the four chatter prefixes are logged. For example, "show
                // 2" is logged, while "m 0" and the meter-speed command are not.
                form.Invoke(form.updateStatus, "Wrote command: " + command);
                form.Invoke(form.updateLog, "Wrote command: " + command);
            }
            return true;
        }
        /*---------------------------------------------------------------------*/
        public bool LoginUser(string login)
        {
            string echo;
            bool restart_bars = false;

            if (serial_coms != null)
            {
                // Bars are stopped only if they were running and restarted only in that case, so
                // metering returns to its earlier state.
                if (meter_running)
                {
                    StopBars();
                    restart_bars = true;
                }

                echo = string.Empty;
                try
                {
                    // The login goes straight to the port instead of through WriteCommand, so it
                    // is written outside write_lock and never logged.
                    serial_coms.Write("login user " + login);
                    do
                    {
                        echo = serial_coms.ReadTo(prompt);
                    } while (!echo.Contains("user"));
                }
                catch (Utils.MasterException e)
                {
                    // A port failure closes the connection. The bars restart below is skipped
                    // because Close has already stopped them.
                    Close("Coms.LoginUser Exception ["
                        + e.InnerException.GetType().Name + "]["
                        + e.Message + "]",
                        Utils.ErrorType.StatusLog);
                    return false;
                }
                catch (Exception e)
                {
                    Close("Coms.LoginUser Exception ["
                        + e.GetType().Name + "]", Utils.ErrorType.StatusLog);
                    return false;
                }

                if (restart_bars)
                    StartBars();

                // Only a reply containing "user OK" logs in. Any other reply returns false and
                // leaves Allowed unchanged.
                if (echo.Contains("user OK"))
                {
                    Allowed = true;
                    form.Invoke(form.updateComMessage, "Login OK");
                    form.Invoke(form.updateStatus, "Logged in");
                    return true;
                }
            }
            return false;
        }
        /*----------------------------------------------------------------------*/
        public bool LoginFox()
        {
            string echo;
            bool restart_bars = false;
            if (serial_coms != null)
            {
                if (meter_running)
                {
                    StopBars();
                    restart_bars = true;
                }

                echo = string.Empty;
                try
                {
                    // Sends a login built into the code instead of a caller-supplied one.
                    // Otherwise it follows LoginUser, except that errors are only reported and
                    // success shows no message.
                    serial_coms.Write("login rabbit fox");
                    do
                    {
                        echo = serial_coms.ReadTo(prompt);
                    } while (!echo.Contains("user"));
                }
                catch (Utils.MasterException e)
                {
                    // An error returns before the restart below, so metering stopped above stays
                    // stopped while the connection remains open.
                    form.Invoke(form.blanketErrorReport,
                        "Coms.LoginFox Exception ["
                        + e.InnerException.GetType().Name + "]["
                        + e.Message + "]Write Aborted",
                        Utils.ErrorType.StatusLog);
                    return false;
                }
                catch (Exception e)
                {
                    form.Invoke(form.blanketErrorReport,
                        "Coms.LoginFox Exception ["
                        + e.GetType().Name + "]", Utils.ErrorType.StatusLog);
                    return false;
                }

                if (restart_bars)
                    StartBars();

                if (echo.Contains("user OK"))
                {
                    Allowed = true;
                    return true;
                }
            }
            return false;
        }
        /*---------------------------------------------------------------------*/
        public void LogoutFox()
        {
            if (serial_coms != null)
            {
                try
                {
                    // The reply is not read. Allowed is cleared below whether or not the write
                    // worked, and no message is shown.
                    serial_coms.Write("login user $$$$");
                }
                catch (Utils.MasterException e)
                {
                    form.Invoke(form.blanketErrorReport,
                        "Coms.LogoutFox Exception ["
                        + e.InnerException.GetType().Name + "]["
                        + e.Message + "]",
                        Utils.ErrorType.StatusLog );
                }
                catch (Exception e)
                {
                    form.Invoke(form.blanketErrorReport,
                        "Coms.LogoutFox Exception ["
                        + e.GetType().Name + "]",
                        Utils.ErrorType.StatusLog );
                }

                Allowed = false;
            }
        }
        /*---------------------------------------------------------------------*/
        public void Logout()
        {
            if (serial_coms != null)
            {

                bool error = false;
                try
                {
                    // Sends the same logout text as LogoutFox and CloseLogout. A failed write
                    // closes the connection through Close, and the "Logout OK" messages appear
                    // only when the write went through.
                    serial_coms.Write("login user $$$$");
                }
                catch (Utils.MasterException e)
                {
                    Close("Coms.Logout Exception ["
                        + e.InnerException.GetType().Name + "]["
                        + e.Message + "]",
                        Utils.ErrorType.StatusLog);
                    error = true;
                }
                catch (Exception e)
                {
                    Close("Coms.Logout Exception ["
                        + e.GetType().Name + "]", Utils.ErrorType.StatusLog);
                    error = true;
                }

                Allowed = false;
                if (!error)
                {
                    form.Invoke(form.updateComMessage, "Logout OK");
                    form.Invoke(form.updateStatus, "Logged out");
                }
            }
        }
        /*---------------------------------------------------------------------*/
        public int ChangePassword(string pold, string pnew)
        {
            // Return codes: 0 means the new password was confirmed with "y". 1 means the old
            // password was refused, because the reply lacked "new". 2 means the confirmation echo
            // lacked the new password, so "n" was sent. 3 means not connected, not logged in, or a
            // port failure. Starting at 3 makes a skipped block return 3.
            int ret_value = 3;
            if (serial_coms != null && Allowed)
            {
                ret_value = 0;
                // Bars are stopped unconditionally. For codes 0 to 2, the StartBars below restarts
                // them even if they were off before.
                StopBars();
                string echo = string.Empty;

                try
                {
                    // Dialogue order: send "CONF" and wait for a chunk with "old". Send the old
                    // password and read one chunk, looking for "new". Then send the new password
                    // and read up to "<y/n>".
                    serial_coms.Write("CONF");
                    do
                    {
                        echo = serial_coms.ReadTo(prompt);
                    } while (!echo.Contains("old"));

                    serial_coms.Write(pold);
                    echo = serial_coms.ReadTo(prompt);
                    if (echo.Contains("new"))
                    {
                        serial_coms.Write(pnew);
                        // The confirmation question ends with "<y/n>" rather than the usual
                        // prompt, so that text is the ReadTo delimiter here.
                        echo = serial_coms.ReadTo("<y/n>");
                        if (echo.Contains(pnew))
                        {
                            // Nothing is read after "y", so code 0 means the confirmation was
                            // sent.
                            serial_coms.Write("y");
                        }
                        else
                        {
                            serial_coms.Write("n");
                            ret_value = 2;
                        }
                    }
                    else
                    {
                        ret_value = 1;
                    }
                }
                catch (Utils.MasterException e)
                {
                    // Close has already shut down and disposed the port, so no restart follows for
                    // code 3.
                    Close("Coms.ChangePassword Exception ["
                        + e.InnerException.GetType().Name + "]["
                        + e.Message + "]",
                        Utils.ErrorType.StatusLog);
                    
                    ret_value = 3;
                }
                catch (Exception e)
                {
                    Close("Coms.ChangePassword Exception ["
                        + e.GetType().Name + "]", Utils.ErrorType.StatusLog);

                    ret_value = 3;
                }
            }

            // After a comms failure the connection is already closed, and while not logged in
            // metering was never stopped, so it is not restarted.
            if( ret_value != 3 )
                StartBars();

            return ret_value;
        }
        /*---------------------------------------------------------------------*/
        public bool IsLoggedIn()
        {
            // When not logged in, nothing is sent and false is returned at once.
            if (Allowed)
            {
                StopBars();

                // On a failed write, WriteCommand closes the connection and Shutdown clears
                // Allowed. The StartBars below then only reports that metering did not start.
                if (WriteCommand(login_test))
                {
                    try
                    {
                        // Only one chunk is read; the probe's reply is expected to be just the
                        // prompt, possibly with the logged-out marker.
                        string buffer = serial_coms.ReadTo(prompt);
                        if (buffer.Contains(logged_out))
                        {
                            Allowed = false;
                            // These two calls run the delegates directly on the current thread,
                            // not through form.Invoke as elsewhere.
                            form.updateLogout.Invoke(Connected);

                            form.updateStatus.Invoke("Logged-out");
                        }
                    }
                    catch (Utils.MasterException e)
                    {
                        form.Invoke(form.blanketErrorReport,
                            "Coms.IsLoggedIn Exception["
                            + e.InnerException.GetType().Name + "]["
                            + e.Message + "]",
                            Utils.ErrorType.All);
                        // After a read failure, Logout sends the logout text and clears Allowed,
                        // so false is returned.
                        Logout();
                    }
                    catch (Exception e)
                    {
                        form.Invoke(form.blanketErrorReport,
                            "Coms.IsLoggedIn Exception[" + e.GetType().Name + "]",
                            Utils.ErrorType.All);
                        Logout();
                    }
                }
                // Bars are restarted even if they were not running before the check.
                StartBars();
            }
            return Allowed;
        }
        #endregion
        /*---------------------------------------------------------------------*/
        #region --- COMMAND WRITE FOR UPDATE FUNCTIONS
        public bool UpdateInit()
        {
            // An update needs its own connection opened with the long timeout, so this refuses
            // while a port already exists. The caller must close first.
            if (serial_coms != null)
            {
                return false;
            }

            // The Update connect type selects the 10000 timeout and leaves the connect button
            // unchanged.
            this.Connect(Utils.ConnectType.Update);

            // Connect has already reported any failure, so this only stops.
            if( !Connected ) return false;

            // The update login must be answered with "user OK". If it is not, UpdateWrite has
            // already closed the connection.
            if (!UpdateWrite("login cal 0dB", "user OK"))
            {
                return false;
            }

            form.Invoke(form.updateComMessage, "Update Login OK");
            form.Invoke(form.updateStatus, "Update Login OK");
            
            // This command is only written. Its reply is left for UpdateBrick, UpdateReadLine and
            // the UpdateHave checks to gather into update_buffer.
            if (!UpdateWrite("U 8000"))
            {
                return false;
            }

            return true;
        }
        /*---------------------------------------------------------------------*/
        // for waiting for prompt
        private bool UpdateWrite(string command, string echo)
        {
            string buffer;
            // Unlike WriteCommand, this keeps write_lock across both the write and the reply read.
            lock (write_lock)
            {
                try
                {
                    buffer = string.Empty;
                    serial_coms.Write(command);
                    do
                    {
                        buffer = serial_coms.ReadTo(prompt);
                    } while (!buffer.Contains(echo));
                }
                catch (Utils.MasterException e)
                {
                    // A failure closes the connection; the message names InitUpdate for every
                    // caller of this overload.
                    Close("Coms.InitUpdate Exception ["
                        + e.InnerException.GetType().Name + "]["
                        + e.Message + "]",
                        Utils.ErrorType.StatusLog);
                    return false;
                }
                catch (Exception e)
                {
                    Close("Coms.InitUpdate Exception ["
                        + e.GetType().Name + "]", Utils.ErrorType.StatusLog);
                    return false;
                }
            }
            return true;
        }
        /*---------------------------------------------------------------------*/
        // for only writing to port
        private bool UpdateWrite(string command)
        {
            lock (write_lock)
            {
                try
                {
                    serial_coms.Write(command);
                }
                catch (Exception e)
                {
                    // One catch takes every exception type. The inner exception's type is used
                    // when present, and the command is never logged.
                    Close("Coms.UpdateWrite Exception ["
                        + (e.InnerException ?? e).GetType().Name + "]["
                        + e.Message + "]Write Aborted",
                        Utils.ErrorType.StatusLog );
                    return false;
                }
            }
            return true;
        }
        /*---------------------------------------------------------------------*/
        private bool UpdateReadLine()
        {
            // Shares meter_lock with MeterString. update_buffer keeps growing until
            // UpdateBrickAndClear empties it.
            lock (meter_lock)
            {
                try
                {
                    update_buffer += serial_coms.ReadLine();
                }
                catch (Utils.MasterException e)
                {
                    // Failures are reported but the connection stays open. The false result ends
                    // the UpdateHave wait loops.
                    form.Invoke(form.blanketErrorReport,
                        "Coms.UpdateReadLine Exception["
                        + e.InnerException.GetType().Name + "]["
                        + e.Message + "]",
                        Utils.ErrorType.StatusLog);
                    return false;
                }
                catch (Exception e)
                {
                    form.Invoke(form.blanketErrorReport,
                        "Coms.UpdateReadLine Exception[" + e.GetType().Name + "]",
                        Utils.ErrorType.StatusLog);
                    return false;
                }
            }
            return true;
        }
        /*---------------------------------------------------------------------*/
        private bool UpdateReadChar()
        {
            lock (meter_lock)
            {
                try
                {
                    // Appends what ReadChar returns, one read per call, so a marker is found as
                    // soon as its last character arrives, without waiting for a line ending.
                    update_buffer += serial_coms.ReadChar();
                }
                catch (Utils.MasterException e)
                {
                    form.Invoke(form.blanketErrorReport,
                        "Coms.UpdateReadChar Exception["
                        + e.InnerException.GetType().Name + "]["
                        + e.Message + "]",
                        Utils.ErrorType.StatusLog);
                    return false;
                }
                catch (Exception e)
                {
                    form.Invoke(form.blanketErrorReport,
                        "Coms.UpdateReadChar Exception[" + e.GetType().Name + "]",
                        Utils.ErrorType.StatusLog);
                    return false;
                }
            }
            return true;
        }
        /*---------------------------------------------------------------------*/
        public bool UpdateBrick(string u_string)
        {
            // Writes one piece and reads one reply line into update_buffer without clearing it.
            if (UpdateWrite(u_string))
            {
                if (UpdateReadLine())
                {
                    return true;
                }
            }
            return false;
        }
        /*---------------------------------------------------------------------*/
        public bool UpdateUpload(string u_string)
        {
            // Only writes; replies are collected later by the UpdateHave checks.
            if (UpdateWrite(u_string))
            {
                return true;
            }
            return false;
        }
        /*---------------------------------------------------------------------*/
        public bool UpdateHaveZgood()
        {
            // Because update_buffer only grows, a marker received earlier satisfies this check at
            // once. Only UpdateBrickAndClear empties the buffer, so an old marker still present
            // also satisfies a later check.
            if (!update_buffer.Contains("Zgood"))
            {
                // Reads whole lines until the marker appears or a read fails.
                while (!update_buffer.Contains("Zgood"))
                {
                    if (!UpdateReadLine())
                    {
                        return false;
                    }
                }
            }  
            return true;
        }
        /*---------------------------------------------------------------------*/
        public bool UpdateHaveV3()
        {
            if (!update_buffer.Contains("v3"))
            {
                // Reads one character at a time until the marker appears or a read fails.
                while (!update_buffer.Contains("v3"))
                {
                    if (!UpdateReadChar())
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /*---------------------------------------------------------------------*/
        public bool UpdateHaveOK()
        {
            if (!update_buffer.Contains("OK?"))
            {
                // Same character-by-character wait, for the "OK?" marker.
                while (!update_buffer.Contains("OK?"))
                {
                    if (!UpdateReadChar())
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /*---------------------------------------------------------------------*/
        public bool UpdateBrickAndClear(string u_string)
        {
            if (UpdateBrick(u_string))
            {
                // The buffer is emptied only after a successful write and read; on failure its old
                // content stays.
                update_buffer = string.Empty;
                return true;
            }
            return false;
        }
        /*---------------------------------------------------------------------*/
        public void UpdateExit()
        {
            if (serial_coms != null)
            {
                // Disposes the port directly instead of calling Shutdown, so no bars stop,
                // prewrite, logout or state capture runs, and Connected keeps its value.
                serial_coms.Dispose();
                serial_coms = null;
            }
        }
        #endregion
        /*---------------------------------------------------------------------*/
        #region --- TICK / BARS FUNCTIONS --------------------------------------
        public void StartBars()
        {
            if (serial_coms != null)
            {
                // The timer is created once and then kept. A TickFrequency change takes effect
                // only after StopTick drops it, as RestartBars does.
                if (tick == null)
                {
                    tick = new System.Threading.Timer(new TimerCallback(TickEvent),
                        null, 100, this.TickFrequency);
                }
                
                // Clearing pause lets the ticks resume pushing MeterString to the form.
                pause = false;
                // Both events are reset before the new thread starts. Otherwise the new Run would
                // see the previous stop signal and end after its first line.
                stop_bars_thread.Reset();
                bars_thread_stopped.Reset();
                bars_thread = new Thread(new ThreadStart(this.Run));
                bars_thread.Start();
                
                
            }
            else
            {
                // Runs the delegate directly on the current thread, not through form.Invoke.
                form.updateStatus("Metering Not Started [Not Connected]");
            }
        }
        /*---------------------------------------------------------------------*/
        public void RestartBars()
        {
            StopBars();
            // Dropping the timer between stop and start makes StartBars build a new one with the
            // current TickFrequency. For example, after TickFrequency is set to 100, ticks come
            // every 100 ms.
            StopTick();
            StartBars();
        }
        /*---------------------------------------------------------------------*/
        private void Run()
        {
            string echo = string.Empty;
            // The meter-speed command is not logged because WriteCommand filters it.
            if (WriteCommand(this.meterSpeed))
            {
                // meter_running becomes true only after the speed command is written. If that
                // write fails, WriteCommand's Close runs StopBars on this thread, which then does
                // not wait, and this thread ends without setting bars_thread_stopped.
                this.meter_running = true;
                echo = string.Empty;
                // The stop event is polled with a zero timeout after each read, so a stop request
                // takes effect only once the current ReadLine returns or throws.
                do
                {
                    try
                    {
                        // Each line replaces the previous one, so a tick shows only the newest
                        // line. Lines that arrive between two ticks are never displayed.
                        MeterString = serial_coms.ReadLine();
                    }
                    catch (Exception e)
                    {
                        echo = "Coms.Run Exception ["
                            + (e.InnerException ?? e).GetType().Name + "]["
                            + e.Message + "]";

                        // A read failure ends the loop through the same event StopBars uses, and
                        // the error text is kept for the Close below.
                        stop_bars_thread.Set();
                    }
                } while (!stop_bars_thread.WaitOne(0, true));

                // This is set before Close below, so a StopBars already waiting on another thread
                // returns. Close runs Shutdown, whose StopBars on this thread does not wait.
                bars_thread_stopped.Set();
                
                // Close runs only after a read failure; a normal stop leaves the connection open.
                if (!string.IsNullOrEmpty(echo))
                    Close(echo, Utils.ErrorType.StatusLog);
                
            }
        }
        /*---------------------------------------------------------------------*/
        private string MeterString
        {
            get
            {
                string temp;
                // The lock hands the string between the bars thread, which sets it, and the timer
                // thread, which reads it.
                lock (meter_lock)
                {
                    temp = meterString;
                }
                return temp;
            }
            set
            {
                lock (meter_lock)
                {
                    meterString = value;
                }
            }
        }
        
        //*---------------------------------------------------------------------*/
        private void TickEvent(object state)
        {
            // Runs on a thread-pool thread. StopBars sets pause first, so updates stop while the
            // bars thread winds down.
            if (!this.pause)
            {
                try
                {
                    // form.Invoke blocks until the UI thread runs updateBars. Any exception is
                    // swallowed so it does not leave the timer callback, and the next tick tries
                    // again.
                    form.Invoke(form.updateBars, MeterString);
                }
                catch (Exception)
                {
                }
            }

        }
        
        //*---------------------------------------------------------------------*/
        [System.Diagnostics.Conditional("BARS_TEST")]
        private void RunTest()
        {
            // Calls to this method are compiled only when BARS_TEST is defined. It drives the bars
            // from the timer alone, once a second, with no port reads.
            tick = new System.Threading.Timer(new TimerCallback(TickEvent),
                null, 1000, 1000);
            // Calls the delegate directly on the current thread.
            form.updateConnectButton.Invoke(true, "Disconnect");
        }
        
        /*---------------------------------------------------------------------*/
        public void StopBars()
        {
            // pause is set before taking the lock, so the timer stops pushing values even while
            // another thread holds close_lock.
            this.pause = true;
            lock (close_lock)
            {
                string error;
                // Close after a failed write on the bars thread runs this on that thread, which
                // cannot wait for its own end.
                if (bars_thread != null && bars_thread.IsAlive && bars_thread != Thread.CurrentThread)
                {
                    // Asks Run to leave its loop after its current read.
                    stop_bars_thread.Set();
                    
                    // Waits in 100 ms slices and pumps Windows messages between them. This lets
                    // form.Invoke calls from the bars or timer thread complete when StopBars runs
                    // on the UI thread. The loop also ends once the thread is no longer alive.
                    while (bars_thread.IsAlive)
                    {
                        if (WaitHandle.WaitAll(
                            new ManualResetEvent[] { this.bars_thread_stopped },
                            100, true))
                        {
                            break;
                        }
                        Application.DoEvents();
                    }
                }
                // The meter-off command is sent only if Run got as far as setting meter_running.
                // Its reply is not read here; later read loops skip it while waiting for their own
                // markers.
                if (Connected && meter_running)
                {
                    try
                    {
                        serial_coms.Write(meter_off);
                    }
                    catch (Exception e)
                    {
                        error = "Communications.StopBars Exception ["
                            + (e.InnerException ?? e).GetType().Name + "]["
                            + e.Message + "]";
                        
                        // A write error is only reported, and meter_running is still cleared
                        // below.
                        form.Invoke(form.blanketErrorReport,
                            error,
                            Utils.ErrorType.StatusLog);
                    }
                }
                // Clearing meter_running means a second StopBars sends nothing, and ManualShow,
                // Prelist and similar calls may talk to the port again.
                meter_running = false;
            }
        }
        /*---------------------------------------------------------------------*/
        private void StopTick()
        {
            // Serialised with StopBars and StopComs through close_lock.
            lock (close_lock)
            {
                if (tick != null)
                {
                    // Dispose stops future callbacks, but a TickEvent already running can still
                    // finish.
                    tick.Dispose();
                    tick = null;
                }
            }
        }
        /*---------------------------------------------------------------------*/
        private void StopComs()
        {
            lock (close_lock)
            {
                if (serial_coms != null)
                {
                    // Nulling serial_coms is what lets Connect and UpdateInit open a new port
                    // later.
                    serial_coms.Dispose();
                    serial_coms = null;
                }
            }
        }
        #endregion
        /*---------------------------------------------------------------------*/
        #region --- CLOSING/EXITING FUNCTIONS --------------------------------
        public void Exit()
        {
            // Runs Shutdown only, without changing the status line or the connect button.
            Shutdown();
        }
        /*---------------------------------------------------------------------*/
        public void Close()
        {
            Shutdown();
            // Shows "Not Connected" after the shutdown and turns the button back to "Connect".
            form.Invoke(form.updateStatus, "Not Connected");
            form.Invoke(form.updateConnectButton, true, "Connect");
        }
        /*---------------------------------------------------------------------*/
        private void Close(string estring, Utils.ErrorType type)
        {
            Shutdown();
            // An empty message shows "Not Connected"; otherwise the error is reported with the
            // given type.
            if (string.IsNullOrEmpty(estring))
            {
                form.Invoke(form.updateStatus, "Not Connected");
            }
            else
            {
                form.Invoke(form.blanketErrorReport, estring, type);
            }
            form.Invoke(form.updateConnectButton, true, "Connect");
        }
        /*---------------------------------------------------------------------*/
        private void ConnectClose(string error)
        {
            // Only disposes the port, because Connect fails before bars, login or session state
            // exist.
            StopComs();

            // With no error text, "Not Connected" goes to both the log and the status line.
            if( string.IsNullOrEmpty(error) )
                error = "Not Connected";
            
            form.Invoke(form.updateLog, error);
            form.Invoke(form.updateStatus, error);
            form.Invoke(form.updateConnectButton, true, "Connect");
        }
        /*---------------------------------------------------------------------*/
        private void Shutdown()
        {
            // Order matters. Metering and the timer stop first, so Run does not consume the
            // closing replies. Prewrite and logout need the session still logged in. EndSession
            // needs the port, which StopComs releases last.
            StopBars();
            StopTick();
            if( Allowed )
            {
                // state_changed is cleared only when the prewrite reply was read without an
                // exception.
                Prewrite prewrite = MakePermanent();
                if (!prewrite.Error)
                {
                    state_changed = false;
                }
                // The logout result is appended to the prewrite text; for example, a clean close
                // ends with "\r\nlogout OK".
                prewrite.Echo += CloseLogout();
                form.Invoke(form.updateComMessage, prewrite.Echo);
                Allowed = false;
            }
            // The session state is captured even when nobody was logged in.
            EndSession();
            Connected = false;
            StopComs();
        }
        /*---------------------------------------------------------------------*/
        private Prewrite MakePermanent()
        {
            Prewrite prewrite = new Prewrite();

            try
            {
                // Easy mode selects the "lasteasy" prewrite, and any other mode selects
                // "lastsaved".
                if (WelroTo.Defaults.Instance.IsModeEasy )
                    CloseWrite("prewrite 0 lasteasy");
                else
                    CloseWrite("prewrite 0 lastsaved");

                string echo = string.Empty;
                // Reads until a chunk contains the configured suffix. Unlike Prelist, no dot is
                // required before it.
                do
                {
                    echo = serial_coms.ReadTo(prompt);
                } while (!echo.Contains(WelroTo.Defaults.Instance.Suffix));

                // Splits the chunk on line breaks and "A/x" markers. Parts starting with
                // "prewrite" end in CRLF and all others are joined with spaces. For example, the
                // parts "prewrite 0 lastsaved" and "done" give "prewrite 0 lastsaved\r\ndone ".
                string[] parsed = echo.Split( new string[] {"\r\n","\r","\n","A/x"}
                    ,StringSplitOptions.RemoveEmptyEntries );
                foreach (string parse in parsed)
                {
                    if( parse.StartsWith("prewrite"))
                        prewrite.Echo += parse + "\r\n";
                    else
                        prewrite.Echo += parse + " ";
                }
                
            }
            catch
            {
                // Any exception, including one rethrown by CloseWrite, replaces the whole echo and
                // marks the prewrite as failed.
                prewrite.Echo = "prewrite [status unknown]";
                prewrite.Error = true;
            }
            
            return prewrite;
        }
        /*---------------------------------------------------------------------*/
        private void EndSession()
        {
            if (serial_coms != null)
            {
                try
                {
                    // Uses the same completion markers as Show, for index 0. The last chunk is
                    // kept in state, which GetState returns.
                    CloseWrite("show 0");
                    string buffer = string.Empty;
                    do
                    {
                        buffer = serial_coms.ReadTo(prompt);
                    } while (!buffer.Contains("agca") || !buffer.Contains("hfr"));

                    state.State = buffer;
                }
                catch (Utils.MasterException e)
                {
                    // Errors are only reported, so Shutdown continues and still clears Connected
                    // and disposes the port.
                    form.Invoke(form.blanketErrorReport,
                        "Coms.EndSession Exception ["
                        + e.InnerException.GetType().Name + "]["
                        + e.Message + "]",
                        Utils.ErrorType.StatusLog);
                }
                catch (Exception e)
                {
                    form.Invoke(form.blanketErrorReport,
                        "Coms.EndSession Exception [" + e.GetType().Name + "]",
                        Utils.ErrorType.StatusLog);
                }
            }
        }
        /*---------------------------------------------------------------------*/
        private void CloseWrite(string command)
        {
            if (serial_coms != null)
            {
                // output to the update log some of the chit chat
                try
                {
                    // The command is logged only after the write succeeds.
                    serial_coms.Write(command);
                    form.Invoke(form.updateStatus, "Wrote command: " + command);
                    form.Invoke(form.updateLog, "Wrote command: " + command);
                }
                catch
                {
                    // Rethrows, so MakePermanent and EndSession handle the failure in their own
                    // catch blocks.
                    throw;
                }
            }
        }
        /*---------------------------------------------------------------------*/
        private string CloseLogout()
        {
            string prewritestatus = string.Empty;
            try
            {
                serial_coms.Write("login user $$$$");
                string buffer = string.Empty;
                do
                {
                    // Reads whole trimmed lines rather than prompt-ended chunks, until one
                    // contains "guest".
                    buffer = serial_coms.ReadLine().Trim();
                } while (!buffer.Contains("guest"));
                prewritestatus = "\r\nlogout OK";
            }
            catch
            {
                // Any failure yields the status-unknown text instead of an error report.
                prewritestatus = "\r\nlogout [status unknown]";
            }
            return prewritestatus;
        }
        #endregion
        /*---------------------------------------------------------------------*/
        #region --- Properties ------------------------------------------------
        public bool Connected
        {
            get { return connected; }
            set { connected = value; }
        }
        /*---------------------------------------------------------------------*/
        public int TickFrequency
        {
            get { return tick_frequency; }
            // Read only when StartBars creates the timer, so setting it affects a running timer
            // only after RestartBars.
            set { tick_frequency = value; }
        }
        /*---------------------------------------------------------------------*/
        public bool Allowed
        {
            get { return allowed; }
            set { allowed = value; }
        }
        /*---------------------------------------------------------------------*/
        public bool StateChanged
        {
            // Read-only; only the set methods and Shutdown change the flag.
            get { return state_changed; }
        }
        /*---------------------------------------------------------------------*/
        public string MeterSpeed
        {
            get { return this.meterSpeed; }
            // Changes both the command Run writes and the prefix WriteCommand keeps out of the
            // log, starting with the next StartBars.
            set { this.meterSpeed = value; }
        }
        /*---------------------------------------------------------------------*/
        public System.Collections.ArrayList ComsList
        {
            get { return com_ports.ComsList; }
        }
        /*---------------------------------------------------------------------*/
        public string GetState()
        {
            // Returns what the last EndSession stored from its "show 0" reply.
            return state.State;
        }

        public int ComsTimeout
        {
            get { return coms_timeout; }
            // Connect overwrites this before opening the port, so setting it beforehand has no
            // effect on the timeout used.
            set { coms_timeout = value; }
        }

        #endregion
    }
}
