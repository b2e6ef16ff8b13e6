using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Forms;
using Unversal_Vector_Source.Forms;


namespace Unversal_Vector_Source
{
    public partial class FormData: GrayForm
    {
        double[] datadouble;
        byte[] databyte;
        int[] dateint;

        public FormData()
        {
            InitializeComponent();
            this.Text = "Data View";
        }

        private bool enableedit = true;
        /// <summary>
        /// Only the Apply button is enabled or disabled; the text box stays editable, but with
        /// Apply disabled its edits are never parsed back into the arrays.
        /// </summary>
        public bool EnableEdit
        {
            get{ return enableedit;}
            set{
                enableedit = value;
                butApply.Enabled = enableedit;
            }
        }
        /// <summary>
        /// Expected values are "Double", "DoubleIQ", "Byte" or "Int"; any other value, including
        /// null, makes UpdateText show an empty box and makes Apply change nothing.
        /// </summary>
        public string DataType { get; set; }
        /// <summary>
        /// Assigning here re-renders the text with the current DataType, so changing DataType
        /// afterwards has no effect until data is assigned again.
        /// </summary>
        public double[] DataDouble
        {
            get {return datadouble;}
            set {
                datadouble = value; 
                UpdateText();
            }
        }
        public byte[] DataByte
        {
            get {return databyte;}
            set {
                databyte = value; 
                UpdateText();
            }
        }
        public int[] DataInt
        {
            get {return dateint;}
            set {
                dateint = value; 
                UpdateText();
            }
        }

        /// <summary>
        /// Builds the whole text in one string and then appends it to the cleared box; if the array
        /// for the chosen type is null, it returns early and the box stays empty.
        /// </summary>
        private void UpdateText()
        {
            richTextBox1.Text = string.Empty;
            string str = string.Empty;
            int j;
            switch(DataType)
            {
                case "Double":
                    if(datadouble == null) return;
                    for (int i = 0; i < datadouble.Length; i++)
                    {
                        // F8 prints eight decimals in the current culture, so 0.5 becomes
                        // 0.50000000.
                        str = str + datadouble[i].ToString("F8") + '\n';
                    }
                    break;
                case "DoubleIQ":
                    if(datadouble == null) return;
                    // Half the length, rounded down: for 5 values j is 2, so the pairs (0,2) and
                    // (1,3) are shown and element 4 is not displayed.
                    j = datadouble.Length / 2;
                    for (int i = 0; i < j; i++)
                    {
                        str = str + datadouble[i].ToString("F8") + '\t'
                                  + datadouble[j + i].ToString("F8") + '\n';
                    }
                    break;
                case "Byte":
                    if(databyte == null) return;
                    for(int i = 0;i < databyte.Length; i++)
                    {
                        str = str + databyte[i].ToString() + '\n';
                    }
                    break;
                case "Int":
                    if (dateint == null) return;
                    for (int i = 0; i < dateint.Length; i++)
                    {
                        str = str + dateint[i].ToString() + '\n';
                    }
                    break;
            }
            richTextBox1.AppendText(str);
        }

        /// <summary>
        /// Splits the text on newlines and converts each non-empty line for the current DataType.
        /// The target field is assigned only after every line parses, so the first bad line shows
        /// an error and leaves the old array unchanged. The field is set directly rather than
        /// through the property, so the box keeps the user's text as typed.
        /// </summary>
        private void UpdateDataSource()
        {
            string[] dataArry = richTextBox1.Text.Split('\n');
            switch (DataType)
            {
                case "Double":
                    Collection<double> ColSingle = new Collection<double>();
                    double valueD = 0;
                    for(int i=0;i< dataArry.Length;i++)
                    {
                        // Empty lines, such as the one after the trailing newline written by
                        // UpdateText, are skipped; a line of only spaces is not empty and fails
                        // conversion after Trim.
                        if(dataArry[i].Length > 0)
                        {
                            try
                            {
                                valueD = Convert.ToDouble(dataArry[i].Trim());
                                ColSingle.Add(valueD);
                            }
                            catch
                            {
                                // Returning here keeps the previous array, and the values parsed
                                // so far are dropped with the local collection.
                                MessageBox.Show("Invalidate Data Format.", "Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                    }
                    datadouble = ColSingle.ToArray();
                    break;
                case "DoubleIQ":
                    Collection<double> ColSingleI = new Collection<double>();
                    Collection<double> ColSingleQ = new Collection<double>();
                    valueD = 0;
                    for (int i = 0; i < dataArry.Length; i++)
                    {
                        if(dataArry[i].Length > 0)
                        {
                            try
                            {
                                string[] pair = dataArry[i].Split();
                                valueD = Convert.ToDouble(pair[0].Trim());
                                ColSingleI.Add(valueD);
                                valueD = Convert.ToDouble(pair[1].Trim());
                                ColSingleQ.Add(valueD);
                            }
                            catch
                            {
                                MessageBox.Show("Invalidate Data Format.", "Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                    }
                    if (ColSingleI.Count != ColSingleQ.Count)
                    {
                        MessageBox.Show("Invalidate Data Format.", "Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    datadouble = new double[ColSingleI.Count + ColSingleQ.Count];
                    Array.Copy(ColSingleI.ToArray(), datadouble, ColSingleI.Count);
                    Array.Copy(ColSingleQ.ToArray(), 0, datadouble,ColSingleI.Count, ColSingleQ.Count);
                    break;
                case "Byte":
                    Collection<byte> ColByte = new Collection<byte>();
                    byte valueB = 0;
                    for(int i=0;i< dataArry.Length;i++)
                    {
                        if(dataArry[i].Length > 0)
                        {
                            try
                            {
                                // Convert.ToByte rejects values outside 0 to 255, so a line such
                                // as 256 or -1 throws and lands in the catch.
                                valueB = Convert.ToByte(dataArry[i].Trim());
                                ColByte.Add(valueB);
                            }
                            catch
                            {
                                MessageBox.Show("Invalidate Data Format.", "Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                    }
                    databyte = ColByte.ToArray();
                    break;
                case "Int":
                    Collection<int> ColInt = new Collection<int>();
                    int valueI = 0;
                    for(int i=0;i< dataArry.Length;i++)
                    {
                        if(dataArry[i].Length > 0)
                        {
                            try
                            {
                                // Text with a decimal point or outside the Int32 range throws, so
                                // 3.5 is rejected rather than truncated.
                                valueI = Convert.ToInt32(dataArry[i].Trim());
                                ColInt.Add(valueI);
                            }
                            catch
                            {
                                MessageBox.Show("Invalidate Data Format.", "Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }
                    }
                    dateint = ColInt.ToArray();
                    break;
            }

        }

        private void ButApply_Click(object sender, EventArgs e)
        {
            UpdateDataSource();
        }
    }
}
