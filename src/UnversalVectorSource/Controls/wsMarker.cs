/*
 * Holds one marker to draw on a plot: its point position, its colour and its value text, all set
 * together by the constructor.
 */
using System;
using System.Drawing;

namespace Unversal_Vector_Source.Controls
{
    /// <summary>
    /// wsMarker:显示于Plot中的标记 包含位置、颜色、值属性
    /// </summary>
    public class wsMarker
    {
        public PointF PointF { get; set; }
        public Color Color { get; set; }
        public String Value { get; set; }

        public wsMarker(PointF pf, Color cor, string val)
        {
            this.PointF = pf;
            this.Color = cor;
            this.Value = val;
        }
    }
}
