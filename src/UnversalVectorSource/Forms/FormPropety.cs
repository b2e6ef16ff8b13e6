using System;
using System.Windows.Forms;
using Unversal_Vector_Source.Controls;
using System.Drawing;
using Unversal_Vector_Source.Forms;


namespace Unversal_Vector_Source.Forms
{
    /// <summary>
    /// Form 클래스를 상속하는 FormPropety 클래스가 작성됩니다.
    /// 폼 속성을 지정하고자 하는 폼에 동일하게 적용할 땐 이 폼을 리소스로 이용하서 작성한다.
    /// 적용이 가능한 타입은 Color, Font, Image, int, double, Image인덱스 String, String 값 이다.
    /// </summary>
    public class FormPropety : Form
    {
        /// <summary>
        /// PropertyGrid1 을 제공하다.
        /// </summary>
        public System.Windows.Forms.PropertyGrid propertyGrid1;
        /// <summary>
        /// 클래스 FormPropety는 초기화된다.
        /// </summary>
        public FormPropety()
        {
            InitializeComponent();
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        }
        /// <summary>
        /// FormPropety 의 인스턴스를 설정핑 한다.
        /// </summary>
        public Object Object
        {
            get
            {
                return propertyGrid1.SelectedObject;
            }
            set
            {
                propertyGrid1.SelectedObject = value;
            }
        }
        
        void InitializeComponent()
        {
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.SuspendLayout();
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.BackColor = System.Drawing.Color.White;
            this.propertyGrid1.CausesValidation = false;
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.propertyGrid1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.propertyGrid1.HelpBackColor = System.Drawing.Color.White;
            this.propertyGrid1.Location = new System.Drawing.Point(0, 0);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.SelectedObject = this;
            this.propertyGrid1.Size = new System.Drawing.Size(404, 686);
            this.propertyGrid1.TabIndex = 3;
            // 
            // FormPropety
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(404, 686);
            this.Controls.Add(this.propertyGrid1);
            this.Font = new System.Drawing.Font("Tahoma", 85F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "FormPropety";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Property";
            this.ResumeLayout(false);

        }
    }
}
