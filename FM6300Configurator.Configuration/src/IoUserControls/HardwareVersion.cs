/*
 * Holds the hardware capabilities of the connected device as static state and derives them from a
 * device name string. hwcheck rewrites every capability field on each call by case-insensitive
 * substring matching, so the flags reflect only the latest name passed in. Until hwcheck runs, the
 * defaults apply: hw2_ios, dual SIM and GLONASS on, Bluetooth and online deep sleep off. The
 * properties expose the fields read-only outside the class. The two Is...Configurable checks read
 * hwIos to hide analog input 3 on hw1 hardware.
 */
using System.Linq;
using FM6300Configurator.Common.InputOutput;
using System.Configuration;
using System;

namespace FM6300Configurator.Configuration.IoUserControls
{
    public static class HardwareVersion
    {
        private static string hwIo = "hw2_ios";
        private static bool dualSimSupported = true;
        private static bool bluetoothSupported = false;
        private static bool glonassSupported = true;
        private static bool onlineDeepSleepSupported = false;
        /// <summary>
        /// Both sides are lowered before Contains, so the match is a case-insensitive substring
        /// test. For example, "K-Line TELIT HW.1" also contains "TELIT HW.1", so it selects
        /// hw1_ios.
        /// </summary>
        public static void hwcheck(string name)
        {
            if (name.ToLower().Contains("TELIT HW.1".ToLower()))
            {
                hwIos = "hw1_ios";
            }
            else if(name.ToLower().Contains("QUALTEL HW.1".ToLower()))
            {
                hwIos = "hw1_ios";
            }
            else
            {
                hwIos = "hw2_ios";
            }
            // Dual SIM is switched off for the three listed name patterns and switched back on for
            // any other name.
            if (name.ToLower().Contains("TELIT HW.1".ToLower()) || name.ToLower().Contains("K-Line TELIT HW.2".ToLower()) || name.ToLower().Contains("K-Line TELIT HW.4".ToLower()))
            {
                dualSimSupported = false;
            }
            else
            {
                dualSimSupported = true;
            }
            // The TM25Q name turns on Bluetooth and online deep sleep together; any other name
            // turns both off.
            if (name.ToLower().Contains("K-Line TM25Q HW.1".ToLower()))
            {
                bluetoothSupported = true;
                onlineDeepSleepSupported = true;
            }
            else
            {
                bluetoothSupported = false;
                onlineDeepSleepSupported = false;
            }
            // GLONASS is off only when the name contains the DSIM pattern.
            if (name.ToLower().Contains("K-Line QUECTEL HW.5 DSIM".ToLower()))
            {
                glonassSupported = false;

            }
            else
            {
                glonassSupported = true;

            }
        }
       
        public static string hwIos
        {
            get
            {
                return hwIo;
            }
            private set
            {
                hwIo = value;
            }
        }

        public static bool DualSimSupported
        {
            get
            {
                return dualSimSupported;
            }
            private set
            {
                dualSimSupported = value;
            }
        }


        public static bool BluetoothSupported
        {
            get
            {
                return bluetoothSupported;
            }
            private set
            {
                bluetoothSupported = value;
            }
        }

        public static bool GlonassSupported
        {
            get
            {
                return glonassSupported;
            }
            private set
            {
                glonassSupported = value;
            }
        }


         public static bool OnlineDeepSleepSupported
        {
           get
            {
                return onlineDeepSleepSupported;
            }
            private set
            {
                onlineDeepSleepSupported = value;
            }
         }
      
        /// <summary>
        /// Returns false only when index equals the Ain3 IO index and hwIos is "hw1_ios"; every
        /// other combination reaches a return of true.
        /// </summary>
        public static bool IsIoElementConfigurable(int index)
        {
            if (index == IoTypeFactory.GetIoIdx(IoType.Ain3) && hwIos == "hw1_ios")
                return false;

            if (index == IoTypeFactory.GetCfgIdx(IoType.Ain3))
                return true;
           return true;
        }

        /// <summary>
        /// Same rule keyed by the Ain3 configuration index: false only for that index on hw1_ios,
        /// true otherwise.
        /// </summary>
        public static bool IsSmsEventConfigurable(int index)
        {
            if (index == IoTypeFactory.GetCfgIdx(IoType.Ain3) && hwIos == "hw1_ios")
                return false;

            if (index == IoTypeFactory.GetCfgIdx(IoType.Ain3))
                return true;
           return true;
        }
    }
}
