/*
 * Paints an image scaled by a zoom factor inside a panel. On each axis the image is centred where
 * it fits and shifted by a scroll bar's value where it does not. Setting Image or Zoom, and every
 * resize, runs setScrollbarValues. That method stores the scaled size in m_CanvasSize and shows,
 * sizes or hides the two docked bars. OnPaint then reads that stored size and the bars' visibility
 * and values, so the canvas has to be recomputed before a paint for the image to land in the right
 * place. Exceptions in both methods are logged, not thrown.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CDRViewer.Classes
{
    /// <summary>
    /// Preview surface: paints Image scaled by Zoom, centred while it fits and scrolled by its own
    /// scroll bars once the scaled image outgrows the panel.
    /// </summary>
    public class ImagePanel : Panel
    {
        #region Member Variables

        private string ClassName = "ImagePanel";
        private Image m_Image;
        /// <summary>
        /// A factor of 1 draws the image at its own pixel size; 0.5 turns an 800x600 image into a
        /// 400x300 canvas.
        /// </summary>
        private float m_Zoom = 1F;
        private Size m_CanvasSize;
        private InterpolationMode m_InterpolationMode = InterpolationMode.HighQualityBilinear;
        public VScrollBar vScrollBar1;
        public HScrollBar hScrollBar1;

        #endregion Member Variables

        #region Constructor

        public ImagePanel()
        {
            // ResizeRedraw repaints the whole surface on every resize, which the centring needs
            // because a width change moves the image. Selectable together with TabStop lets the
            // panel take focus.
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.Selectable, true);
            TabStop = true;
            vScrollBar1 = new VScrollBar();
            vScrollBar1.Dock = DockStyle.Right;
            vScrollBar1.Visible = false;
            vScrollBar1.Scroll += new ScrollEventHandler(ScrollBar_Scroll);
            hScrollBar1 = new HScrollBar();
            hScrollBar1.Dock = DockStyle.Bottom;
            hScrollBar1.Visible = false;
            hScrollBar1.Scroll += new ScrollEventHandler(ScrollBar_Scroll);
            Controls.Add(vScrollBar1);
            Controls.Add(hScrollBar1);
        }

        #endregion Constructor

        #region Properties

        public Image Image
        {
            get { return m_Image; }
            set
            {
                m_Image = value;
                setScrollbarValues();
                Invalidate();
            }
        }

        public float Zoom
        {
            get { return m_Zoom; }
            set
            {
                m_Zoom = value;
                setScrollbarValues();
                Invalidate();
            }
        }

        /// <summary>
        /// Size of the scaled image, the area the scroll bars move over.
        /// </summary>
        public Size CanvasSize
        {
            get { return m_CanvasSize; }
            // Setting this only changes what the next paint draws; the next setScrollbarValues
            // call overwrites it.
            set { m_CanvasSize = value; }
        }

        public InterpolationMode InterpolationMode
        {
            get { return m_InterpolationMode; }
            set
            {
                m_InterpolationMode = value;
                // Only the resampling changes, not the scaled size, so the scroll bars need no
                // recomputation.
                Invalidate();
            }
        }

        #endregion Properties

        #region Functions

        /// <summary>
        /// Recomputes the canvas and shows each scroll bar only when the scaled image is larger
        /// than the room left for it.
        /// </summary>
        public void setScrollbarValues()
        {
            try
            {
                // The cast truncates: 333 x 1.5 = 499.5 gives 499. With no image the canvas is
                // empty, so both bars end up hidden.
                m_CanvasSize = m_Image == null ? Size.Empty : new Size((int)(m_Image.Width * m_Zoom), (int)(m_Image.Height * m_Zoom));
                bool l_NeedH = m_CanvasSize.Width > ClientSize.Width;
                bool l_NeedV = m_CanvasSize.Height > ClientSize.Height;
                // Each bar takes room from the other direction.
                l_NeedV = l_NeedV || (l_NeedH && m_CanvasSize.Height > ClientSize.Height - hScrollBar1.Height);
                // Example with 17-pixel bars and a 500x400 client: a 490x410 canvas needs V, and
                // 490 > 500 - 17 then forces H as well. A 510x390 canvas needs H, and 390 > 400 -
                // 17 then forces V. A 490x390 canvas needs neither bar.
                l_NeedH = l_NeedH || (l_NeedV && m_CanvasSize.Width > ClientSize.Width - vScrollBar1.Width);
                // Each bar's view length leaves out the strip the other bar covers, if that bar is
                // shown.
                SetBar(hScrollBar1, l_NeedH, m_CanvasSize.Width, ClientSize.Width - (l_NeedV ? vScrollBar1.Width : 0));
                SetBar(vScrollBar1, l_NeedV, m_CanvasSize.Height, ClientSize.Height - (l_NeedH ? hScrollBar1.Height : 0));
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "setScrollbarValues", ex);
            }
        }

        /// <summary>
        /// Maximum is content - 1 and LargeChange is the view length, so the highest Value a user
        /// can reach is content - view, which is exactly how far the canvas can shift. For content
        /// 800 and view 483 that is 317.
        /// </summary>
        private static void SetBar(ScrollBar p_Bar, bool p_Visible, int p_Content, int p_View)
        {
            if (p_Visible)
            {
                p_Bar.Minimum = 0;
                p_Bar.Maximum = p_Content - 1;
                // Max(1, ...) keeps the step lengths positive on a panel squeezed to nothing.
                p_Bar.LargeChange = Math.Max(1, p_View);
                p_Bar.SmallChange = Math.Max(1, p_View / 10);
                // Keeps the scroll position but pulls it back to the new end when zooming out or
                // enlarging the panel. A value of 300 becomes 200 once the view grows to 600 over
                // an 800 canvas.
                p_Bar.Value = Math.Min(p_Bar.Value, Math.Max(0, p_Content - p_View));
            }
            else
            {
                // A hidden bar is reset, so when it reappears the kept value starts from the left
                // or top edge.
                p_Bar.Value = 0;
            }
            p_Bar.Visible = p_Visible;
        }

        private void ScrollBar_Scroll(object sender, ScrollEventArgs e)
        {
            // The new position is read from the bar's Value in OnPaint.
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // ClientSize has already changed here, so the canvas and bars are refitted to it.
            setScrollbarValues();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            try
            {
                if (m_Image == null)
                {
                    return;
                }
                // The bars are child controls inside the client area, so their strips are taken
                // off the visible room.
                int l_ViewWidth = ClientSize.Width - (vScrollBar1.Visible ? vScrollBar1.Width : 0);
                int l_ViewHeight = ClientSize.Height - (hScrollBar1.Visible ? hScrollBar1.Height : 0);
                // Centred: a 300-wide canvas in 483 pixels starts at (483 - 300) / 2 = 91.
                // Scrolled: a Value of 317 draws from -317, putting the right edge of an 800
                // canvas at 483.
                int l_X = hScrollBar1.Visible ? -hScrollBar1.Value : (l_ViewWidth - m_CanvasSize.Width) / 2;
                int l_Y = vScrollBar1.Visible ? -vScrollBar1.Value : (l_ViewHeight - m_CanvasSize.Height) / 2;
                e.Graphics.InterpolationMode = m_InterpolationMode;
                e.Graphics.DrawImage(m_Image, new Rectangle(l_X, l_Y, m_CanvasSize.Width, m_CanvasSize.Height));
            }
            catch (Exception ex)
            {
                CommonMessageClass.ObjLogger.LogError(ClassName, "OnPaint", ex);
            }
        }

        #endregion Functions
    }
}
