// Stand-in for the GemBox.Spreadsheet library (not served by any registry).
// It has only the members the app calls and hands the real work to ClosedXML.
using ClosedXML.Excel;

namespace GemBox.Spreadsheet
{
    public enum FreeLimitReachedAction
    {
        ThrowException,
        Stop,
        ContinueAsTrial
    }

    public class FreeLimitEventArgs : EventArgs
    {
        public FreeLimitReachedAction FreeLimitReachedAction { get; set; } = FreeLimitReachedAction.ThrowException;
    }

    public static class SpreadsheetInfo
    {
        private static readonly object Sync = new object();
        private static string licenseKey;

        public static event EventHandler<FreeLimitEventArgs> FreeLimitReached;

        // Only the first call counts; the key never lifts the free limit.
        public static void SetLicense(string serialKey)
        {
            lock (Sync)
            {
                licenseKey ??= serialKey ?? string.Empty;
            }
        }

        internal static FreeLimitReachedAction OnFreeLimitReached()
        {
            var args = new FreeLimitEventArgs();
            FreeLimitReached?.Invoke(null, args);
            return args.FreeLimitReachedAction;
        }
    }

    public sealed class ExcelFile
    {
        private const int FreeRowLimit = 150;
        private readonly XLWorkbook workbook;

        private ExcelFile(XLWorkbook workbook)
        {
            this.workbook = workbook;
            Worksheets = new ExcelWorksheetCollection(workbook);
        }

        public ExcelWorksheetCollection Worksheets { get; }

        // The workbook is read from the file's content, whatever its name ends in.
        public static ExcelFile Load(string path)
        {
            var workbook = new XLWorkbook(new MemoryStream(File.ReadAllBytes(path)));
            foreach (var sheet in workbook.Worksheets)
            {
                var lastRow = sheet.LastRowUsed(XLCellsUsedOptions.Contents);
                if (lastRow == null || lastRow.RowNumber() <= FreeRowLimit)
                {
                    continue;
                }

                var action = SpreadsheetInfo.OnFreeLimitReached();
                if (action == FreeLimitReachedAction.Stop)
                {
                    sheet.Rows(FreeRowLimit + 1, lastRow.RowNumber()).Clear();
                }
                else if (action != FreeLimitReachedAction.ContinueAsTrial)
                {
                    workbook.Dispose();
                    // GemBox throws FreeLimitReachedException here, but this stub throws
                    // InvalidOperationException. It also checks only the row limit, not GemBox's
                    // limit on the number of worksheets.
                    throw new InvalidOperationException(
                        $"Free limit reached: worksheet '{sheet.Name}' has more than {FreeRowLimit} rows, "
                        + $"the free limit of {FreeRowLimit} rows.");
                }
            }

            return new ExcelFile(workbook);
        }
    }

    public sealed class ExcelWorksheetCollection
    {
        private readonly XLWorkbook workbook;

        internal ExcelWorksheetCollection(XLWorkbook workbook)
        {
            this.workbook = workbook;
        }

        public ExcelWorksheet this[string name] => new ExcelWorksheet(workbook.Worksheet(name));
    }

    public sealed class ExcelWorksheet
    {
        private readonly IXLWorksheet sheet;

        internal ExcelWorksheet(IXLWorksheet sheet)
        {
            this.sheet = sheet;
            Cells = new CellRange(sheet, 1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber);
        }

        public CellRange Cells { get; }

        public void Calculate()
        {
            // Recalculates every formula in the workbook, whereas GemBox's
            // ExcelWorksheet.Calculate works on that worksheet only.
            sheet.Workbook.RecalculateAllFormulas();
        }
    }

    public sealed class CellRange
    {
        private readonly IXLWorksheet sheet;
        private readonly int firstRow;
        private readonly int firstColumn;
        private readonly int rowCount;
        private readonly int columnCount;

        internal CellRange(IXLWorksheet sheet, int firstRow, int firstColumn, int rowCount, int columnCount)
        {
            this.sheet = sheet;
            this.firstRow = firstRow;
            this.firstColumn = firstColumn;
            this.rowCount = rowCount;
            this.columnCount = columnCount;
        }

        // Absolute A1 reference on the worksheet.
        public ExcelCell this[string name] => new ExcelCell(sheet.Cell(name));

        // Zero-based row and column, relative to the first cell of this range.
        public ExcelCell this[int row, int column]
        {
            get
            {
                if (row < 0 || row >= rowCount)
                {
                    throw new ArgumentOutOfRangeException(nameof(row));
                }

                if (column < 0 || column >= columnCount)
                {
                    throw new ArgumentOutOfRangeException(nameof(column));
                }

                return new ExcelCell(sheet.Cell(firstRow + row, firstColumn + column));
            }
        }

        public CellRange GetSubrange(string rangeName)
        {
            var address = sheet.Range(rangeName).RangeAddress;
            return new CellRange(sheet,
                address.FirstAddress.RowNumber,
                address.FirstAddress.ColumnNumber,
                address.RowSpan,
                address.ColumnSpan);
        }
    }

    public sealed class ExcelCell
    {
        private readonly IXLCell cell;

        internal ExcelCell(IXLCell cell)
        {
            this.cell = cell;
        }

        // Plain CLR values: null, double, string, bool or DateTime; a formula cell gives its calculated value.
        public object Value
        {
            get
            {
                var value = cell.Value;
                switch (value.Type)
                {
                    case XLDataType.Blank:
                        return null;
                    case XLDataType.Boolean:
                        return value.GetBoolean();
                    case XLDataType.Number:
                        return value.GetNumber();
                    case XLDataType.DateTime:
                        return value.GetDateTime();
                    case XLDataType.TimeSpan:
                        return value.GetTimeSpan().TotalDays;
                    case XLDataType.Error:
                        return value.ToString();
                    default:
                        return value.GetText();
                }
            }
            set
            {
                cell.Value = value switch
                {
                    null => Blank.Value,
                    string text => text,
                    bool flag => flag,
                    DateTime date => date,
                    TimeSpan time => time,
                    IConvertible number when IsNumber(number) => Convert.ToDouble(number),
                    _ => Convert.ToString(value)
                };
            }
        }

        private static bool IsNumber(IConvertible value)
        {
            var code = value.GetTypeCode();
            return code >= TypeCode.SByte && code <= TypeCode.Decimal;
        }
    }
}
