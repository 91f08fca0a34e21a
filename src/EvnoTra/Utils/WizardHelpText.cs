/*
 * Loads the update wizard's twelve RTF texts into fields, which the wizard reads through plain
 * getters. LoadFiles opens each file by name on one help stream and reads it. It disposes the
 * stream at the end, even when a read throws. The getters return empty strings until LoadFiles has
 * read the texts for the DspUpdate type.
 */
using EvnoTra.FileIO;

namespace EvnoTra.Utils
{
    /// <summary>
    /// The RTF texts of a wizard, one file per text in the help folder, named after the property
    /// that returns it (e.g. "UpdateIntro.rtf"). Unlike HelpText there is no fallback: a missing
    /// file makes LoadFiles throw.
    /// </summary>
    class WizardHelpText
    {
        /// <summary>
        /// Each field starts empty and keeps that value unless LoadFiles reads its file; a wizard
        /// type other than DspUpdate leaves all of them unchanged.
        /// </summary>
        private string e_updateIntro = string.Empty;
        private string e_updateStartupError = string.Empty;
        private string e_updateNewerHardware = string.Empty;
        private string e_updateOlderHardware = string.Empty;
        private string e_updateOlder = string.Empty;
        private string e_updateSame = string.Empty;
        private string e_updateCancelled = string.Empty;
        private string e_updateThreadExiting = string.Empty;
        private string e_updateCantStop = string.Empty;
        private string e_updateThreadError = string.Empty;
        private string e_updateError = string.Empty;
        private string e_updateCompleted = string.Empty;
        //------------------------------------------------------------------------------
        public void LoadFiles(WizardType type)
        {
            // One stream serves all the reads; Read calls Open on it for each file in turn.
            IOStreamController hel_str = new HelpTextStream();

            try
            {
                // Only DspUpdate has texts, so any other type reads nothing.
                switch (type)
                {
                    case WizardType.DspUpdate:
                        // Fields are set in this order, so when a read throws, the texts before it
                        // are already replaced and the later fields keep their old values.
                        this.e_updateIntro         = this.Read(hel_str, "UpdateIntro");
                        this.e_updateStartupError  = this.Read(hel_str, "UpdateStartupError");
                        this.e_updateNewerHardware = this.Read(hel_str, "UpdateNewerHardware");
                        this.e_updateOlderHardware = this.Read(hel_str, "UpdateOlderHardware");
                        this.e_updateOlder         = this.Read(hel_str, "UpdateOlder");
                        this.e_updateSame          = this.Read(hel_str, "UpdateSame");
                        this.e_updateCancelled     = this.Read(hel_str, "UpdateCancelled");
                        this.e_updateThreadExiting = this.Read(hel_str, "UpdateThreadExiting");
                        this.e_updateCantStop      = this.Read(hel_str, "UpdateCantStop");
                        this.e_updateThreadError   = this.Read(hel_str, "UpdateThreadError");
                        this.e_updateError         = this.Read(hel_str, "UpdateError");
                        this.e_updateCompleted     = this.Read(hel_str, "UpdateCompleted");
                        break;
                }
            }
            finally
            {
                // Runs whether the reads finish or throw; an exception then passes on to the
                // caller.
                hel_str.Dispose();
            }
        }//LoadFiles
        //------------------------------------------------------------------------------
        private string Read(IOStreamController hel_str, string id)
        {
            // Open must come before Read. The id gets the ".rtf" extension, so "UpdateIntro" opens
            // "UpdateIntro.rtf".
            hel_str.Open(id + ".rtf");
            return hel_str.Read();
        }//Read
        //------------------------------------------------------------------------------
        public string UpdateIntro
        {
            // Empty until LoadFiles has read UpdateIntro.rtf for DspUpdate.
            get { return e_updateIntro; }
        }
        //------------------------------------------------------------------------------
        public string UpdateStartupError
        {
            get { return e_updateStartupError; }
        }
        //------------------------------------------------------------------------------
        public string UpdateNewerHardware
        {
            get { return e_updateNewerHardware; }
        }
        //------------------------------------------------------------------------------
        public string UpdateOlderHardware
        {
            get { return e_updateOlderHardware; }
        }
        //------------------------------------------------------------------------------
        public string UpdateOlder
        {
            get { return e_updateOlder; }
        }
        //------------------------------------------------------------------------------
        public string UpdateSame
        {
            get { return e_updateSame; }
        }
        //------------------------------------------------------------------------------
        public string UpdateCancelled
        {
            get { return e_updateCancelled; }
        }
        //------------------------------------------------------------------------------
        public string UpdateThreadExiting
        {
            get { return e_updateThreadExiting; }
        }
        //------------------------------------------------------------------------------
        public string UpdateCantStop
        {
            get { return e_updateCantStop; }
        }
        //------------------------------------------------------------------------------
        public string UpdateThreadError
        {
            get { return e_updateThreadError; }
        }
        //------------------------------------------------------------------------------
        public string UpdateError
        {
            get { return e_updateError; }
        }
        //------------------------------------------------------------------------------
        public string UpdateCompleted
        {
            get { return e_updateCompleted; }
        }
        //------------------------------------------------------------------------------
    }
}
