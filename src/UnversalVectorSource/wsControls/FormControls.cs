/*
 * Demo form whose button fills the IQ plot control with 1024 random points, each at one of eight
 * equally spaced angles on the unit circle, and then redraws the plot.
 */
using System;
using System.Windows.Forms;

namespace Unversal_Vector_Source.wsControls
{
    public partial class FormControls : Form
    {
        public FormControls()
        {
            InitializeComponent();
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int count = 1024;
            double[] xvec = new double[count];
            double[] yvec = new double[count];
            Random randomNum = new Random();
            
            int temptemp = 0;
            double temp;
            double shift = 22.5 * Math.PI / 180;
            double shiftLast = 45 * Math.PI / 180;

            for (int i = 0; i < count; i++)
            {
                // Next(0, 8) yields 0 to 7, so temp is 22.5° plus a multiple of 45°; for example,
                // 3 gives 157.5°.
                temptemp = randomNum.Next(0, 8);
                temp = shiftLast * temptemp + shift;

                xvec[i] = Math.Cos(temp);
                yvec[i] = Math.Sin(temp);
            }

            wsIqPlotControl1.dataSourceX = xvec;
            wsIqPlotControl1.dataSourceY = yvec;
            // PointSize must be set before UpdatePlot, because UpdatePlot sizes each rectangle
            // from it.
            wsIqPlotControl1.PointSize = 3;
            wsIqPlotControl1.UpdatePlot();
        }
    }
}
