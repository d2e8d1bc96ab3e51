/*
 * Loads and saves a table of iButton identifiers as comma-separated text, where each line holds a
 * row index and an identifier. The public dialog-driven methods wrap the private file routines.
 * Reading writes identifiers into existing rows of the table by index, then CheckTableFullness
 * forces the table to exactly 500 rows with 16-character identifiers. Saving writes every column
 * of every row, so a two-column table produces lines in the same index,identifier shape the reader
 * expects. Errors are logged, and the dialog paths also report them in a message box.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using FM6300Configurator.Configuration.Properties;
using Jalterex.Logging;

namespace FM6300Configurator.Configuration.FeaturesControls
{
    public static class IButtonsUtilities
    {
        /// <summary>
        /// Length an identifier string must have to survive CheckTableFullness; any other length is
        /// replaced by sixteen zeros.
        /// </summary>
        public const int DefaultIButtonIdLength = 16;
        private static readonly ILog Log = LogManager.GetLogger(typeof(IButtonsUtilities));

        /// <summary>
        /// Fixed number of rows the table is padded or trimmed to.
        /// </summary>
        private const int TotalRowCount = 500;

        /// <summary>
        /// Normalizes the table in place. For example, a 3-row table whose row 1 holds a
        /// 15-character id ends with that id zeroed and rows 3 to 499 added, giving 500 rows.
        /// </summary>
        public static void CheckTableFullness(DataTable dataTable)
        {
            int count = dataTable.Rows.Count;

            dataTable.BeginLoadData();

            DataColumn column = dataTable.Columns["iButtonId"];
            int index = column.Ordinal;
            for (int i = 0; i < count; i++)
            {
                DataRow row = dataTable.Rows[i];
                // Convert.ToString turns DBNull into an empty string, so empty cells also fail the
                // length test and are zeroed.
                string str = Convert.ToString(row[index]);
                if (str.Length != DefaultIButtonIdLength)
                    row[index] = "0000000000000000";
            }

            // Padding rows are built as (index, zero id), which assumes the table's first two
            // columns are the index and the identifier.
            for (int i = count; i < TotalRowCount; i++)
                dataTable.Rows.Add(i, "0000000000000000");

            // Trims from the end so the remaining rows keep their positions; this loop only runs
            // when the table had more than 500 rows.
            for (int i = count - 1; i >= TotalRowCount; i--)
                dataTable.Rows.RemoveAt(i);

            dataTable.EndLoadData();
            // AcceptChanges marks the normalized rows as unchanged, so the padding and zeroing are
            // not reported as pending edits.
            dataTable.AcceptChanges();
        }

        /// <summary>
        /// Returns true only when a file was chosen, read and normalized; cancelling the dialog, an
        /// unreadable file or any exception yields false.
        /// </summary>
        public static bool ReadFromFile(DataTable dataTable)
        {
            try
            {
                var dialog = new System.Windows.Forms.OpenFileDialog()
                                 {
                                     Filter = string.Format(Resources.IButtonsFileDialog_Format, "*.csv", "*.*"),
                                     FilterIndex = 1,
                                     RestoreDirectory = true
                                 };

                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (!ReadFromFile(dialog.FileName, dataTable))
                    {
                        System.Windows.Forms.MessageBox.Show(
                            string.Format(Resources.CantReadDataFromFile_Format, dialog.FileName),
                            Resources.Error, System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Error);
                        return false;
                    }

                    CheckTableFullness(dataTable);
                    return true;
                }
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }

            return false;
        }

        public static void SaveToFile(DataTable dataTable)
        {
            var dialog = new System.Windows.Forms.SaveFileDialog()
                             {
                                 Filter = string.Format(Resources.IButtonsFileDialog_Format, "*.csv", "*.*"),
                                 FilterIndex = 1,
                                 RestoreDirectory = true
                             };

            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                SaveToFile(dialog.FileName, dataTable);
        }

        /// <summary>
        /// Returns false for an empty file or on any exception. Every line is parsed before any
        /// assignment is made, so a non-numeric first field or an out-of-range index throws before
        /// any row is changed.
        /// </summary>
        private static bool ReadFromFile(string file, DataTable dataTable)
        {
            try
            {
                string[] rows = File.ReadAllLines(file);
                if(!rows.Any())
                {
                    return false;
                }

                int length = rows.Count();
                var targets = new DataRow[length];
                var ids = new string[length];
                for (int i = 0; i < length; i++)
                {
                    string row = rows[i];
                    string[] fields = row.Split(',');
                    // Lines with fewer than two comma-separated fields leave a null target and are
                    // skipped in the second pass; fields after the second are ignored.
                    if (fields.Length < 2)
                    {
                        Log.WarnFormat("CSV file row {0} contains not enought fields", i);
                        continue;
                    }

                    targets[i] = dataTable.Rows[int.Parse(fields[0])];
                    ids[i] = fields[1];
                }

                // Load mode is ended in the finally block, so the table leaves it even if an
                // assignment throws.
                dataTable.BeginLoadData();
                try
                {
                    for (int i = 0; i < length; i++)
                    {
                        if (targets[i] == null)
                            continue;

                        targets[i]["IButtonId"] = ids[i];
                    }
                }
                finally
                {
                    dataTable.EndLoadData();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                return false;
            }
        }

        /// <summary>
        /// Overwrites the file, writing each row as its column values joined by commas, with DBNull
        /// cells left empty and a newline after every row. Failures are logged and shown in a
        /// message box instead of being thrown.
        /// </summary>
        public static void SaveToFile(string file, DataTable dataTable)
        {
            try
            {
                var writer = new StreamWriter(file, false);

                int columns = dataTable.Columns.Count;
                int rows = dataTable.Rows.Count;
                for (int i = 0; i < rows; i++)
                {
                    DataRow row = dataTable.Rows[i];
                    for (int j = 0; j < columns; j++)
                    {
                        if(!Convert.IsDBNull(row[j]))
                            writer.Write(row[j].ToString());

                        if (j < columns - 1)
                            writer.Write(",");
                    }

                    writer.Write(writer.NewLine);
                }

                writer.Flush();
                writer.Close();
            }
            catch (Exception ex)
            {
                Log.Error(ex);
                System.Windows.Forms.MessageBox.Show(string.Format(Resources.CantWriteDataToFile_Format, file), 
                    Resources.Error, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
    }
}
