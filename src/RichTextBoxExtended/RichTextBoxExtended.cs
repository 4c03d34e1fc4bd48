/*
 * The constructor builds the editor. Each toolbar button gets a 16-pixel picture with one drawn
 * character, and its name is stored as its Tag. That Tag ties the rest together: the Show*
 * switches find a button by it, ShowToolBarText copies it into the caption, and the click handler
 * switches on it. Formatting goes to the selection, falling back to the box's own font when the
 * selection mixes fonts. Saving rewrites parts of the RTF the box produces before writing the
 * file; loading hands the file straight to the box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace RichTextBoxExtended
{
    /// <summary>
    /// A rich-text editor: a RichTextBox under a ToolBar whose buttons format the selection, edit, open and save
    /// RTF files and insert a stamp. Each Show* switch shows or hides its button; ShowToolBarText shows the
    /// button names beside their pictures. Text, BackColor, ReadOnly and the like are those of the RichTextBox.
    /// </summary>
    public class RichTextBoxExtended : UserControl
    {
        private readonly RichTextBox rtb1 = new RichTextBox();
        private readonly ToolBar tb1 = new ToolBar();
        private readonly ImageList imgButtons = new ImageList();
        /// <summary>
        /// This only remembers the last setting for the getter; the captions themselves are set on
        /// the buttons at once.
        /// </summary>
        private bool blnShowToolBarText;

        public RichTextBoxExtended()
        {
            rtb1.Dock = DockStyle.Fill;
            tb1.Dock = DockStyle.Top;
            tb1.ImageList = imgButtons;
            tb1.ButtonClick += Toolbar_ButtonClick;
            ContextMenu mnuSize = new ContextMenu();
            // Each item captures its own sngSize and applies it to the selection, keeping the
            // current family and style; the menu is hung on the FontSize button below.
            foreach (float sngSize in new float[] { 8, 9, 10, 12, 14, 18, 24, 36 })
                mnuSize.MenuItems.Add(sngSize.ToString(), (s, e) => rtb1.SelectionFont = new Font(SelectionFont.FontFamily, sngSize, SelectionFont.Style));
            // Tag (the switch's name), picture letter.
            string[,] arrButtons = { { "Bold", "B" }, { "Italic", "I" }, { "Underline", "U" }, { "Strikeout", "S" },
                { "LeftJustify", "L" }, { "CenterJustify", "C" }, { "RightJustify", "R" }, { "Undo", "↶" }, { "Redo", "↷" },
                { "Cut", "X" }, { "Copy", "⎘" }, { "Paste", "P" }, { "Open", "O" }, { "Save", "W" }, { "Font", "F" },
                { "FontSize", "#" }, { "Colors", "A" }, { "Stamp", "✎" } };
            // i is both the row and the image index: the picture is added to imgButtons before the
            // button refers to it with ImageIndex = i, so the two lists stay in step.
            for (int i = 0; i < arrButtons.GetLength(0); i++)
            {
                Bitmap bmp = new Bitmap(16, 16);
                using (Graphics g = Graphics.FromImage(bmp))
                using (Font fnt = new Font(FontFamily.GenericSansSerif, 9, FontStyle.Bold))
                    g.DrawString(arrButtons[i, 1], fnt, Brushes.Black, 1, 1);
                imgButtons.Images.Add(bmp);
                ToolBarButton btn = new ToolBarButton { Tag = arrButtons[i, 0], ToolTipText = arrButtons[i, 0], ImageIndex = i };
                // Toolbar_ButtonClick has no FontSize case, so this button acts only through its
                // drop-down menu.
                if (arrButtons[i, 0] == "FontSize")
                {
                    btn.Style = ToolBarButtonStyle.DropDownButton;
                    btn.DropDownMenu = mnuSize;
                }
                tb1.Buttons.Add(btn);
            }
            // The Fill-docked box is added first, so it is laid out last and takes only the room
            // under the Top-docked toolbar.
            Controls.Add(rtb1);
            Controls.Add(tb1);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RichTextBox RichTextBox => rtb1;

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ToolBar Toolbar => tb1;

        public bool AcceptsTab { get => rtb1.AcceptsTab; set => rtb1.AcceptsTab = value; }
        public bool AutoWordSelection { get => rtb1.AutoWordSelection; set => rtb1.AutoWordSelection = value; }
        public bool DetectURLs { get => rtb1.DetectUrls; set => rtb1.DetectUrls = value; }
        public bool ReadOnly { get => rtb1.ReadOnly; set => rtb1.ReadOnly = value; }
        public StampActions StampAction { get; set; } = StampActions.EditedBy;
        public Color StampColor { get; set; } = Color.Red;

        /// <summary>
        /// Text goes to the inner box, so it is the edited content, not a caption of the
        /// UserControl.
        /// </summary>
        public override string Text { get => rtb1.Text; set => rtb1.Text = value; }

        public override Color BackColor { get => rtb1.BackColor; set => rtb1.BackColor = value; }

        /// <summary>
        /// Each switch finds its button by Tag through Button; a name missing from arrButtons gives
        /// null there and a NullReferenceException here.
        /// </summary>
        public bool ShowBold { get => Shown("Bold"); set => Show("Bold", value); }
        public bool ShowItalic { get => Shown("Italic"); set => Show("Italic", value); }
        public bool ShowUnderline { get => Shown("Underline"); set => Show("Underline", value); }
        public bool ShowStrikeout { get => Shown("Strikeout"); set => Show("Strikeout", value); }
        public bool ShowLeftJustify { get => Shown("LeftJustify"); set => Show("LeftJustify", value); }
        public bool ShowCenterJustify { get => Shown("CenterJustify"); set => Show("CenterJustify", value); }
        public bool ShowRightJustify { get => Shown("RightJustify"); set => Show("RightJustify", value); }
        public bool ShowUndo { get => Shown("Undo"); set => Show("Undo", value); }
        public bool ShowRedo { get => Shown("Redo"); set => Show("Redo", value); }
        public bool ShowCut { get => Shown("Cut"); set => Show("Cut", value); }
        public bool ShowCopy { get => Shown("Copy"); set => Show("Copy", value); }
        public bool ShowPaste { get => Shown("Paste"); set => Show("Paste", value); }
        public bool ShowOpen { get => Shown("Open"); set => Show("Open", value); }
        public bool ShowSave { get => Shown("Save"); set => Show("Save", value); }
        public bool ShowFont { get => Shown("Font"); set => Show("Font", value); }
        public bool ShowFontSize { get => Shown("FontSize"); set => Show("FontSize", value); }
        public bool ShowColors { get => Shown("Colors"); set => Show("Colors", value); }
        public bool ShowStamp { get => Shown("Stamp"); set => Show("Stamp", value); }

        public bool ShowToolBarText
        {
            get => blnShowToolBarText;
            set
            {
                blnShowToolBarText = value;
                // The caption is the Tag, the same name the tooltip shows; when switched off, the
                // caption becomes empty.
                foreach (ToolBarButton btn in tb1.Buttons) btn.Text = value ? (string)btn.Tag : "";
            }
        }

        /// <summary>
        /// Writes the content to strFile as RTF. Mono's RichTextBox writes a character above U+00FF as \'HEX, which
        /// no reader takes, and ends the last line with a \par of its own, which comes back as one more empty line
        /// at each load; both are put right here (\uN, and no closing \par), so Chinese text goes and comes back whole.
        /// </summary>
        public void SaveFile(string strFile)
        {
            string strRtf = rtb1.Rtf;
            int intPos = 0;
            foreach (char c in rtb1.Text)
            {
                if (c <= 0xFF) continue;
                string strMono = "\\'" + ((int)c).ToString("X");
                int intFound = strRtf.IndexOf(strMono, intPos, StringComparison.Ordinal);
                // A character whose \'HEX form is not found stays as it is, and the search point
                // does not move.
                if (intFound < 0) continue;
                strRtf = strRtf.Remove(intFound, strMono.Length).Insert(intFound, "\\u" + (short)c + "?");
                intPos = intFound;
            }
            // Only a \par followed by nothing but the closing brace and whitespace is removed:
            // "...end\par\r\n}" becomes "...end\r\n}", while a final \pard or a \par earlier in
            // the text is kept.
            int intPar = strRtf.LastIndexOf("\\par", StringComparison.Ordinal);
            if (intPar >= 0 && strRtf.Substring(intPar + 4).Trim() == "}") strRtf = strRtf.Remove(intPar, 4);
            File.WriteAllText(strFile, strRtf);
        }

        /// <summary>Replaces the content with the RTF file strFile.</summary>
        public void LoadFile(string strFile)
        {
            // The whole content is replaced; a file that is not RTF makes RichTextBox.LoadFile
            // throw ArgumentException.
            rtb1.LoadFile(strFile, RichTextBoxStreamType.RichText);
        }

        /// <summary>
        /// A linear search by Tag: the first match wins, and no match gives null.
        /// </summary>
        private ToolBarButton Button(string strName)
        {
            foreach (ToolBarButton btn in tb1.Buttons)
                if ((string)btn.Tag == strName) return btn;
            return null;
        }

        private bool Shown(string strName) => Button(strName).Visible;

        private void Show(string strName, bool blnShow) => Button(strName).Visible = blnShow;

        /// <summary>
        /// RichTextBox gives a null SelectionFont when the selection mixes fonts; the box's own
        /// font then stands in.
        /// </summary>
        private Font SelectionFont => rtb1.SelectionFont ?? rtb1.Font;

        private void ToggleStyle(FontStyle style)
        {
            // XOR flips one style bit and keeps the rest: Bold|Italic ^ Bold gives Italic. On a
            // mixed selection the new font comes from the box's font and covers the whole
            // selection.
            rtb1.SelectionFont = new Font(SelectionFont, SelectionFont.Style ^ style);
        }

        private void Toolbar_ButtonClick(object sender, ToolBarButtonClickEventArgs e)
        {
            switch ((string)e.Button.Tag)
            {
                case "Bold": ToggleStyle(FontStyle.Bold); break;
                case "Italic": ToggleStyle(FontStyle.Italic); break;
                case "Underline": ToggleStyle(FontStyle.Underline); break;
                case "Strikeout": ToggleStyle(FontStyle.Strikeout); break;
                case "LeftJustify": rtb1.SelectionAlignment = HorizontalAlignment.Left; break;
                case "CenterJustify": rtb1.SelectionAlignment = HorizontalAlignment.Center; break;
                case "RightJustify": rtb1.SelectionAlignment = HorizontalAlignment.Right; break;
                case "Undo": rtb1.Undo(); break;
                case "Redo": rtb1.Redo(); break;
                case "Cut": rtb1.Cut(); break;
                case "Copy": rtb1.Copy(); break;
                case "Paste": rtb1.Paste(); break;
                case "Open":
                    using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Rich Text (*.rtf)|*.rtf" })
                        if (dlg.ShowDialog() == DialogResult.OK) LoadFile(dlg.FileName);
                    break;
                case "Save":
                    using (SaveFileDialog dlg = new SaveFileDialog { Filter = "Rich Text (*.rtf)|*.rtf" })
                        if (dlg.ShowDialog() == DialogResult.OK) SaveFile(dlg.FileName);
                    break;
                case "Font":
                    using (FontDialog dlg = new FontDialog { Font = SelectionFont })
                        if (dlg.ShowDialog() == DialogResult.OK) rtb1.SelectionFont = dlg.Font;
                    break;
                case "Colors":
                    using (ColorDialog dlg = new ColorDialog { Color = rtb1.SelectionColor })
                        if (dlg.ShowDialog() == DialogResult.OK) rtb1.SelectionColor = dlg.Color;
                    break;
                case "Stamp":
                    // EditedBy and DateTime may be combined; Custom carries no text of its own here.
                    string strStamp = "";
                    // The flags add up in order: with both set, the stamp is "Edited by ", the
                    // user name and a space, then the local time in the current culture's format
                    // and a trailing space.
                    if ((StampAction & StampActions.EditedBy) != 0) strStamp += "Edited by " + Environment.UserName + " ";
                    if ((StampAction & StampActions.DateTime) != 0) strStamp += DateTime.Now.ToString() + " ";
                    // The colour is set before the text goes in, so the inserted stamp takes it.
                    rtb1.SelectionColor = StampColor;
                    rtb1.SelectedText = strStamp;
                    break;
            }
        }
    }
}
