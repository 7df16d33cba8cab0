// Stand-in for the outside control library DevComponents.DotNetBar: a working Slider and a
// ProgressBarX, with the style members the designer sets.
using System;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Square }

    public enum eDotNetBarStyle { StyleManagerControlled }

    public class ElementStyle
    {
        public eCornerType CornerType { get; set; }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public class Slider : TrackBar
    {
        public Slider()
        {
            BackgroundStyle = new ElementStyle();
            TickStyle = TickStyle.None;
        }

        public ElementStyle BackgroundStyle { get; private set; }
        public bool LabelVisible { get; set; }
        public bool TrackMarker { get; set; }
        public eDotNetBarStyle Style { get; set; }

        /// <summary>
        /// A value outside [Minimum, Maximum] is clamped to the nearer end.
        /// </summary>
        public new int Value
        {
            get { return base.Value; }
            set { base.Value = Math.Max(Minimum, Math.Min(Maximum, value)); }
        }
    }

    public class ProgressBarX : ProgressBar
    {
        public ProgressBarX()
        {
            BackgroundStyle = new ElementStyle();
        }

        public ElementStyle BackgroundStyle { get; private set; }
    }
}
