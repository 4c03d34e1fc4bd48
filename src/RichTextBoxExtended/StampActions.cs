/*
 * Enumerates three stamp actions, each with its own single-bit value (1, 2, 4).
 */
using System;
using System.Windows.Forms;

namespace RichTextBoxExtended
{
    public enum StampActions
    {
        EditedBy = 1,
        DateTime = 2,
        Custom = 4
    }
}
