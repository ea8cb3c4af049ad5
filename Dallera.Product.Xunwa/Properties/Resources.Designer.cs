namespace Dallera.Product.Xunwa.Properties
{
    /// <summary>
    /// 强类型资源类（Resources.resx 中的图片）
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// 此类使用的 ResourceManager
        /// </summary>
        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("Dallera.Product.Xunwa.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap bg_about
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bg_about"); }
        }

        internal static System.Drawing.Bitmap bg_main
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bg_main"); }
        }

        internal static System.Drawing.Bitmap bg_main_flashing
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bg_main_flashing"); }
        }

        internal static System.Drawing.Bitmap bg_progressbar_action_left
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bg_progressbar_action_left"); }
        }

        internal static System.Drawing.Bitmap bg_progressbar_action_middle
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bg_progressbar_action_middle"); }
        }

        internal static System.Drawing.Bitmap bg_progressbar_action_right
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bg_progressbar_action_right"); }
        }

        internal static System.Drawing.Bitmap bg_textbox
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bg_textbox"); }
        }

        internal static System.Drawing.Bitmap bt_about_hovered
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bt_about_hovered"); }
        }

        internal static System.Drawing.Bitmap bt_about_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bt_about_normal"); }
        }

        internal static System.Drawing.Bitmap bt_about_pressed
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bt_about_pressed"); }
        }

        internal static System.Drawing.Bitmap bt_back_hovered
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bt_back_hovered"); }
        }

        internal static System.Drawing.Bitmap bt_back_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bt_back_normal"); }
        }

        internal static System.Drawing.Bitmap bt_back_pressed
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bt_back_pressed"); }
        }

        internal static System.Drawing.Bitmap bt_browse_hovered
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bt_browse_hovered"); }
        }

        internal static System.Drawing.Bitmap bt_browse_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bt_browse_normal"); }
        }

        internal static System.Drawing.Bitmap bt_browse_pressed
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bt_browse_pressed"); }
        }

        internal static System.Drawing.Bitmap bt_cancel_hoverd
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bt_cancel_hoverd"); }
        }

        internal static System.Drawing.Bitmap bt_cancel_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bt_cancel_normal"); }
        }

        internal static System.Drawing.Bitmap bt_cancel_pressed
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bt_cancel_pressed"); }
        }

        internal static System.Drawing.Bitmap bt_shuauji_hovered
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bt_shuauji_hovered"); }
        }

        internal static System.Drawing.Bitmap bt_shuauji_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bt_shuauji_normal"); }
        }

        internal static System.Drawing.Bitmap bt_shuauji_pressed
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bt_shuauji_pressed"); }
        }

        internal static System.Drawing.Bitmap bt_upgrade_hovered
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bt_upgrade_hovered"); }
        }

        internal static System.Drawing.Bitmap bt_upgrade_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bt_upgrade_normal"); }
        }

        internal static System.Drawing.Bitmap bt_upgrade_pressed
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("bt_upgrade_pressed"); }
        }

        internal static System.Drawing.Bitmap ic_checkbox_selected
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ic_checkbox_selected"); }
        }

        internal static System.Drawing.Bitmap ic_checkbox_unselected
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ic_checkbox_unselected"); }
        }

        internal static System.Drawing.Bitmap ic_radiobox_selected
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ic_radiobox_selected"); }
        }

        internal static System.Drawing.Bitmap ic_radiobox_unselected
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ic_radiobox_unselected"); }
        }

        internal static System.Drawing.Bitmap menu_custom_disabled
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_custom_disabled"); }
        }

        internal static System.Drawing.Bitmap menu_custom_hovered
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_custom_hovered"); }
        }

        internal static System.Drawing.Bitmap menu_custom_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_custom_normal"); }
        }

        internal static System.Drawing.Bitmap menu_custom_selected
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_custom_selected"); }
        }

        internal static System.Drawing.Bitmap menu_patch_disabled
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_patch_disabled"); }
        }

        internal static System.Drawing.Bitmap menu_patch_hovered
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_patch_hovered"); }
        }

        internal static System.Drawing.Bitmap menu_patch_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_patch_normal"); }
        }

        internal static System.Drawing.Bitmap menu_patch_selected
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_patch_selected"); }
        }

        internal static System.Drawing.Bitmap menu_yijianshuaji_disabled
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_yijianshuaji_disabled"); }
        }

        internal static System.Drawing.Bitmap menu_yijianshuaji_hovered
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_yijianshuaji_hovered"); }
        }

        internal static System.Drawing.Bitmap menu_yijianshuaji_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_yijianshuaji_normal"); }
        }

        internal static System.Drawing.Bitmap menu_yijianshuaji_selected
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("menu_yijianshuaji_selected"); }
        }

        internal static System.Drawing.Bitmap off_1_normal
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("off_1_normal"); }
        }

        internal static System.Drawing.Bitmap renren
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("renren"); }
        }

        internal static System.Drawing.Bitmap setp_1
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("setp_1"); }
        }

        internal static System.Drawing.Bitmap sina_weibo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("sina_weibo"); }
        }

        internal static System.Drawing.Bitmap tencent_weibo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("tencent_weibo"); }
        }
    }
}
