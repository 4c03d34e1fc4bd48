/*
 * Checks two pieces of outside code the forms use. The first test saves formatted RTF from
 * RichTextBoxExtended, passes the file through Common.GetFileToByte into bytes and back into a
 * second file, and loads it into a new control. The second writes a small .xls with NPOI and reads
 * it back through the Excel2003 type, which is reached by reflection and called by method name.
 * Every cell it reads comes back as a string.
 */
using System;
using System.Drawing;
using System.IO;
using DORLAVEX.BusinessForm;
using NPOI.HSSF.UserModel;
using Xunit;

namespace DORLAVEX.Tests
{
    public class OutsideCodeTests
    {
        [Fact]
        public void WorkContentRtfComesBackWholeThroughItsStoredBytes()
        {
            // As FrmWorkProcessAdd/WorkFlowDetail do: SaveFile, the file's bytes stored, written out again, LoadFile.
            string strSaved = Path.GetTempFileName(), strLoaded = Path.GetTempFileName();
            // Chinese text and a newline check that Unicode and line breaks survive the RTF.
            var rtb = new RichTextBoxExtended.RichTextBoxExtended { Text = "Route 86 请报价\nline 2" };
            rtb.RichTextBox.Select(0, 5);
            // Only the first five characters are bold, so checking that same range after the
            // reload shows that formatting is kept as well as text.
            rtb.RichTextBox.SelectionFont = new Font(rtb.RichTextBox.Font, FontStyle.Bold);
            rtb.SaveFile(strSaved);
            // The inner call reads the file into bytes; the outer one writes those bytes out to
            // strLoaded.
            Common.GetFileToByte(Common.GetFileToByte(strSaved), strLoaded);

            var back = new RichTextBoxExtended.RichTextBoxExtended();
            back.LoadFile(strLoaded);
            Assert.Equal("Route 86 请报价\nline 2", back.RichTextBox.Text);
            back.RichTextBox.Select(0, 5);
            Assert.True(back.RichTextBox.SelectionFont.Bold);
        }

        [Fact]
        public void ImportReadsSheetCellsAsExcelGivesThem()
        {
            // A price list as the import screens read it: headers in row 1 (B1 left empty), a number, a date.
            string strFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xls");
            // HSSFWorkbook writes the older binary .xls format.
            var wb = new HSSFWorkbook();
            var sheet = wb.CreateSheet("Routes");
            sheet.CreateRow(0).CreateCell(0).SetCellValue("Country");
            // B1 is never created, so the reader must cope with a row that has a gap.
            sheet.GetRow(0).CreateCell(2).SetCellValue("Price");
            sheet.CreateRow(1).CreateCell(2).SetCellValue(0.05);
            sheet.GetRow(1).CreateCell(3).SetCellValue(new DateTime(2024, 3, 1));
            using (var fs = File.Create(strFile)) wb.Write(fs);

            Type t = typeof(Common).Assembly.GetType("DORLAVEX.BusinessForm.Excel2003");
            object xls = Activator.CreateInstance(t);
            object Call(string m, params object[] a) => t.GetMethod(m).Invoke(xls, a);
            // OpenExcel gives back the name of the sheet it opened.
            Assert.Equal("Routes", Call("OpenExcel", strFile, "Import", 1, false));
            Assert.Equal("Country", Call("RangeValue", "A1"));
            // A cell that was never created reads as an empty string, not null.
            Assert.Equal("", Call("RangeValue", "B1"));
            Assert.Equal("0.05", Call("RangeValue", "C2"));
            // A date comes back as its OLE Automation serial number in text, which FromOADate
            // turns back into 2024-03-01.
            Assert.Equal(new DateTime(2024, 3, 1), DateTime.FromOADate(double.Parse((string)Call("RangeValue", "D2"))));
            Call("CloseExcel");
        }
    }
}
