/*
 * Keeps one mode's presets in two fixed-size arrays and fills every slot with an empty preset of
 * that mode at construction, so lookups never meet a null slot. Factory slots are set by index.
 * Custom slots are filled through a ring pointer, with a count that stops at the array size.
 */
using System;
using System.Collections;
using EvnoTra.Utils;

namespace EvnoTra.Preset
{
    /// <summary>
    /// The presets of one mode: factory slots, slot 0 being the current preset, and custom slots
    /// filled in order that wrap to 0 when full. Unfilled slots hold empty presets of the mode.
    /// Enumerates the factory presets in slot order.
    /// </summary>
    internal class PresetList : IEnumerable
    {
        #region Private Members

        private ModeType mode;

        private IPreset[] factory;
        private IPreset[] custom;

        private int next_custom = 0;
        private int custom_count = 0;

        #endregion Private Members

        public PresetList(WelroTo.MainForm form, int factory_size, int custom_size, ModeType mode)
        {
            this.mode = mode;
            // Sizes are fixed here; AddFactory and the getters throw for an index outside them.
            factory = new IPreset[factory_size];
            custom = new IPreset[custom_size];

            this.NewFactory();

            for (int i = 0; i < custom.Length; i++)
            {
                custom[i] = EmptyPreset();
            }
        }

        #region Public Members

        public void AddFactory(IPreset p, int index)
        {
            factory[index] = p;
        }

        public IPreset GetFactory(int index)
        {
            return factory[index];
        }

        public String GetFactoryName(int index)
        {
            return factory[index].Name;
        }

        public void NewFactory()
        {
            for (int i = 0; i < factory.Length; i++)
            {
                factory[i] = EmptyPreset();
            }
        }

        public int NextCustomIndex
        {
            get { return next_custom; }
        }

        /// <summary>
        /// Needs a custom size above 0, since the modulo divides by it. With 3 slots, adds fill 0,
        /// 1 and 2, then a fourth add overwrites slot 0 and the count stays 3. The preset's Index
        /// is set to the slot it lands in.
        /// </summary>
        public void AddCustom(IPreset p)
        {
            p.Index = next_custom;
            custom[next_custom] = p;
            next_custom = (next_custom + 1) % custom.Length;

            if (custom_count < custom.Length)
            {
                custom_count++;
            }
        }

        public IPreset GetCustom(int index)
        {
            return custom[index];
        }

        public String GetCustomName(int index)
        {
            return custom[index].Name;
        }

        public int GetCustomCount()
        {
            return custom_count;
        }

        /// <summary>
        /// Empties the slot filled last; the next AddCustom fills it again.
        /// </summary>
        public void RemoveCustom()
        {
            if (custom_count > 0)
            {
                // Steps back one slot with wrap: with 3 slots and next_custom at 0, it goes to 2.
                // Adding the size before the modulo keeps the result non-negative.
                next_custom = (next_custom + custom.Length - 1) % custom.Length;
                custom[next_custom] = EmptyPreset();
                custom_count--;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return factory.GetEnumerator();
        }

        #endregion Public Members

        private IPreset EmptyPreset()
        {
            // Easy gives an easy preset, and any other mode gives an expert preset.
            if (mode == ModeType.Easy)
            {
                return new EasyModePreset();
            }

            return new ExpertModePreset();
        }
    }
}
