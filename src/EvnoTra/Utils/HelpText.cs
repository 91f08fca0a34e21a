/*
 * Supplies RTF help text for a fixed set of topics; each topic has a text property and an integer
 * ID. The constructor first fills every topic with one fixed RTF error document. It then reads
 * each .rtf file in the help folder and replaces the topic whose key matches the file name, so
 * topics with no file keep the error text. Every text getter also stores its topic's ID in last,
 * which LastID exposes as the topic read most recently. A load failure is reported through the
 * form's blanketErrorReport, and topics not yet loaded keep the error text.
 */
using System;
using System.IO;
using EvnoTra.FileIO;
using WelroTo;

namespace EvnoTra.Utils
{
    class HelpText
    {
        /// <summary>
        /// Topic IDs 1 to 31, each paired with one e_ field and the getter that returns it.
        /// </summary>
        private const int i_limmode = 1;
        private const int i_inputSource = 2;
        private const int i_digitalRate = 3;
        private const int i_link = 4;
        private const int i_inputGainTrim = 5;
        private const int i_halfout = 6;
        private const int i_t50usLabel = 7;
        private const int i_t50us = 8;
        private const int i_t75us = 9;
        private const int i_alogout = 10;
        private const int i_aesout = 11;
        private const int i_audioCorrection = 12;
        private const int i_correctionAmount = 13;
        private const int i_correctionSpeed = 14;
        private const int i_captureRange = 15;
        private const int i_loudness = 16;
        private const int i_upadatedsp = 17;
        private const int i_easymode = 18;
        private const int i_expertmode = 19;
        private const int i_savecpu = 20;
        private const int i_applyskin = 21;
        private const int i_removeskin = 22;
        private const int i_logintimeout = 23;
        private const int i_saveerror = 24;
        private const int i_changepassword = 25;
        private const int i_preemp = 26;
        private const int i_hpfileno = 27;
        private const int i_amproInputSource = 28;
        private const int i_eqEnhancement = 29;
        private const int i_eqFrequency = 30;
        private const int i_eqRange = 31;

        /// <summary>
        /// Used only to report load failures.
        /// </summary>
        MainForm form;

        /// <summary>
        /// IDs 32 to 35 are instance fields, but nothing in this class assigns them after
        /// initialisation, so they behave like the constants above.
        /// </summary>
        private int i_amproUnlock = 32;
        private int i_amproLock = 33;
        private int i_adminLogin = 34;
        private int i_adminLoginTimeout = 35;
        /// <summary>
        /// ID of the topic whose text was last read through a getter; -1 until the first read.
        /// </summary>
        private int last = -1;

