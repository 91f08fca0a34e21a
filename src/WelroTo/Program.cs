using System;
using System.Windows.Forms;
using EvnoTra.FileIO;
using EvnoTra.Utils;

namespace WelroTo
{
    static class Program
    {
        /// <summary>
        /// The skin is built only while the stored choice asks for it. A missing skin file is
        /// recorded in Defaults so the Config page can disable the skin choice.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // IsSkinned is read first: its first read loads Defaults.def and keeps the stored choice.
            bool skinned = Defaults.Instance.IsSkinned;
            DMSoft.SkinCrafter skin = null;
            try
            {
                IOStreamController stream = new SkinStream();
                stream.Open("\\Default.skf");
                if (skinned)
                {
                    skin = new DMSoft.SkinCrafter(stream.FilePath());
                }
                stream.Dispose();
            }
            catch (Exception ex)
            {
                Defaults.Instance.HaveSkinFile = false;
                MasterException ex2 = new MasterException("Program.Main", ex);
                ex2.WriteToFile("There was a problem loading the skin file.");
            }

            Application.Run(new MainForm(skin));
        }
    }
}
