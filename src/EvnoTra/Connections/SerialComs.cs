/*
 * Wraps a System.IO.Ports.SerialPort so that each open, read, write and close error is rethrown as
 * a MasterException carrying the failing method's name and the original exception. Open creates
 * and configures the port that every other method uses, so it has to run first. Write appends a
 * carriage return and sends the message one character at a time. When the shared Defaults delay
 * flag is set, it busy-waits about half a millisecond after each character. Dispose closes the
 * port once and swallows any MasterException from that close.
 */
using System;
using System.IO.Ports;
using System.Diagnostics;
using System.Threading;

using EvnoTra.Utils;

using WelroTo;

namespace EvnoTra.Connections
{
    /// <summary>
    /// A class that handles all low level serial comms
    /// </summary>
    internal class SerialComs : IDisposable
    {
        private bool isDisposed;
        private SerialPort sp;

        #region TIMER_TEST
        private Stopwatch timer;
        /// <summary>
        /// Nanoseconds per Stopwatch tick, set in the constructor and used to turn ElapsedTicks
        /// into nanoseconds for the per-character delay.
        /// </summary>
        private double nano_tick;
        #endregion

        public SerialComs()
        {
            #region TIMER_TEST
            // Stopwatch.Frequency is ticks per second, so dividing 1e9 by it gives nanoseconds per
            // tick; a 10 MHz frequency gives 100 ns per tick.
            this.nano_tick = 1000000000 / (double)Stopwatch.Frequency;
            #endregion
        }

        /// <summary>
        /// Runs its body only once. The explicit Dispose path closes the port, while the finalizer
        /// path only sets the flag and leaves the port untouched.
        /// </summary>
        protected void Dispose(bool disposing)
        {
            if (! this.isDisposed)
            {
                if (disposing)
                {
                    try
                    {
                        // Close only throws MasterException, and catching it here keeps Dispose
                        // from throwing and still lets isDisposed be set.
                        this.Close();
                    }
                    catch (MasterException)
                    {
                    }
                }
                this.isDisposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~SerialComs()
        {
            Dispose(false);
        }

        /// <summary>
        /// Parity, stop bits and handshake arrive as enum member names such as "None" or "One" and
        /// are parsed case-sensitively. A bad name, a rejected setting or a failed open all surface
        /// as MasterException.
        /// </summary>
        public void Open(string portname, int baudrate, string parity, int databits, string stopbits,
            string handshake, int timeout)
        {
            try
            {
                this.sp = new SerialPort();

                this.sp.PortName = portname;
                this.sp.BaudRate = baudrate;
                this.sp.Parity = (Parity)Enum.Parse(typeof(Parity), parity);
                this.sp.DataBits = databits;
                this.sp.StopBits = (StopBits)Enum.Parse(typeof(StopBits), stopbits);
                this.sp.Handshake = (Handshake)Enum.Parse(typeof(Handshake), handshake);
                // One timeout value, in milliseconds, governs both reads and writes.
                this.sp.ReadTimeout = timeout;
                this.sp.WriteTimeout = timeout;

                this.sp.Open();
            }
            catch (Exception ex)
            {
                throw new MasterException("SerialComs.Open", ex);
            }
        }



        public char ReadChar()
        {
            try
            {
                // SerialPort.ReadChar returns the character as an int, which is converted back to
                // char here; a read timeout is wrapped like any other failure.
                return Convert.ToChar(this.sp.ReadChar());
            }
            catch (Exception ex)
            {
                throw new MasterException("SerialComs.ReadChar", ex);
            }
        }

        public string ReadExisting()
        {
            try
            {
                // Returns only what is already buffered, without waiting, and may return an empty
                // string.
                return this.sp.ReadExisting();
            }
            catch (Exception ex)
            {
                throw new MasterException("SerialComs.ReadExisting", ex);
            }
        }

        public string ReadLine()
        {
            try
            {
                // Blocks until the port's NewLine sequence arrives or ReadTimeout expires; the
                // terminator is not part of the returned string.
                return this.sp.ReadLine();
            }
            catch (Exception ex)
            {
                throw new MasterException("SerialComs.ReadLine", ex);
            }
        }

        public string ReadTo(string pattern)
        {
            try
            {
                // Blocks until the pattern arrives or the read times out; the pattern itself is
                // consumed but not returned.
                return this.sp.ReadTo(pattern);
            }
            catch (Exception ex)
            {
                throw new MasterException("SerialComs.ReadTo", ex);
            }
        }

        public void Write(string message)
        {
            // Every message gets a carriage return as its terminator, so callers pass the bare
            // command text.
            message += "\r";

            char[] charset = message.ToCharArray();

            // The delay setting is read once per call, so a change during a write only takes
            // effect on the next Write.
            bool comms_delay = Defaults.Instance.Delay;

            try
            {
                // If the port is closed, nothing is sent and no error is raised.
                if (this.sp.IsOpen)
                {
                    // Drops any bytes still queued from earlier writes so that they are not sent
                    // ahead of this message.
                    this.sp.DiscardOutBuffer();

                    //-- Delay between characters - sending a string in one go can overload the buffer
                    for (int charp = 0; charp < charset.Length; charp++)
                    {
                        this.sp.Write(charset, charp, 1);
                        
                        if (comms_delay)
                        {
                            #region TIMER_TEST
                            // Spins in short bursts until 500000 ns (0.5 ms) have passed. For
                            // example, "ON" plus the carriage return is 3 characters, which adds
                            // about 1.5 ms.
                            this.timer = Stopwatch.StartNew();
                            do
                            {
                                Thread.SpinWait(1000);
                            }
                            while (this.timer.ElapsedTicks * nano_tick < 500000);
                            this.timer.Stop();
                            #endregion
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new MasterException("SerialComs.Write", ex);
            }
        }

        /// <summary>
        /// Closes only an open port, so repeated calls after closing do nothing; it still relies on
        /// Open having created the port.
        /// </summary>
        public void Close()
        {
            try
            {
                if (this.sp.IsOpen)
                {
                    this.sp.Close();
                }
            }
            catch (Exception ex)
            {
                throw new MasterException("SerialComs.Close", ex);
            }
        }
    }
}
