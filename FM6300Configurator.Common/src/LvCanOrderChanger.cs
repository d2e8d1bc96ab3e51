/*
 * Reorders the rows of a DataTable between two row orders, described by the LvCanConfig and
 * LvCanDat enums and matched through enum member names. Each method clones the table's schema
 * (Clone copies columns, not rows) and then fills the new table position by position. Both enums
 * must therefore name the same members, and the table must have a row for every value used.
 */
using System.Data;

namespace FM6300Configurator.Common
{
    public static class LvCanOrderChanger
    {
        private static int[] _fromCanConfigToCanDat = { 5, 6, 1, 3, 4, 0, 2 };

        public static DataTable FromFmsConfigToFmsDatOrder(DataTable fmsConfig)
        {
            DataTable newTable = fmsConfig.Clone();
            for (int i = 0; i < fmsConfig.Rows.Count; i++)
            {
                // Row i of the result is the source row whose LvCanConfig value has the same name
                // as the LvCanDat member with value i. If no LvCanDat member has value i, the
                // whole reorder returns null; Enum.Parse throws if LvCanConfig lacks that name.
                var index = System.Enum.GetName(typeof(LvCanDat), i);
                if (index == null) return null;
                var eSpeedCanConfig = (LvCanConfig)System.Enum.Parse(typeof(LvCanConfig), index);
                newTable.Rows.Add(fmsConfig.Rows[(int)eSpeedCanConfig].ItemArray);
            }

            return newTable;
        }

        public static DataTable FromFmsDatToFmsConfigOrder(DataTable fmsDat)
        {
            DataTable newTable = fmsDat.Clone();
            for (int i = 0; i < fmsDat.Rows.Count; i++)
            {
                // Mirror of the method above: the target position is named by LvCanConfig and the
                // source row is found through LvCanDat.
                var index = System.Enum.GetName(typeof(LvCanConfig), i);
                if (index == null) return null;
                var fmsConfig = (LvCanDat)System.Enum.Parse(typeof(LvCanDat), index);

                newTable.Rows.Add(fmsDat.Rows[(int)fmsConfig].ItemArray);
            }

            return newTable;
        }
    }
}
