/*
 * Groups a plot's display settings, its trace point count and two enable flags into one object for
 * a property grid, with a type converter that reports StringX as a source. Serialising goes
 * through the nested PlotProperty alone.
 */
using System;
using System.ComponentModel;

namespace Unversal_Vector_Source.Controls
{
    /// <summary>
    /// 对wsPlotproperty 与wsPlot的属性进行了归类
    /// </summary>
    [TypeConverter(typeof(wsPlotViewPropertyTypeConverter))]
    [Description("wsPlotViewProperty")]
    [DisplayName("wsPlotViewProperty")]
    public class wsPlotViewProperty
    {
        [Category("Display")]
        [Description("Plot")]
        [DisplayName("Plot")]
        public wsPlotProperty PlotProperty { get; set; }

        [Category("Display")]
        [Description("Trace Points")]
        [DisplayName("Trace Points")]
        public int NOP { get; set; }

        [Category("Display")]
        [Description("Trace Points")]
        [DisplayName("Trace Points")]
        public bool EnablePlot { get; set; }

        [Category("Display")]
        [Description("Trace Points")]
        [DisplayName("Trace Points")]
        public bool EnableMarker { get; set; }

        /// <summary>
        /// NOP starts at 201, matching wsPanelView's default; plotting starts enabled and markers
        /// disabled.
        /// </summary>
        public wsPlotViewProperty()
        {
            this.PlotProperty = new wsPlotProperty();
            this.NOP = 201;
            this.PlotProperty.Refer = 0;
            this.EnablePlot = true;
            this.EnableMarker = false;
        }

        public void FromStringX(StringX value)
        {
        }

        /// <summary>
        /// The freshly built StringX is replaced by PlotProperty's result, so the output holds only
        /// plot settings; NOP, EnablePlot and EnableMarker are not included.
        /// </summary>
        public StringX ToStringX()
        {
            StringX value = new StringX();
            value = this.PlotProperty.ToStringX();

            return value;
        }
    }

    /// <summary>
    /// Only the capability checks are overridden; the conversion calls themselves go to
    /// ExpandableObjectConverter.
    /// </summary>
    public class wsPlotViewPropertyTypeConverter : ExpandableObjectConverter
    {
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            if (destinationType == typeof(wsPlotViewProperty))
                return true;
            return base.CanConvertTo(context, destinationType);
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(StringX))
            {
                return true;
            }
            return base.CanConvertFrom(context, sourceType);
        }
    }
}
