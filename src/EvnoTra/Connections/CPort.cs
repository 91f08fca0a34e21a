/*
 * Holds a serial port name together with a number taken from it, and orders ports by that number
 * alone so that a list of ports sorts numerically.
 */
using System;
using System.IO.Ports;

using WelroTo;

namespace EvnoTra.Connections
{
    // variables
    public class CPort : System.IComparable
    {
        private string portname = string.Empty;
        private int portnumber = 0;

        // constructors
        public CPort()
        { }

        // properties
        public string PortName
        {
            get
            { return portname; }
            set
            { portname = value; }
        }

        public int PortNumber
        {
            get
            { return portnumber; }
            set
            { portnumber = value; }
        }

        // methods
        public int CompareTo(object obj)
        {
            // make sure this is CPort object
            if (this.GetType() != obj.GetType())
                throw new ArgumentException("Objects must be of type CPort");

            // get objects
            CPort cobj = (CPort)obj;

            // compare port values
            int intThis = this.PortNumber;
            // Only the numbers are compared, so two ports with equal numbers but different names
            // compare as 0. A null obj throws from GetType, and an object of any other type raises
            // ArgumentException.
            int intObj = cobj.PortNumber;

            // return result
            if (intThis == intObj)
                return 0;
            else if (intThis > intObj)
                return 1;
            else
                return -1;
        }
    }
}
