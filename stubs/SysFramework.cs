// Stand-in for the outside UI library SysFramework.Tools: message boxes, the About box and the
// Sys* controls, each a plain Windows Forms control with the extra members the designers set.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SysFramework.Tools
{
    public enum Choice { Ok, OK, YesNo, noYes }

    public enum IconType { Info, Information, Question, Critical, Error, Success }

    public class AboutUsParams
    {
        public string ProductName { get; set; }
        public string ProductVersion { get; set; }
        public string ProductWebSite { get; set; }
        public string CompanyName { get; set; }
        public string Year { get; set; }
    }

    public static class SysUtil
    {
        public static DialogResult ShowAlert(string p_Title, string p_Message, Choice p_Choice, IconType p_Icon)
        {
            MessageBoxButtons l_Buttons = (p_Choice == Choice.YesNo || p_Choice == Choice.noYes) ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;
            MessageBoxDefaultButton l_Default = p_Choice == Choice.noYes ? MessageBoxDefaultButton.Button2 : MessageBoxDefaultButton.Button1;
            return MessageBox.Show(p_Message, p_Title, l_Buttons, ToMessageBoxIcon(p_Icon), l_Default);
        }

        public static DialogResult ShowAlert(string p_CompanyName, string p_ProductName, string p_Message, Choice p_Choice, IconType p_Icon)
        {
            return ShowAlert(p_CompanyName + " " + p_ProductName, p_Message, p_Choice, p_Icon);
        }

        public static void ShowAboutUs(AboutUsParams p_Params)
        {
            string l_Text = p_Params.ProductName + Environment.NewLine + "Version " + p_Params.ProductVersion + Environment.NewLine + p_Params.ProductWebSite
                + Environment.NewLine + Environment.NewLine + "Copyright (c) " + p_Params.Year + " " + p_Params.CompanyName;
            MessageBox.Show(l_Text, "About " + p_Params.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private static MessageBoxIcon ToMessageBoxIcon(IconType p_Icon)
        {
            switch (p_Icon)
            {
                case IconType.Question: return MessageBoxIcon.Question;
                case IconType.Critical:
                case IconType.Error: return MessageBoxIcon.Error;
                default: return MessageBoxIcon.Information;
            }
        }
    }
}

namespace SysFramework.Tools.SysDataGridView
{
    public class SysDataGridView : DataGridView
    {
        public bool AllowSort { get; set; }
        public bool AllowToolTipText { get; set; }
        public int PagingSize { get; set; }

        /// <summary>
        /// Mono's DataGridView builds its bound columns anew when its handle is created; the
        /// settings made on the columns before are carried over to the new ones.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            List<DataGridViewColumn> l_Before = Columns.Cast<DataGridViewColumn>().ToList();
            base.OnHandleCreated(e);
            foreach (DataGridViewColumn l_Old in l_Before)
            {
                if (!Columns.Contains(l_Old) && Columns.Contains(l_Old.Name))
                {
                    DataGridViewColumn l_New = Columns[l_Old.Name];
                    l_New.Visible = l_Old.Visible;
                    l_New.FillWeight = l_Old.FillWeight;
                    l_New.DefaultCellStyle = l_Old.DefaultCellStyle;
                    l_New.HeaderCell.Style = l_Old.HeaderCell.Style;
                }
            }
        }
    }
}

namespace SysFramework.Tools.SysPanel
{
    public class SysPanel : Panel
    {
        public enum MyEnum { Default, Flat }

        /// <summary>
        /// In this stub these are only stored; none of them changes how the panel paints, buffers
        /// or moves.
        /// </summary>
        public bool DoubleBuffer { get; set; }
        public bool IsCurledEdge { get; set; }
        public bool Movable { get; set; }
        public MyEnum PanelBorderColor { get; set; }
    }
}

namespace SysFramework.Tools.SysLabel
{
    public class SysLabel : Label
    {
        public bool Movable { get; set; }
    }
}

namespace SysFramework.Tools.SysButton
{
    public class SysButton : Button { }
}

namespace SysFramework.Tools.SysTextBox
{
    public class SysTextBox : TextBox
    {
        /// <summary>
        /// Only stored in this stub; no hint text is drawn in an empty box.
        /// </summary>
        public string CueText { get; set; }
    }
}

namespace SysFramework.Tools.SysTableLayout
{
    public class SysTableLayoutPanel : TableLayoutPanel { }
}

namespace SysFramework.Tools.SysPictureBox
{
    public class SysPictureBox : PictureBox { }
}

namespace SysFramework.Tools.SysProgressBar
{
    public class SysProgressBar : ProgressBar { }
}

namespace SysFramework.Tools.SysLinkLabel
{
    public class SysLinkLabel : LinkLabel { }
}
