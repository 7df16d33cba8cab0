using System.Drawing;
using System.Windows.Forms;
using CDRViewer.Properties;

namespace Common
{
    /// <summary>
    /// Small borderless "please wait" form, shown modal while a folder is scanned or a file is
    /// read; the main form closes it.
    /// </summary>
    public class Processing : Form
    {
        #region Member Variables

        private PictureBox m_PictureBox;

        #endregion

        #region Constructor

        public Processing()
        {
            m_PictureBox = new PictureBox();
            m_PictureBox.Dock = DockStyle.Fill;
            m_PictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            m_PictureBox.Image = Resources.process_animation_small2_v4;
            this.Controls.Add(m_PictureBox);
            this.BackColor = Color.White;
            this.ClientSize = new Size(120, 40);
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Processing";
        }

        #endregion
    }
}
