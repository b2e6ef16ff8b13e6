using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace Unversal_Vector_Source.Forms
{
    /// <summary>
    /// GrayForm 클래스는 윈도우 폼으로 이용하기 위해 작성된 폼입니다.
    /// 회색빛 배경의 폼이며 별도의 상단바가 없는 폼입니다.
    /// 대신에 자체 상단바를 만들수 있도록 지원하는 이벤트들을 내재하고 있으며 사후에 GrayForm 클래스에 추가된 UserControl 들이 자동으로 리사이즈됩니다.
    /// 즉 Dock 과 Anchor Property 에 대한 지원이 가능합니다.
    /// </summary>
    public class GrayForm : Form
    {
        /// <summary>
        /// Close button placed in the top-right corner by InitializeComponent; anchored Top|Right
        /// so it follows the right edge when the form is resized.
        /// </summary>
        public wsSystemClose systemClose;
        public const Int32 WM_SYSCOMMAND = 0x112;
        public const Int32 SC_MOVE = 0xF010;
        public const Int32 HTCAPTION = 0x0002;

        [DllImport("user32.dll")]
        public static extern Boolean ReleaseCapture();
        [DllImport("user32.dll")]
        public static extern Boolean SendMessage(IntPtr hwnd, Int32 wMsg, Int32 wParam, Int32 lParam);
        /// <summary> 폼의 좌측 상단에 표시할 로고를 지정합니다. </summary>
        public Image Logo { get; set; }
        /// <summary>
        /// Unversal_Vector_Source.Forms.GrayForm 인스턴스를 초기화합니다.
        /// </summary>
        public GrayForm()
        {
            // Loads the logo from an embedded resource by its manifest name; if that name does not
            // match, the stream is null and Image.FromStream throws, so the constructor fails.
            this.Logo = System.Drawing.Image.FromStream(System.Reflection.Assembly.GetExecutingAssembly().GetManifestResourceStream("wsControls.BelratixLogo.png"));

            this.InitializeComponent();
            this.MouseDown += new MouseEventHandler(this.GrayForm_MouseDown);
            // The close button ends up with two Click handlers: subClose_Click from
            // InitializeComponent sets DialogResult to Cancel, then this one calls Close.
            this.systemClose.Click += new System.EventHandler(this.systemClose_Click);
        }
        
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GrayForm));
            this.systemClose = new Unversal_Vector_Source.Forms.wsSystemClose();
            this.SuspendLayout();
            // 
            // systemClose
            // 
            this.systemClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.systemClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.systemClose.ForeColor = System.Drawing.Color.Wheat;
            this.systemClose.Location = new System.Drawing.Point(278, 6);
            this.systemClose.Name = "systemClose";
            this.systemClose.Size = new System.Drawing.Size(15, 15);
            this.systemClose.TabIndex = 0;
            this.systemClose.Click += new System.EventHandler(this.subClose_Click);
            // 
            // GrayForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.ClientSize = new System.Drawing.Size(300, 159);
            this.Controls.Add(this.systemClose);
            this.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "GrayForm";
            this.Opacity = 0.9;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "GrayForm";
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Runs after subClose_Click, so a modal caller sees DialogResult.Cancel when the form
        /// closes.
        /// </summary>
        private void systemClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Call ReleaseCapture(), SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0) with victual.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void GrayForm_MouseDown(object sender, EventArgs e)
        {
            // The mouse capture must be released first, otherwise the window manager does not take
            // over the drag.
            ReleaseCapture();
            // SC_MOVE plus HTCAPTION, sent as WM_SYSCOMMAND, starts the same move loop as a caption
            // drag.
            SendMessage(this.Handle, WM_SYSCOMMAND, SC_MOVE + HTCAPTION, 0);
        }
        private void subClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        /// <summary>
        /// Draws the custom frame, logo and title itself, because FormBorderStyle is None.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle rect = this.DisplayRectangle;
            // DisplayRectangle may be offset when scrolled; resetting the origin keeps the border
            // on the window edge.
            rect.Location = new Point(0, 0);
            rect.Inflate(-1, -1);
            // An 8 px pen centred on a rectangle inset by 1 px draws a dark frame about 5 px wide
            // inside the edge.
            Pen pen = new Pen(Color.FromArgb(32, 32, 32), 8.0f);
            e.Graphics.DrawRectangle(pen, rect);
            pen.Dispose();
            if (this.Logo != null)
            {
                // The logo is drawn at 10,8 scaled to 22x22, and the title starts at x=36 just to
                // its right.
                e.Graphics.DrawImage(this.Logo, 10, 8, 22, 22);
            }
            // Text is drawn by hand, so the form's Text property becomes the visible title.
            using (SolidBrush brush = new SolidBrush(this.ForeColor))
            {
                e.Graphics.DrawString(this.Text, this.Font, brush, 36, 8);
            }
        }
    }
    /// <summary>
    /// wsSystemClose 클래스는 GrayForm 클래스에 상단바에 클로즈 버튼을 생성하기 위해 작성된 클래스입니다.
    /// </summary>
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(System.Windows.Forms.Button))]
    public class wsSystemClose : System.Windows.Forms.UserControl
    {
        private bool ShowOuter = false;
        private BufferedGraphicsContext bgc;
        private BufferedGraphics bg;
        
        /// <summary>
        /// Unversal_Vector_Source.Forms.wsSystemClose 인스턴스를 초기화 합니다.
        /// </summary>
        public wsSystemClose() : base()
        {
            // ResizeRedraw makes a size change repaint the whole control, so the round region and
            // the cross are rebuilt at the new size.
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
            this.Size = new System.Drawing.Size(15, 15);
            this.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.ForeColor = System.Drawing.Color.Wheat;
            this.MouseHover += new System.EventHandler(this.SystemClose_MouseHover);
            this.MouseLeave += new System.EventHandler(this.SystemClose_MouseLeave);
        }
        /// <summary>
        /// ShowOuter = true; this.Refresh(); 을 수행합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void SystemClose_MouseHover(object sender, EventArgs e)
        {
            // Hover switches to the red highlight; MouseLeave restores it.
            ShowOuter = true;
            this.Refresh();
        }
        /// <summary>
        /// ShowOuter = false; this.Refresh(); 을 수행합니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public virtual void SystemClose_MouseLeave(object sender, EventArgs e)
        {
            ShowOuter = false;
            this.Refresh();
        }
        /// <summary>
        /// 그가 그려지는 이벤트 함수로 Paint 나 Invalidate 가 호출될 경우 마다 자동으로 호출됩니다.
        /// </summary>
        /// <param name="g">비트멥 표면</param>
        public virtual void OnDraw(Graphics g)
        {
            // Clipping the control's Region to an ellipse makes the button round and limits both
            // drawing and clicks to the circle.
            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath();
            Rectangle rect = this.ClientRectangle;
            path.AddEllipse(rect);
            // The region replaced here and the path it was built from are released.
            Region old = this.Region;
            this.Region = new Region(path);
            old?.Dispose();
            path.Dispose();

            if (ShowOuter == true)
            {
                // Red at alpha 128 acts as the hover highlight.
                g.Clear(Color.FromArgb(128, Color.Red));
            }
            else
            {
                g.Clear(this.BackColor);
            }

            Pen pen = new Pen(this.ForeColor, 1.0f);
            // The two diagonals from corner to corner form the close cross; the region cuts off
            // their ends.
            g.DrawLine(pen, 0, 0, this.Width, this.Height);
            g.DrawLine(pen, this.Width, 0, 0, this.Height);
            pen.Dispose();
            // A 2 px ellipse in the back colour smooths the clipped edge of the circle.
            pen = new Pen(this.BackColor, 2.0f);
            g.DrawEllipse(pen, rect);
            pen.Dispose();
        }
        /// <summary>
        /// 그가 그려지는 이벤트 함수로 Paint 나 Invalidate 가 호출될 경우 마다 자동으로 호출됩니다.
        /// 이 함수는 더블버퍼링을 위해 OnDraw(Graphics) 함수를 가상으로 호출합니다.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // Draws into an off-screen buffer, then copies it in one step to avoid flicker.
            bgc = BufferedGraphicsManager.Current;
            bg = bgc.Allocate(e.Graphics, new Rectangle(0, 0, this.ClientSize.Width, this.ClientSize.Height));
            
            OnDraw(bg.Graphics);
            bg.Render(e.Graphics);
            bg.Dispose();
        }
    }
}