        /// <summary>
        /// RTF text for each topic; these are empty only until the constructor runs
        /// InitHelpStrings, which sets each one to the error document.
        /// </summary>
        private string e_limmode = string.Empty;
        private string e_inputSource = string.Empty;
        private string e_digitalRate = string.Empty;
        private string e_link = string.Empty;
        private string e_inputGainTrim = string.Empty;
        private string e_halfout = string.Empty;
        private string e_t50usLabel = string.Empty;
        private string e_t50us = string.Empty;
        private string e_t75us = string.Empty;
        private string e_alogout = string.Empty;
        private string e_aesout = string.Empty;
        private string e_audioCorrection = string.Empty;
        private string e_correctionAmount = string.Empty;
        private string e_correctionSpeed = string.Empty;
        private string e_captureRange = string.Empty;
        private string e_loudness = string.Empty;
        private string e_upadatedsp = string.Empty;
        private string e_easymode = string.Empty;
        private string e_expertmode = string.Empty;
        private string e_savecpu = string.Empty;
        private string e_applyskin = string.Empty;
        private string e_removeskin = string.Empty;
        private string e_logintimeout = string.Empty;
        private string e_saveerror = string.Empty;
        private string e_changepassword = string.Empty;
        private string e_preemp = string.Empty;
        private string e_hpfileno = string.Empty;
        private string e_amproInputSource = string.Empty;
        private string e_eqEnhancement = string.Empty;
        private string e_eqFrequency = string.Empty;
        private string e_eqRange = string.Empty;
        private string e_amproUnlock = string.Empty;
        private string e_amproLock = string.Empty;
        private string e_adminLogin = string.Empty;
        private string e_adminLoginTimeout = string.Empty;
        //------------------------------------------------------------------------------
        public HelpText(MainForm form)
        {
            // The order matters: the error text goes in first so LoadHelpFiles overwrites only the
            // topics it finds, and the reverse order would replace loaded text with the error
            // document.
            this.form = form;
            this.InitHelpStrings();
            this.LoadHelpFiles();
        }//HelpText
        //------------------------------------------------------------------------------
        #region ID - Indexer
        //------------------------------------------------------------------------------
        public int LimmodeID
        {
            // Each ID property returns the same number that its text getter writes to last, so a
            // caller can compare LastID with LimmodeID (1) to see whether Limmode was the last
            // topic read.
            get { return i_limmode; }
        }//LimmodeID
        //------------------------------------------------------------------------------
        public int InputSourceID
        {
            get { return i_inputSource; }
        }//InputSourceID
        //------------------------------------------------------------------------------
        public int DigitalRateID
        {
            get { return i_digitalRate; }
        }//DigitalRateID
        //------------------------------------------------------------------------------
        public int LinkID
        {
            get { return i_link; }
        }//Link
        //------------------------------------------------------------------------------
        public int InputGainTrimID
        {
            get { return i_inputGainTrim; }
        }//InputGainTrim
        //------------------------------------------------------------------------------
        public int HalfoutID
        {
            get { return i_halfout; }
        }//Halfout
        //------------------------------------------------------------------------------
        public int T50usLabelID
        {
            get { return i_t50usLabel; }
        }//T50usLabel
        //------------------------------------------------------------------------------
        public int T50usID
        {
            get { return i_t50us; }
        }//T50us
        //------------------------------------------------------------------------------
        public int T75usID
        {
            get { return i_t75us; }
        }//T75us
        //------------------------------------------------------------------------------
        public int AlogoutID
        {
            get { return i_alogout; }
        }
        //------------------------------------------------------------------------------
        public int AesoutID
        {
            get { return i_aesout; }
        }
        //------------------------------------------------------------------------------
        public int AudioCorrectionID
        {
            get { return i_audioCorrection; }
        }
        //------------------------------------------------------------------------------
        public int CorrectionAmountID
        {
            get { return i_correctionAmount; }
        }
        //------------------------------------------------------------------------------
        public int CorrectionSpeedID
        {
            get { return i_correctionSpeed; }
        }
        //------------------------------------------------------------------------------
        public int CaptureRangeID
        {
            get { return i_captureRange; }
        }
        //------------------------------------------------------------------------------
        public int LoudnessID
        {
            // LoudnessID (16) identifies text loaded from AmLoudness.rtf, not Loudness.rtf.
            get { return i_loudness; }
        }
        //------------------------------------------------------------------------------
        public int UpdateDspID
        {
            get { return i_upadatedsp; }
        }
        //------------------------------------------------------------------------------
        public int EasyModeID
        {
            get { return i_easymode; }
        }
        //------------------------------------------------------------------------------
        public int ExpertModeID
        {
            get { return i_expertmode; }
        }
        //------------------------------------------------------------------------------
        public int SaveCpuID
        {
            get { return i_savecpu; }
        }
        //------------------------------------------------------------------------------
        public int ApplySkinID
        {
            get { return i_applyskin; }
        }
        //------------------------------------------------------------------------------
        public int RemoveSkinID
        {
            get { return i_removeskin; }
        }
        //------------------------------------------------------------------------------
        public int LoginTimeoutID
        {
            get { return i_logintimeout; }
        }
        //------------------------------------------------------------------------------
        public int SaveErrorID
        {
            get { return i_saveerror; }
        }
        //------------------------------------------------------------------------------
        public int ChangePasswordID
        {
            get { return i_changepassword; }
        }
        //------------------------------------------------------------------------------
        public int PreempID
        {
            get { return i_preemp; }
        }
        //------------------------------------------------------------------------------
        public int HpfilnoID
        {
            // HpfilnoID (27) identifies text loaded from AmproHpfilno.rtf.
            get { return i_hpfileno; }
        }
        //------------------------------------------------------------------------------
        public int AmproInputSourceID
        {
            get { return i_amproInputSource; }
        }
        //------------------------------------------------------------------------------
        public int EqEnhancementID
        {
            get { return i_eqEnhancement; }
        }
        //------------------------------------------------------------------------------
        public int EqFrequencyID
        {
            get { return i_eqFrequency; }
        }
        //------------------------------------------------------------------------------
        public int EqRangeID
        {
            get { return i_eqRange; }
        }
        //------------------------------------------------------------------------------
        public int AmproUnlockID
        {
            // AmproUnlockID through AdminLoginTimeoutID read the instance fields holding 32 to 35.
            get { return i_amproUnlock; }
        }
        //------------------------------------------------------------------------------
        public int AmproLockID
        {
            get { return i_amproLock; }
        }
        //------------------------------------------------------------------------------
        public int AdminLoginID
        {
            get { return i_adminLogin; }
        }
        //------------------------------------------------------------------------------
        public int AdminLoginTimeoutID
        {
            get { return i_adminLoginTimeout; }
        }
        //------------------------------------------------------------------------------
        public int LastID
        {
            // Stays -1 until any help text getter has run, and then holds the ID of the latest
            // one.
            get { return last; }
        }
        //------------------------------------------------------------------------------
        #endregion
        //------------------------------------------------------------------------------
        #region Help Text - Indexer
        //------------------------------------------------------------------------------
        public string Limmode
        {
            // Reading this has a side effect: last becomes 1, so LastID then reports Limmode; the
            // text comes from Limmode.rtf or is the error document.
            get { last = i_limmode; return e_limmode; }
        }
        //------------------------------------------------------------------------------
        public string InputSource
        {
            // Sets last to 2 and returns InputSource.rtf text or the error document.
            get { last = i_inputSource; return e_inputSource; }
        }
        //------------------------------------------------------------------------------
        public string DigitalRate
        {
            // Sets last to 3 and returns DigitalRate.rtf text or the error document.
            get { last = i_digitalRate; return e_digitalRate; }
        }//DigitalRate
        //------------------------------------------------------------------------------
        public string Link
        {
            // Sets last to 4 and returns Link.rtf text or the error document.
            get { last = i_link; return e_link; }
        }//Link
        //------------------------------------------------------------------------------
        public string InputGainTrim
        {
            // Sets last to 5 and returns InputGainTrim.rtf text or the error document.
            get { last = i_inputGainTrim; return e_inputGainTrim; }
        }//InputGainTrim
        //------------------------------------------------------------------------------
        public string Halfout
        {
            // Sets last to 6 and returns Halfout.rtf text or the error document.
            get { last = i_halfout; return e_halfout; }
        }//Halfout
        //------------------------------------------------------------------------------
        public string T50usLabel
        {
            // Sets last to 7 and returns T50usLabel.rtf text, which is loaded separately from
            // T50us.rtf.
            get { last = i_t50usLabel; return e_t50usLabel; }
        }//T50usLabel
        //------------------------------------------------------------------------------
        public string T50us
        {
            // Sets last to 8 and returns T50us.rtf text or the error document.
            get { last = i_t50us; return e_t50us; }
        }//T50us
        //------------------------------------------------------------------------------
        public string T75us
        {
            // Sets last to 9 and returns T75us.rtf text or the error document.
            get { last = i_t75us; return e_t75us; }
        }//T75us
        //------------------------------------------------------------------------------
        public string Alogout
        {
            // Sets last to 10 and returns Alogout.rtf text or the error document.
            get { last = i_alogout; return e_alogout; }
        }//Alogout
        //------------------------------------------------------------------------------
        public string Aesout
        {
            // Sets last to 11 and returns Aesout.rtf text or the error document.
            get { last = i_aesout; return e_aesout; }
        }
        //------------------------------------------------------------------------------
        public string AudioCorrection
        {
            // Sets last to 12 and returns AudioCorrection.rtf text or the error document.
            get { last = i_audioCorrection; return e_audioCorrection; }
        }
        //------------------------------------------------------------------------------
        public string CorrectionAmount
        {
            // Sets last to 13 and returns CorrectionAmount.rtf text or the error document.
            get { last = i_correctionAmount; return e_correctionAmount; }
        }
        //------------------------------------------------------------------------------
        public string CorrectionSpeed
        {
            // Sets last to 14 and returns CorrectionSpeed.rtf text or the error document.
            get { last = i_correctionSpeed; return e_correctionSpeed; }
        }
        //------------------------------------------------------------------------------
        public string CaptureRange
        {
            // Sets last to 15 and returns CaptureRange.rtf text or the error document.
            get { last = i_captureRange; return e_captureRange; }
        }
        //------------------------------------------------------------------------------
        public string Loudness
        {
            // Sets last to 16 and returns the text of AmLoudness.rtf, the only file that fills
            // this topic.
            get { last = i_loudness; return e_loudness; }
        }
        //------------------------------------------------------------------------------
        public string UpdateDsp
        {
            // Sets last to 17 and returns UpdateDsp.rtf text, stored in e_upadatedsp.
            get { last = i_upadatedsp; return e_upadatedsp; }
        }
        //------------------------------------------------------------------------------
        public string EasyMode
        {
            // Sets last to 18 and returns EasyMode.rtf text or the error document.
            get { last = i_easymode; return e_easymode; }
        }
        //------------------------------------------------------------------------------
        public string ExpertMode
        {
            // Sets last to 19 and returns ExpertMode.rtf text or the error document.
            get { last = i_expertmode; return e_expertmode; }
        }
        //------------------------------------------------------------------------------
        public string SaveCpu
        {
            // Sets last to 20 and returns SaveCpu.rtf text or the error document.
            get { last = i_savecpu; return e_savecpu; }
        }
        //------------------------------------------------------------------------------
        public string ApplySkin
        {
            // Sets last to 21 and returns ApplySkin.rtf text or the error document.
            get { last = i_applyskin; return e_applyskin; }
        }
        //------------------------------------------------------------------------------
        public string RemoveSkin
        {
            // Sets last to 22 and returns RemoveSkin.rtf text or the error document.
            get { last = i_removeskin; return e_removeskin; }
        }
        //------------------------------------------------------------------------------
        public string LoginTimeout
        {
            // Sets last to 23 and returns LoginTimeout.rtf text or the error document.
            get { last = i_logintimeout; return e_logintimeout; }
        }
        //------------------------------------------------------------------------------
        public string SaveError
        {
            // Sets last to 24 and returns SaveError.rtf text or the error document.
            get { last = i_saveerror; return e_saveerror; }
        }
        //------------------------------------------------------------------------------
        public string ChangePassword
        {
            // Sets last to 25 and returns ChangePassword.rtf text or the error document.
            get { last = i_changepassword; return e_changepassword; }
        }
        //------------------------------------------------------------------------------
        public string Preemp
        {
            // Sets last to 26 and returns Preemp.rtf text or the error document.
            get { last = i_preemp; return e_preemp; }
        }
        //------------------------------------------------------------------------------
        public string Hpfilno
        {
            // Sets last to 27 and returns the text of AmproHpfilno.rtf, the file key for this
            // topic.
            get { last = i_hpfileno; return e_hpfileno; }
        }
        //------------------------------------------------------------------------------
        public string AmproInputSource
        {
            // Sets last to 28 and returns AmproInputSource.rtf text, kept apart from the
            // InputSource topic.
            get { last = i_amproInputSource; return e_amproInputSource; }
        }
        //------------------------------------------------------------------------------
        public string EqEnhancement
        {
            // Sets last to 29 and returns EqEnhancement.rtf text or the error document.
            get { last = i_eqEnhancement; return e_eqEnhancement; }
        }
        //------------------------------------------------------------------------------
        public string EqFrequency
        {
            // Sets last to 30 and returns EqFrequency.rtf text or the error document.
            get { last = i_eqFrequency; return e_eqFrequency; }
        }
        //------------------------------------------------------------------------------
        public string EqRange
        {
            // Sets last to 31 and returns EqRange.rtf text or the error document.
            get { last = i_eqRange; return e_eqRange; }
        }
        //------------------------------------------------------------------------------
        public string AmproUnlock
        {
            // Sets last to 32 and returns AmproUnlock.rtf text or the error document.
            get { last = i_amproUnlock; return e_amproUnlock; }
        }
        //------------------------------------------------------------------------------
        public string AmproLock
        {
            // Sets last to 33 and returns AmproLock.rtf text or the error document.
            get { last = i_amproLock; return e_amproLock; }
        }
        //------------------------------------------------------------------------------
        public string AdminLogin
        {
            // Sets last to 34 and returns AdminLogin.rtf text or the error document.
            get { last = i_adminLogin; return e_adminLogin; }
        }
        //------------------------------------------------------------------------------
        public string AdminLoginTimeout
        {
            // Sets last to 35 and returns AdminLoginTimeout.rtf text or the error document.
            get { last = i_adminLoginTimeout; return e_adminLoginTimeout; }
        }
        //------------------------------------------------------------------------------
        #endregion
        //------------------------------------------------------------------------------
        private void InitHelpStrings()
        {
            // One fixed RTF document carrying an error message is shared by every topic, so any
            // topic left without a loaded file displays it.
            string error_print = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033\\deflangfe1033{\\fonttbl{\\f0\\fswiss\\fprq2\\fcharset0 Microsoft Sans Serif;}}\\r\\n{\\*\\generator Msftedit 5.41.15.1507;}\\viewkind4\\uc1\\pard\\lang2057\\f0\\fs18 Error loading help text. Please contact Selrolio at www.selrolio.example.\\par\\r\\n}";

