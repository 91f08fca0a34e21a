/*
 * Collects the PDF files in the manuals folder as entries that hold a full path and a file name,
 * and lets callers enumerate them. Enumeration yields nothing until loadPaths has run. loadPaths
 * appends to the list, so calling it twice adds every file twice. Any failure, including a folder
 * with no PDFs, is logged to the main form and reported as false.
 */
using System;
using System.Collections;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using WelroTo;
using EvnoTra.FileIO;
using EvnoTra.Utils;

namespace EvnoTra.Utils
{
    internal class ManualLinks : IEnumerable
    {
        // variables
        MainForm form;
        ArrayList list = new ArrayList();

        // constructors
        public ManualLinks(MainForm form)
        {
            this.form = form;
        }

        // methods
        public bool loadPaths()
        {
            // list manual pdf files in manuals folder
            try
            {
                IOStreamController iosc = new ManualFilesStream();
                string folder_path = iosc.FolderPath();
                DirectoryInfo di = new DirectoryInfo(folder_path);
                FileInfo[] files = di.GetFiles("*.pdf");
                if (files.Length > 0)
                {
                    foreach (FileInfo file in files)
                    {
                        ManualData data = new ManualData();
                        // The full name joins the folder and the file with a backslash, e.g.
                        // folder "Manuals" and file "guide.pdf" give "Manuals\guide.pdf".
                        data.FullName = folder_path + "\\" + file.Name;
                        data.DisplayName = file.Name;
                        list.Add(data);
                    }
                }
                else
                {
                    // Thrown into this method's own catch, so an empty folder is logged and
                    // returns false like any other load error.
                    throw new Exception("Missing pdf files in Manuals folder");
                }
            }
            catch (Exception e)
            {
                form.blanketErrorReport("ManualLinks.loadPaths [" + e.GetType().Name + "][" +
                      e.Message + "] error loading pdf files", ErrorType.StatusLog);
                return false;
            }
            return true;
        }

        private string getDisplayName(string name)
        {
            try
            {
                // Removes a trailing part that starts with a digit and ends in "pdf", e.g.
                // "Guide2.1.pdf" becomes "Guide"; "Guide.pdf" has no digit and stays the same.
                Regex rgx = new Regex("[0-9][0-9.]*pdf$");
                return rgx.Replace(name, string.Empty);
            }
            catch
            {
                throw;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            // Yields the entries in the order loadPaths added them, typed as object.
            for (int index = 0; index < list.Count; index++)
            {
                yield return list[index];
            }
        }
    }
}
