/*
 * Two small value holders: ClosingState keeps its last non-empty State string and ignores null or
 * empty assignments, while Prewrite stores a trimmed Echo string alongside an Error flag.
 */
using System;


namespace EvnoTra.Connections
{
    internal class ClosingState
    {
        private string state = string.Empty;

        public string State
        {
            get { return this.state; }
            set
            {
                // An empty or null assignment leaves the previous state in place, so State never
                // goes back to empty once set.
                if (!string.IsNullOrEmpty(value))
                {
                    this.state = value;
                }
            }
        }
    }

    internal class Prewrite
    {
        private string echo = string.Empty;
        public string Echo
        {
            get { return this.echo; }
            // Trim is called on the incoming value, so assigning null throws a
            // NullReferenceException.
            set { this.echo = value.Trim(); }
        }

        private bool error;
        public bool Error
        {
            get { return this.error; }
            set { this.error = value; }
        }
    }
}
