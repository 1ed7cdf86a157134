// Stand-in: FarPoint Spread의 ActiveX 그리드 컨트롤 AxFPSpread.AxvaSpread와 FPSpread.PositionConstants (구할 수 없음).
// frmMain이 부르는 멤버만 있다: 1부터 세는 셀, 활성 셀(Col, Row, Text), 행 수, 지우기, 보이기,
// 그리고 NPOI로 실제 .xls 파일을 쓰는 ExportToExcel.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace FPSpread
{
    public enum PositionConstants
    {
        PositionBottomCenter = 7,
    }
}

namespace AxFPSpread
{
    public class AxvaSpread : Control, ISupportInitialize
    {
        private const int ROW_HEIGHT = 18;
        private const int HEADER_WIDTH = 40;

        private readonly Dictionary<Point, string> mCells = new Dictionary<Point, string>();  // (col, row) -> text
        private int mMaxRows = 1;
        private int mTopRow = 1;

        public AxvaSpread()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            MaxCols = 3;    // 시간, 거리, 파워
        }

        public AxHost.State OcxState { get; set; }
        public int MaxCols { get; set; }
        public int Col { get; set; }
        public int Row { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        public int MaxRows
        {
            get { return mMaxRows; }
            set
            {
                RemoveCells(k => k.Y > value);
                mMaxRows = value;
                mTopRow = Math.Max(1, Math.Min(mTopRow, value));
                Invalidate();
            }
        }

        // 데이터가 있는 마지막 행
        public int DataRowCnt
        {
            get { return mCells.Keys.Select(k => k.Y).DefaultIfEmpty(0).Max(); }
        }

        // 활성 셀(Col, Row)의 글자
        public override string Text
        {
            get { return CellText(Col, Row); }
            set
            {
                if (string.IsNullOrEmpty(value)) mCells.Remove(new Point(Col, Row));
                else mCells[new Point(Col, Row)] = value;
                Invalidate();
            }
        }

        /// <summary>
        /// This stub ignores col and position and only scrolls so that the row shows near the
        /// bottom edge, unlike Spread's ShowCell, which places the given cell at the requested
        /// position.
        /// </summary>
        public void ShowCell(int col, int row, FPSpread.PositionConstants position)
        {
            mTopRow = Math.Max(1, row - Height / ROW_HEIGHT + 2);   // 그 행이 아래쪽에 보이도록
            Invalidate();
        }

        public void ClearRange(int col, int row, int col2, int row2, bool dataOnly)
        {
            RemoveCells(k => k.X >= col && k.X <= col2 && k.Y >= row && k.Y <= row2);
            Invalidate();
        }

        // 셀들을 sheetName 시트 하나에 담아 .xls 로 쓴다. 실패하면 logFileName에 에러를 남기고 false.
        public bool ExportToExcel(string fileName, string sheetName, string logFileName)
        {
            try
            {
                HSSFWorkbook book = new HSSFWorkbook();
                ISheet sheet = book.CreateSheet(sheetName);
                foreach (KeyValuePair<Point, string> cell in mCells)
                    (sheet.GetRow(cell.Key.Y - 1) ?? sheet.CreateRow(cell.Key.Y - 1)).CreateCell(cell.Key.X - 1).SetCellValue(cell.Value);
                using (FileStream fs = File.Create(fileName))
                {
                    book.Write(fs);
                }
                return true;
            }
            catch (Exception e)
            {
                File.AppendAllText(logFileName, e + Environment.NewLine);
                return false;
            }
        }

        private void RemoveCells(Func<Point, bool> which)
        {
            foreach (Point key in mCells.Keys.Where(which).ToList())
                mCells.Remove(key);
        }

        private string CellText(int col, int row)
        {
            string text;
            return mCells.TryGetValue(new Point(col, row), out text) ? text : string.Empty;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int colWidth = (Width - HEADER_WIDTH) / (MaxCols + 1);    // 첫 열(시간)은 두 칸 너비
            for (int y = 0, row = mTopRow - 1; y < Height && row <= mMaxRows; y += ROW_HEIGHT, row++)
            {
                for (int col = 0; col <= MaxCols; col++)
                {
                    Rectangle cell = col == 0 ? new Rectangle(0, y, HEADER_WIDTH, ROW_HEIGHT)
                                              : new Rectangle(HEADER_WIDTH + (col == 1 ? 0 : col * colWidth), y, (col == 1 ? 2 : 1) * colWidth, ROW_HEIGHT);
                    string text = row < mTopRow ? (col == 0 ? "" : ((char)('A' + col - 1)).ToString())
                                : col == 0 ? row.ToString() : CellText(col, row);
                    if (row < mTopRow || col == 0) e.Graphics.FillRectangle(SystemBrushes.Control, cell);
                    e.Graphics.DrawRectangle(Pens.Silver, cell);
                    TextRenderer.DrawText(e.Graphics, text, Font, cell, ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                }
            }
        }
    }
}
