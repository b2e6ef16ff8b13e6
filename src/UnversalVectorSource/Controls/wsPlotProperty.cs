/*
 * Holds every display setting of the plot, from title, labels, fonts and colours to axis range,
 * divisions, margins and trace and marker styles, for editing in a property grid and for saving as
 * text. The setters of Title, xLabel, yLabel and the three background colours raise
 * BackgroundChanged. The setters of xMin, xMax, Xdiv, Refer, Ydiv and Scale raise ScaleChanged,
 * and the remaining properties raise nothing. ToStringX packs 25 values into one separator-joined
 * string inside a StringX, and FromStringX reads them back by position in the same order.
 * wsPlotPropertyTypeConverter exposes that pair as conversions to and from StringX.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace Unversal_Vector_Source.Controls
{
    /// <summary>
    /// Plot属性
    /// </summary>
    [TypeConverter(typeof(wsPlotPropertyTypeConverter))]
    [Description("PlotProperty")]
    [DisplayName("PlotProperty")]
    public class wsPlotProperty
    {
        /// <summary>
        /// Raised after Title, xLabel, yLabel, BackColor, ForeColor or GridColor is stored; the old
        /// value is not compared, so setting the same value again also raises it.
        /// </summary>
        public event EventHandler BackgroundChanged;

        [Category("Diaplay")]
        [DisplayName("Tittle")]
        public string Title
        {
            get { return title; }
            set
            {
                title = value;
                if (BackgroundChanged != null)
                    BackgroundChanged(this, new EventArgs());
            }
        }

        [Category("Diaplay")]
        [DisplayName("TitleFont")]
        public Font TitleFont { get; set; }

        [Category("Diaplay")]
        [DisplayName("Font")]
        public Font Font { get; set; }

        [Category("Diaplay")]
        [DisplayName("xLabel")]
        [Description("X Axis Label Text")]
        [Browsable(true)]
        public string xLabel
        {
            get { return xlabel; }
            set
            {
                xlabel = value;
                if (BackgroundChanged != null)
                    BackgroundChanged(this, new EventArgs());
            }
        }

        [Category("Diaplay")]
        [DisplayName("yLabel")]
        [Description("Y Axis Label Text")]
        [Browsable(true)]
        public string yLabel
        {
            get { return ylabel; }
            set
            {
                ylabel = value;
                if (BackgroundChanged != null)
                    BackgroundChanged(this, new EventArgs());
            }
        }

        [Category("Diaplay")]
        [DisplayName("BackColor")]
        [Description("Background Color")]
        public Color BackColor
        {
            get { return backcolor; }
            set
            {
                backcolor = value;
                if (BackgroundChanged != null)
                    BackgroundChanged(this, new EventArgs());
            }
        }

        [Category("Diaplay")]
        [DisplayName("ForeColor")]
        [Description("Foreground Color")]
        public Color ForeColor
        {
            get { return forecolor; }
            set
            {
                forecolor = value;
                if (BackgroundChanged != null)
                    BackgroundChanged(this, new EventArgs());
            }
        }

        [Category("Diaplay")]
        [DisplayName("GridColor")]
        [Description("Grid Line Color")]
        public Color GridColor
        {
            get { return gridcolor; }
            set
            {
                gridcolor = value;
                if (BackgroundChanged != null)
                    BackgroundChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Raised after xMin, xMax, Xdiv, Refer, Ydiv or Scale is stored; wsPanelView subscribes to
        /// it to recompute plot geometry.
        /// </summary>
        public event EventHandler ScaleChanged;

        [Category("Scale / Div")]
        [DisplayName("xMin")]
        [Description("Min Frequency")]
        [Browsable(true)]
        public double xMin
        {
            get
            {
                return xmin;
            }
            set
            {
                xmin = value;
                if (ScaleChanged != null)
                    ScaleChanged(this, new EventArgs());
            }
        }

        [Category("Scale / Div")]
        [DisplayName("xMax")]
        [Description("Max Frequency")]
        [Browsable(true)]
        public double xMax
        {
            get
            {
                return xmax;
            }
            set
            {
                xmax = value;
                if (ScaleChanged != null)
                    ScaleChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// Initialised here; the constructor does not set Xdiv.
        /// </summary>
        private int xdiv = 10;

        [Category("Scale / Div")]
        [DisplayName("X Div")]
        public int Xdiv
        {
            get
            {
                return xdiv;
            }

            set
            {
                xdiv = value;
                // Values below 1 are stored as 2, e.g. 0 or -5 give 2, while 1 stays 1.
                xdiv = xdiv < 1 ? 2 : xdiv;
                if (ScaleChanged != null)
                    ScaleChanged(this, new EventArgs());
            }

        }

        [Category("Scale / Div")]
        [DisplayName("Y Reference")]
        public double Refer
        {
            get
            {
                return refer;
            }
            set
            {
                refer = value;
                if (ScaleChanged != null)
                    ScaleChanged(this, new EventArgs());
            }
        }

        [Category("Scale / Div")]
        [DisplayName("Y Div")]
        public int Ydiv
        {
            get
            {
                return ydiv;
            }
            set
            {
                ydiv = value;
                // Same rule as Xdiv: a value below 1 is stored as 2.
                ydiv = ydiv < 1 ? 2 : ydiv;
                if (ScaleChanged != null)
                    ScaleChanged(this, new EventArgs());
            }
        }

        [Category("Scale / Div")]
        [DisplayName("Y Scale/Div")]
        public double Scale
        {
            get
            {
                return scale;
            }
            set
            {
                scale = value;
                if (ScaleChanged != null)
                    ScaleChanged(this, new EventArgs());
            }
        }

        /// <summary>
        /// The margin properties are plain auto-properties and raise neither event when changed.
        /// </summary>
        [Category("Location")]
        [DefaultValue(75)]
        [Browsable(true)]
        [DisplayName("Space Left")]
        public int LeftSpace { get; set; }

        [Category("Location")]
        [DefaultValue(75)]
        [Browsable(true)]
        [DisplayName("Space Right")]
        public int RightSpace { get; set; }

        [Category("Location")]
        [DefaultValue(50)]
        [Browsable(true)]
        [DisplayName("Space Top")]
        public int TopSpace { get; set; }

        [Category("Location")]
        [DefaultValue(50)]
        [Browsable(true)]
        [DisplayName("Space Bottom")]
        public int BottomSpace { get; set; }

        [Category("Trace")]
        [Browsable(true)]
        [DisplayName("Trace Color")]
        public Color TraceColor { get; set; }

        [Category("Trace")]
        [Browsable(true)]
        [DisplayName("Trace Color2")]
        public Color TraceColor2 { get; set; }

        /// <summary>
        /// Used as the alpha of trace colours in Color.FromArgb, which accepts only 0..255.
        /// </summary>
        [Category("Trace")]
        [Browsable(true)]
        [DisplayName("Alpha")]
        public int Alpha { get; set; }

        [Category("Marker")]
        [DefaultValue(6)]
        [Browsable(true)]
        [DisplayName("Marker Size")]
        public int MarkerSize { get; set; }

        [Category("Marker")]
        [Browsable(true)]
        [DisplayName("Marker Color")]
        public Color MarkerColor { get; set; }

        [Category("Marker")]
        [DefaultValue(1)]
        [Browsable(true)]
        [DisplayName("Marker Line Width")]
        public float MarkerLineWidth { get; set; }

        [Category("Marker")]
        [DefaultValue(false)]
        [Browsable(true)]
        [DisplayName("Marker Fill")]
        public bool MarkerFill { get; set; }

        [Category("Marker")]
        [Browsable(false)]
        public Font MarkerFont { get; set; }

        [Category("Marker")]
        [DefaultValue(2)]
        [Browsable(true)]
        [DisplayName("Marker double Places")]
        public int MarkerDecimals { get; set; }

        [Category("Marker")]
        [DefaultValue("MHz")]
        [Browsable(true)]
        [DisplayName("Marker Unit X ")]
        public string MarkerUnitX { get; set; }

        [Category("Marker")]
        [DefaultValue("dBm")]
        [Browsable(true)]
        [DisplayName("Marker Unit Y")]
        public string MarkerUnitY { get; set; }

        private string title;
        private string xlabel;
        private string ylabel;
        private Color backcolor;
        private Color forecolor;
        private Color gridcolor;

        double xmin;
        double xmax;
        double refer;
        int ydiv;
        double scale;

        /// <summary>
        /// Values go through the property setters, but no handler can be attached yet, so neither
        /// event fires here.
        /// </summary>
        public wsPlotProperty()
        {
            Title = "Tittle";
            TitleFont = new Font("Arial", 12, FontStyle.Bold);
            Font = new Font("Arial", 8, FontStyle.Regular);
            xLabel = "x";
            yLabel = "y";
            BackColor = Color.Black;
            ForeColor = Color.Gold;
            GridColor = Color.LightGray;
            xMin = 0;
            xMax = 100;
            Refer = 0;
            Ydiv = 10;
            Scale = 10;
            LeftSpace = 50;
            RightSpace = 10;
            TopSpace = 50;
            BottomSpace = 30;
            TraceColor = Color.Goldenrod;
            TraceColor2 = Color.Green;
            Alpha = 192;
            MarkerSize = 6;
            MarkerColor = Color.Lime;
            MarkerFill = false;
            MarkerFont = new Font("Tahoma", 10);
            MarkerUnitX = "MHz";
            MarkerUnitY = "dBm";
            MarkerLineWidth = 2;
            MarkerDecimals = 2;
        }

        /// <summary>
        /// Returning an empty string leaves the collapsed row of this object blank in a property
        /// grid, because the base converter's string conversion uses ToString.
        /// </summary>
        public override string ToString()
        {
            return string.Empty;
        }

        /// <summary>
        /// Each value, the last included, is followed by the separator, so splitting yields 26
        /// parts with an empty last one. Colours are written as signed ARGB integers, e.g. the
        /// default BackColor Black becomes -16777216. Numbers use the current culture's format. The
        /// fonts and Xdiv are not written.
        /// </summary>
        public StringX ToStringX()
        {
            StringX str = new StringX("Plot");
            str.String = string.Empty;
            char sep = 'Ü';
            str.String += BackColor.ToArgb().ToString() + sep;
            str.String += ForeColor.ToArgb().ToString() + sep;
            str.String += GridColor.ToArgb().ToString() + sep;
            str.String += LeftSpace.ToString() + sep;
            str.String += RightSpace.ToString() + sep;
            str.String += Refer.ToString() + sep;
            str.String += Scale.ToString() + sep;
            // Title, labels and units are written verbatim, so a separator character inside them
            // would shift every later field when read back.
            str.String += Title + sep;
            str.String += TopSpace.ToString() + sep;
            str.String += BottomSpace.ToString() + sep;
            str.String += xLabel + sep;
            str.String += xMax.ToString() + sep;
            str.String += xMin.ToString() + sep;
            str.String += yLabel + sep;
            str.String += ydiv.ToString() + sep;
            str.String += TraceColor.ToArgb().ToString() + sep;
            str.String += TraceColor2.ToArgb().ToString() + sep;
            str.String += Alpha.ToString() + sep;
            str.String += MarkerSize.ToString() + sep;
            str.String += MarkerColor.ToArgb().ToString() + sep;
            str.String += MarkerLineWidth.ToString() + sep;
            str.String += MarkerFill.ToString() + sep;
            str.String += MarkerDecimals.ToString() + sep;
            str.String += MarkerUnitX + sep;
            str.String += MarkerUnitY + sep;
            return str;
        }

        /// <summary>
        /// Reads fields by position in exactly ToStringX's order and ignores the trailing empty
        /// part. Fewer than 25 fields raise IndexOutOfRangeException, and unparsable numbers raise
        /// FormatException; both are parsed with the current culture.
        /// </summary>
        public void FromStringX(StringX str)
        {
            string[] s;
            s = str.String.Split('Ü');
            // If splitting on the upper-case separator gives fewer than 17 parts, the string is
            // split again on its lower-case form; the reads below still need 25 parts either way.
            if (s.Length < 17)
                s = str.String.Split('ü');
            int i = 0;

            // Each assignment goes through the setters, so on an instance with subscribers this
            // raises BackgroundChanged six times and ScaleChanged five times.
            BackColor = Color.FromArgb(Convert.ToInt32(s[i])); i++;
            ForeColor = Color.FromArgb(Convert.ToInt32(s[i])); i++;
            GridColor = Color.FromArgb(Convert.ToInt32(s[i])); i++;

            LeftSpace = Convert.ToInt32(s[i]); i++;
            RightSpace = Convert.ToInt32(s[i]); i++;
            Refer = Convert.ToDouble(s[i]); i++;
            Scale = Convert.ToDouble(s[i]); i++;
            Title = s[i]; i++;
            TopSpace = Convert.ToInt32(s[i]); i++;
            BottomSpace = Convert.ToInt32(s[i]); i++;
            xLabel = s[i]; i++;
            xMax = Convert.ToDouble(s[i]); i++;
            xMin = Convert.ToDouble(s[i]); i++;
            yLabel = s[i]; i++;
            // Ydiv's setter applies the below-1 rule, so a stored 0 comes back as 2.
            Ydiv = Convert.ToInt32(s[i]); i++;
            TraceColor = Color.FromArgb(Convert.ToInt32(s[i])); i++;
            TraceColor2 = Color.FromArgb(Convert.ToInt32(s[i])); i++;
            Alpha = Convert.ToInt32(s[i]); i++;
            MarkerSize = Convert.ToInt32(s[i]); i++;
            MarkerColor = Color.FromArgb(Convert.ToInt32(s[i])); i++;
            MarkerLineWidth = Convert.ToSingle(s[i]); i++;
            // Accepts the "True" or "False" text that bool.ToString writes.
            MarkerFill = Convert.ToBoolean(s[i]); i++;
            MarkerDecimals = Convert.ToInt32(s[i]); i++;
            MarkerUnitX = s[i]; i++;
            MarkerUnitY = s[i]; i++;
        }
    }

    /// <summary>
    /// Plot属性转换类
    /// </summary>
    public class wsPlotPropertyTypeConverter : ExpandableObjectConverter
    {
        /// <summary>
        /// Reports it can convert to StringX, the target that ConvertTo handles.
        /// </summary>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(StringX))
                return true;
            return base.CanConvertTo(context, destinationType);
        }

        /// <summary>
        /// Claiming StringX as a source lets ConvertFrom below receive it.
        /// </summary>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(StringX))
            {
                return true;
            }
            return base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// Handles only a wsPlotProperty going to StringX; every other request, including
        /// conversion to string, goes to ExpandableObjectConverter.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(StringX) && value is wsPlotProperty)
            {
                wsPlotProperty p = (wsPlotProperty)value;
                return p.ToStringX();
            }
            return base.ConvertTo(context, culture, value, destinationType);
        }

        /// <summary>
        /// Builds a new instance with default values and overwrites the 25 serialized fields, so
        /// the fonts and Xdiv keep their constructor values; any parse failure is rethrown as
        /// ArgumentException carrying the original exception text.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            if (value is StringX)
            {
                try
                {
                    wsPlotProperty p = new wsPlotProperty();
                    p.FromStringX((StringX)value);
                    return p;
                }
                catch (Exception e)
                {
                    throw new ArgumentException(e.ToString());
                }
            }
            return base.ConvertFrom(context, culture, value);
        }
    }
}
