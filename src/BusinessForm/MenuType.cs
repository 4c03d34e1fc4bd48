namespace DORLAVEX.BusinessForm
{
    /// <summary>
    /// 菜单类别: the MenuID stored in SYSFUNCTIONMASTER and shown as a group in FrmSystemTemplateForm. Each value is
    /// the name of its MDIMain menu (tsmi_MMBase, tsmi_MMDAILY, tsmi_MMMaintance) without the "tsmi_" prefix, the key
    /// that Common.FormEachToolStripMenuItemText looks the caption up by.
    /// </summary>
    public static class MenuType
    {
        public const string MMBase = "MMBase";
        public const string MMDAILY = "MMDAILY";
        public const string MMMainenance = "MMMaintance";
    }
}
