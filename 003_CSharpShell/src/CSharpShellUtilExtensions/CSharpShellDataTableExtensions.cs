/*
 * Renders a DataTable as fixed-width text. A first pass over every cell and then every column name
 * finds the widest text in each column. The header row, a line of '=' characters and each data row
 * are then written, with each value centered in that width plus two spaces and cells separated by
 * '|'.
 */
using System.Data;
using System.Text;

namespace CSharpShellUtilExtensions;

public static class CSharpShellDataTableExtensions
{
    public static string ConvertDataTableToString(this DataTable dataTable)
    {
        StringBuilder resultString = new StringBuilder();

        int[] maxColumnWidths = new int[dataTable.Columns.Count];
        foreach (DataRow row in dataTable.Rows)
        {
            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                // DBNull cells render as an empty string, so they add no width.
                int columnWidth = row[i].ToString().Length;
                if (maxColumnWidths[i] < columnWidth)
                    maxColumnWidths[i] = columnWidth;
            }
        }

        for (int i = 0; i < dataTable.Columns.Count; i++)
        {
            int columnWidth = dataTable.Columns[i].ColumnName.Length;
            if (maxColumnWidths[i] < columnWidth)
                maxColumnWidths[i] = columnWidth;
        }

        for (int i = 0; i < dataTable.Columns.Count; i++)
        {
            string columnName = dataTable.Columns[i].ColumnName;
            resultString.Append("|" + PadCenter(columnName, maxColumnWidths[i] + 2));
        }

        // The '=' line is as long as the header text written before this closing '|'.
        resultString.Append("|\n" + new string('=', resultString.Length) + "\n");

        foreach (DataRow row in dataTable.Rows)
        {
            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                string cellValue = row[i].ToString();
                resultString.Append("|" + PadCenter(cellValue, maxColumnWidths[i] + 2));
            }

            resultString.Append("|\n");
        }

        return resultString.ToString();
    }

    private static string PadCenter(string text, int maxLength)
    {
        int diff = maxLength - text.Length;
        // Any odd space goes to the right. For "7" in width 6, diff is 5, giving 2 spaces before
        // and (int)(2.5+0.5) = 3 after; a diff of 4 gives 2 and 2.
        return new string(' ', diff / 2) + text + new string(' ', (int)(((double)diff / 2) + 0.5));
    }
}
