/*
 * Holds process-wide state as public static fields that any code can read or write without
 * locking. Form1 reads MyJob to choose a layout. It reads the paired Progress and Duration fields
 * to fill the bars, and it also writes clamped progress values back. The position fields and
 * TotalBars control row placement and form height.
 */
using System;
using System.Diagnostics;

namespace DrateRen
{
    public class Vars
    {
        public static String ProcessName;
        public static ProcessModule myProcessModule;
        public static Process[] MyProcess;
        public static IntPtr processHandle;
        public static IntPtr BaseAddress;
        public static int PROCESS_ALL_ACCESS = 2035711;
        public static uint tar_PTR = 0;
        public static uint my_entity_ptr = 0;
        public static uint my_entity_id = 0;
        public static int tarID = 0;
        /// <summary>
        /// Job value that ClassCheck compares with 258, 230, 242 and 218. Any other value,
        /// including the initial 0, selects layout 1.
        /// </summary>
        public static int MyJob = 0;

        /// <summary>
        /// Each Progress int fills a bar and is clamped to the bar's Maximum − 1. Its Duration
        /// float is shown as label text.
        /// </summary>
        public static int Bio1Progress = 0;
        public static float Bio1Duration = 0;

        public static int Bio2Progress = 0;
        public static float Bio2Duration = 0;

        public static int MiasmaProgress = 0;
        public static float MiasmaDuration = 0;

        public static int ThunderProgress = 0;
        public static float ThunderDuration = 0;

        public static int VenomBiteProgress = 0;
        public static float VenomBiteDuration = 0;

        public static int WindBiteProgress = 0;
        public static float WindBiteDuration = 0;

        public static int StraightShotProgress = 0;
        public static float StraightShotDuration = 0;

        public static int StraighterExists = 0;
        public static int straightershotwins = 0;
        public static float StraighterDuration = 0;

        /// <summary>
        /// Row slot for each pair: 0 hides it and 1 to 4 choose a row. All start at 0, but the
        /// positions only take effect after Settings closes.
        /// </summary>
        public static int Bio1Pos = 0;
        public static int Bio2Pos = 0;
        public static int MiasmaPos = 0;
        public static int ThunderPos = 0;
        /// <summary>
        /// Initial bar count for the form height. The Config methods overwrite it with 4 or 3.
        /// </summary>
        public static int TotalBars = 4;

        public static int formID = 0;
    }
}
