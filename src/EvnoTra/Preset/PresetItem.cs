/*
 * Holds one preset setting as a parameter name, a string value and an integer id, each with a
 * plain accessor. A default item has empty strings and id -1. The copy constructor copies all
 * three fields into a new object.
 */
using EvnoTra.Utils;

namespace EvnoTra.Preset
{
    class PresetItem
    {
        string param = string.Empty, sval = string.Empty;
        int id = -1;

        public string Param
        {
            get { return param; }
            set { param = value; }
        }//Param

        public string Value
        {
            get { return sval; }
            set { sval = value; }
        }//Value

        public int Id
        {
            get { return id; }
            set { id = value; }
        }//Id

        public PresetItem(string param, string sval, int id)
        {
            Param = param;
            Value = sval;
            Id = id;
        }

        public PresetItem(PresetItem p)
        {
            Param = p.Param;
            Value = p.Value;
            Id = p.Id;
        }

        public PresetItem()
        {

        }
    }//PresetItem
}
