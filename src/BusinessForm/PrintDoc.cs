using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace DORLAVEX.BusinessForm
{
    /// <summary>
    /// 打印表格: prints the title lines (the first one large) and the DataTable as a table headed by the column
    /// captions (the column names unless set). Columns share the page width by their widest text; cells wrap, and
    /// rows that do not fit go to the next page, which repeats the title and headings.
    /// </summary>
    public class PrintDoc
    {
        private DataTable dtPrint;
        private List<string> lstTitle;
        private int intNextRow;
        private int intPage;

        public PrintDocument CreateDocument(DataTable dtData, List<string> lstTitleLine)
        {
            dtPrint = dtData;
            lstTitle = lstTitleLine;
            PrintDocument docPrint = new PrintDocument();
            docPrint.DocumentName = lstTitle.Count > 0 ? lstTitle[0] : "";
            docPrint.BeginPrint += delegate { intNextRow = 0; intPage = 0; };
            docPrint.PrintPage += PrintPage;
            return docPrint;
        }

        /// <summary>
        /// 打印预览, with the dialog's own button to print.
        /// </summary>
        public void PrintPriview(DataTable dtData, List<string> lstTitleLine)
        {
            using (PrintPreviewDialog dlgPreview = new PrintPreviewDialog())
            {
                dlgPreview.Document = CreateDocument(dtData, lstTitleLine);
                dlgPreview.WindowState = FormWindowState.Maximized;
                dlgPreview.ShowDialog();
            }
        }

        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            Rectangle rctArea = e.MarginBounds;
            float fltTop = rctArea.Top;
            intPage++;
            using (Font fntTitle = new Font("宋体", 16F, FontStyle.Bold))
            using (Font fntHead = new Font("宋体", 9F, FontStyle.Bold))
            using (Font fntText = new Font("宋体", 9F))
            using (StringFormat sfCenter = new StringFormat())
            {
                sfCenter.Alignment = StringAlignment.Center;
                for (int i = 0; i < lstTitle.Count; i++)
                {
                    Font fntLine = i == 0 ? fntTitle : fntText;
                    SizeF szLine = e.Graphics.MeasureString(lstTitle[i], fntLine, rctArea.Width);
                    e.Graphics.DrawString(lstTitle[i], fntLine, Brushes.Black, new RectangleF(rctArea.Left, fltTop, rctArea.Width, szLine.Height), i == 0 ? sfCenter : StringFormat.GenericDefault);
                    fltTop += szLine.Height + 4;
                }

                //栏宽: each column's widest text, scaled to the page width
                float[] fltWidth = new float[dtPrint.Columns.Count];
                float fltTotal = 0;
                for (int c = 0; c < dtPrint.Columns.Count; c++)
                {
                    fltWidth[c] = e.Graphics.MeasureString(dtPrint.Columns[c].Caption, fntHead).Width;
                    foreach (DataRow dr in dtPrint.Rows)
                    {
                        fltWidth[c] = Math.Max(fltWidth[c], e.Graphics.MeasureString(dr[c].ToString(), fntText).Width);
                    }
                    fltTotal += fltWidth[c];
                }
                for (int c = 0; c < fltWidth.Length; c++)
                {
                    fltWidth[c] = fltWidth[c] * rctArea.Width / Math.Max(fltTotal, 1);
                }

                fltTop = PrintRow(e.Graphics, null, fntHead, fltWidth, rctArea.Left, fltTop, RowHeight(e.Graphics, null, fntHead, fltWidth));
                float fltFirstRowTop = fltTop;
                while (intNextRow < dtPrint.Rows.Count)
                {
                    float fltHeight = RowHeight(e.Graphics, dtPrint.Rows[intNextRow], fntText, fltWidth);
                    // A row taller than a whole page is still printed, cut off at the bottom, so the printout always ends.
                    if (fltTop + fltHeight > rctArea.Bottom && fltTop > fltFirstRowTop) break;
                    fltTop = PrintRow(e.Graphics, dtPrint.Rows[intNextRow], fntText, fltWidth, rctArea.Left, fltTop, fltHeight);
                    intNextRow++;
                }
                e.Graphics.DrawString(intPage.ToString(), fntText, Brushes.Black, new RectangleF(rctArea.Left, rctArea.Bottom + 4, rctArea.Width, fntText.Height + 2), sfCenter);
            }
            e.HasMorePages = intNextRow < dtPrint.Rows.Count;
        }

        private float RowHeight(Graphics g, DataRow dr, Font fntText, float[] fltWidth)
        {
            float fltHeight = fntText.GetHeight(g);
            for (int c = 0; c < fltWidth.Length; c++)
            {
                string strText = dr == null ? dtPrint.Columns[c].Caption : dr[c].ToString();
                fltHeight = Math.Max(fltHeight, g.MeasureString(strText, fntText, (int)Math.Max(fltWidth[c] - 4, 1)).Height);
            }
            return fltHeight + 4;
        }

        /// <summary>
        /// Prints one row (dr null: the column headings) of the given height with grid lines and returns the top of
        /// the next row.
        /// </summary>
        private float PrintRow(Graphics g, DataRow dr, Font fntText, float[] fltWidth, float fltLeft, float fltTop, float fltHeight)
        {
            for (int c = 0; c < fltWidth.Length; c++)
            {
                string strText = dr == null ? dtPrint.Columns[c].Caption : dr[c].ToString();
                g.DrawRectangle(Pens.Black, fltLeft, fltTop, fltWidth[c], fltHeight);
                g.DrawString(strText, fntText, Brushes.Black, new RectangleF(fltLeft + 2, fltTop + 2, fltWidth[c] - 4, fltHeight - 4));
                fltLeft += fltWidth[c];
            }
            return fltTop + fltHeight;
        }
    }
}
