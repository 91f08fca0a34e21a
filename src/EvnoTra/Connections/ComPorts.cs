/*
 * Builds the list of serial port names shown to the user, ordered by the number inside each name
 * rather than alphabetically. Each read of ComsList asks the system for port names again. It wraps
 * each name that contains a digit in a CPort, sorts the ports through CPort.CompareTo, and refills
 * one shared ArrayList with the names. Failures are written to the main form's status log rather
 * than thrown, and an empty result is replaced by a single placeholder entry.
 */
using System;
using System.Collections;
using System.Globalization;
using System.IO.Ports;
using System.Text.RegularExpressions;

using WelroTo;
using EvnoTra.FileIO;
using EvnoTra.Utils;

namespace EvnoTra.Connections
{
    /// <summary>
    /// handles finding ports and setting ports
    /// </summary>
    internal class ComPorts
    {
        // constructors
        public ComPorts(MainForm form)
        {
            this.form = form;
        }

        private NumberStyles int_style = NumberStyles.Integer;

        // local variables
        private MainForm form;
        /// <summary>
        /// The same instance is cleared and refilled on every read, so a list a caller got earlier
        /// changes when ComsList is read again.
        /// </summary>
        private ArrayList comsList;   // public usage
        /// <summary>
        /// Returned as an ordinary list entry when no usable port is found, so ComsList never
        /// returns an empty list.
        /// </summary>
        private string no_ports_found = "No Ports Found";

        /// <summary>
        /// returns com port list sorted by port number
        /// </summary>
        public ArrayList ComsList
        {
            get
            {
                System.Collections.Generic.List<string> names = new System.Collections.Generic.List<string>();
                try
                {
                    names.AddRange(System.IO.Ports.SerialPort.GetPortNames());
                }
                catch (Exception e)
                {
                    // If the system query fails, names stays empty and the read falls through to
                    // the placeholder.
                    form.BlanketErrorReport(
                          "ComPorts.ComsList Exception [" + e.GetType().Name + "][SerialPort.GetPortNames Failed]",
                              ErrorType.StatusLog);
                }

                if (comsList == null)
                {
                    comsList = new ArrayList();
                }
                else
                {
                    comsList.Clear();
                }

                if (names.Count > 0)
                {
                    try
                    {
                        // using a number found in the port string
                        // e.g., COM1 -> 1
                        Regex rgx = new Regex(@"\d{1,3}", RegexOptions.None);
                        Match match;
                        ArrayList temp_port_array = new ArrayList();
                        CPort port;

                        foreach (string name in names)
                        {
                            // The match is the first run of one to three digits, e.g. "COM12"
                            // gives 12 and "COM1234" gives 123. Names with no digit are left out
                            // of the result.
                            match = rgx.Match(name);
                            if (match.Success)
                            {
                                port = new CPort();
                                port.PortName = name;
                                // At most three digits are matched, so this parse cannot overflow.
                                port.PortNumber = int.Parse(match.ToString(), int_style);
                                temp_port_array.Add(port);
                            }
                        }

                        // sort array by internal int port value
                        temp_port_array.Sort();

                        // add to ArrayList sourced from System.IO.Ports
                        foreach (CPort port_sorted in temp_port_array)
                        {
                            // Names are added after the numeric sort, e.g. COM2 before COM10,
                            // where string order would put COM10 first.
                            comsList.Add(port_sorted.PortName);
                        }
                    }
                    catch (Exception e)
                    {
                        form.BlanketErrorReport(
                               "ComPorts.ComsList Exception [" + e.GetType().Name + "][Failed to Match Ports]",
                                   ErrorType.StatusLog);
                        // Any partial result is dropped, so the placeholder is returned instead.
                        comsList.Clear();
                    }
                }

                if (comsList.Count == 0)
                {
                    comsList.Add(no_ports_found);
                }

                return comsList;
            }
        }
    }
}
