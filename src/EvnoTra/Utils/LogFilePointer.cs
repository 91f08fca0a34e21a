/*
 * Holds two integer positions, Start and Close, both 0 until set; each has a plain getter and
 * setter, and the class imposes no ordering or range on them.
 */
namespace EvnoTra.Utils
{
    class LogFilePointer
    {
        private int start = 0, close = 0;
        //----------------------------------------------------------------------------------------
        public int Start
        {
            get { return start; }
            set { start = value; }
        }//Start
        //----------------------------------------------------------------------------------------
        public int Close
        {
            get { return close; }
            set { close = value; }
        }//Close
        //----------------------------------------------------------------------------------------
    }//class LogFilePointer
}