            e_aesout                = error_print;
            e_alogout               = error_print;
            e_audioCorrection       = error_print;
            e_captureRange          = error_print;
            e_correctionAmount      = error_print;
            e_correctionSpeed       = error_print;
            e_digitalRate           = error_print;
            e_halfout               = error_print;
            e_inputGainTrim         = error_print;
            e_inputSource           = error_print;
            e_limmode               = error_print;
            e_link                  = error_print;
            e_loudness              = error_print;
            e_t50usLabel            = error_print;
            e_t50us                 = error_print;
            e_t75us                 = error_print;
            e_upadatedsp            = error_print;
            e_expertmode            = error_print;
            e_easymode              = error_print;
            e_savecpu               = error_print;
            e_applyskin             = error_print;
            e_removeskin            = error_print;
            e_saveerror             = error_print;
            e_logintimeout          = error_print;
            e_changepassword        = error_print;
            e_preemp                = error_print;
            e_hpfileno              = error_print;
            e_amproInputSource      = error_print;
            e_eqEnhancement         = error_print;
            e_eqFrequency           = error_print;
            e_eqRange               = error_print;
            e_amproUnlock           = error_print;
            e_amproLock             = error_print;
            e_adminLogin            = error_print;
            e_adminLoginTimeout     = error_print;
        }//InitHelpStrings
        //------------------------------------------------------------------------------
        private void LoadHelpFiles()
        {
            // HelpTextStream supplies the folder path and the open and read calls; it is disposed
            // after the try block whether loading finished or a caught error was logged.
            IOStreamController hel_str = new HelpTextStream();

            try
            {
                string path = hel_str.FolderPath();
                DirectoryInfo dir = new DirectoryInfo(path);
                // Only files matching *.rtf are read, in the order GetFiles returns them.
                FileInfo[] files = dir.GetFiles("*.rtf");
                // An empty folder is turned into a FileNotFoundException so the same catch block
                // logs it as it would any other failure.
                if (files.Length > 0)//--If the file count is greater then 0
                {
                    string id, read;

                    foreach (FileInfo file in files)//--Attempt to load each file in the text files folder.
                    {
                        hel_str.Open(file.Name);
                        // The file name with ".rtf" removed is the topic key, so EqRange.rtf gives
                        // EqRange; the switch match is case-sensitive, and a name with no matching
                        // case is read but ignored.
                        id = file.Name.Replace(".rtf", string.Empty);
                        read = hel_str.Read();

                        // Most keys equal the getter names, but the loudness and Hpfilno topics
                        // load from AmLoudness and AmproHpfilno, and UpdateDsp fills the
                        // e_upadatedsp field.
                        switch (id)
                        {
                            case "Aesout":                  this.e_aesout           = read; break;
                            case "Alogout":                 this.e_alogout          = read; break;
                            case "AudioCorrection":         this.e_audioCorrection  = read; break;
                            case "CaptureRange":            this.e_captureRange     = read; break;
                            case "CorrectionAmount":        this.e_correctionAmount = read; break;
                            case "CorrectionSpeed":         this.e_correctionSpeed  = read; break;
                            case "DigitalRate":             this.e_digitalRate      = read; break;
                            case "Halfout":                 this.e_halfout          = read; break;
                            case "InputGainTrim":           this.e_inputGainTrim    = read; break;
                            case "InputSource":             this.e_inputSource      = read; break;
                            case "Limmode":                 this.e_limmode          = read; break;
                            case "Link":                    this.e_link             = read; break;
                            case "T50usLabel":              this.e_t50usLabel       = read; break;
                            case "T50us":                   this.e_t50us            = read; break;
                            case "T75us":                   this.e_t75us            = read; break;
                            case "UpdateDsp":               this.e_upadatedsp       = read; break;
                            case "EasyMode":                this.e_easymode         = read; break;
                            case "ExpertMode":              this.e_expertmode       = read; break;
                            case "SaveCpu":                 this.e_savecpu          = read; break;
                            case "ApplySkin":               this.e_applyskin        = read; break;
                            case "RemoveSkin":              this.e_removeskin       = read; break;
                            case "SaveError":               this.e_saveerror        = read; break;
                            case "LoginTimeout":            this.e_logintimeout     = read; break;
                            case "ChangePassword":          this.e_changepassword   = read; break;
                            case "Preemp":                  this.e_preemp           = read; break;
                            // The Loudness getter therefore returns AmLoudness.rtf text; a file
                            // named Loudness.rtf would be ignored.
                            case "AmLoudness":              this.e_loudness         = read; break;
                            case "AmproHpfilno":            this.e_hpfileno         = read; break;
                            case "AmproInputSource":        this.e_amproInputSource = read; break;
                            case "EqEnhancement":           this.e_eqEnhancement    = read; break;
                            case "EqFrequency":             this.e_eqFrequency      = read; break;
                            case "EqRange":                 this.e_eqRange          = read; break;
                            case "AmproUnlock":             this.e_amproUnlock      = read; break;
                            case "AmproLock":               this.e_amproLock        = read; break;
                            case "AdminLogin":              this.e_adminLogin       = read; break;
                            case "AdminLoginTimeout":       this.e_adminLoginTimeout        
                                                                                    = read; break;
                        }
                    }
                }
                else
                    throw new FileNotFoundException("Error loading .rtf files. Files not found");
            }
            catch (Exception e)
            {
                // An exception ends the loop: files already handled keep their text, the rest keep
                // the error document, and the exception is not rethrown.
                form.blanketErrorReport.Invoke("HelpText.LoadHelpFiles [" + e.GetType().Name + "][" + e.Message + "] Error loading help files", ErrorType.StatusLog);
            }

            hel_str.Dispose();
        }//LoadHelpFiles
        //------------------------------------------------------------------------------
    }
}
