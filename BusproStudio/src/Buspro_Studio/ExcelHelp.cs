/*
 * Export of grid rows to an Excel (.xls) file through NPOI: GetDgvToTable turns rows (one object
 * array per row) and header texts into a DataTable, StreamExport writes one table, or several
 * tables as several sheets named after them, to a file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Buspro_Studio
{
    /// <summary>
    /// 表格导出到 Excel
    /// </summary>
    public static class ExcelHelp
    {
        /// <summary>
        /// 行数据（每行一个数组）和列标题转为 DataTable
        /// </summary>
        public static DataTable GetDgvToTable(List<object[]> rows, object[] columnNames)
        {
            DataTable table = new DataTable();
            foreach (object name in columnNames)
            {
                string columnName = name == null ? "" : name.ToString();
                while (table.Columns.Contains(columnName)) columnName += " ";
                table.Columns.Add(columnName, typeof(string));
            }
            foreach (object[] row in rows)
            {
                DataRow dataRow = table.NewRow();
                for (int i = 0; i < table.Columns.Count && i < row.Length; i++)
                    dataRow[i] = row[i] == null ? "" : row[i].ToString();
                table.Rows.Add(dataRow);
            }
            return table;
        }

        /// <summary>
        /// 一个表导出为文件；isOpenFile 为 true 时导出后打开文件
        /// </summary>
        public static void StreamExport(DataTable table, string fileName, bool isOpenFile)
        {
            StreamExport(new DataTable[] { table }, fileName);
            if (isOpenFile)
                Process.Start(new ProcessStartInfo(fileName));
        }

        /// <summary>
        /// 多个表导出为一个文件，每个表一页（页名为表名）
        /// </summary>
        public static void StreamExport(DataTable[] tables, string fileName)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            for (int t = 0; t < tables.Length; t++)
            {
                DataTable table = tables[t];
                string sheetName = string.IsNullOrEmpty(table.TableName) ? "Sheet" + (t + 1) : table.TableName;
                ISheet sheet = workbook.CreateSheet(sheetName);
                IRow header = sheet.CreateRow(0);
                for (int c = 0; c < table.Columns.Count; c++)
                    header.CreateCell(c).SetCellValue(table.Columns[c].ColumnName.TrimEnd());
                for (int r = 0; r < table.Rows.Count; r++)
                {
                    IRow row = sheet.CreateRow(r + 1);
                    for (int c = 0; c < table.Columns.Count; c++)
                        row.CreateCell(c).SetCellValue(table.Rows[r][c].ToString());
                }
            }
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                workbook.Write(stream);
        }
    }
}
