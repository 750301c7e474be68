/*
 * Fills a new Excel workbook from a DataTable through Office interop and saves it as fileName:
 * column names go in row 1 and data row i goes in row i + 2, because Excel cells count from 1.
 */
using System;
using System.Data;
using Excel = Microsoft.Office.Interop.Excel;

namespace 售后系统
{
    /// <summary>
    /// 把 DataTable 写入 Excel：第一行为列名，其下各行为数据（excel导入从第二行读起）。
    /// </summary>
    public class Export_Excel
    {
        public void DataTabletoExcel(DataTable dt, string fileName)
        {
            Excel.Application excel = new Excel.Application();
            excel.DisplayAlerts = false;
            Excel.Workbook workbook = excel.Workbooks.Add(Type.Missing);
            for (int j = 0; j < dt.Columns.Count; j++)
                excel.Cells[1, j + 1] = dt.Columns[j].ColumnName;
            // Each value goes in as its ToString() text, so a DBNull field becomes an empty
            // string.
            for (int i = 0; i < dt.Rows.Count; i++)
                for (int j = 0; j < dt.Columns.Count; j++)
                    excel.Cells[i + 2, j + 1] = dt.Rows[i][j].ToString();
            workbook.SaveCopyAs(fileName);
            excel.Quit();
        }
    }
}
