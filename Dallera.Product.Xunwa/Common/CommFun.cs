/*
 * Holds shared UI helpers; SetSoftFont swaps each control's font family for Const.SoftFontName.
 */
#region Using Directives

using System.Windows.Forms;
using Dallera.Product.Xunwa.Plugin.Core;

#endregion

namespace Dallera.Product.Xunwa.Common
{
    /// <summary>
    /// 程序公用方法
    /// </summary>
    public static class CommFun
    {
        /// <summary>
        /// 设置控件字体为软件字体，字号不变
        /// </summary>
        /// <param name="controls">控件集合</param>
        public static void SetSoftFont(Control.ControlCollection controls)
        {
            foreach (Control c in controls)
            {
                // Only direct children change, and bold or italic is dropped because the font is
                // built from name and size alone.
                c.Font = new System.Drawing.Font(Const.SoftFontName, c.Font.Size);
            }
        }
    }
}
