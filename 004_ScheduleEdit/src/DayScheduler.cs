/*
 * Provides a user control with a text box, a strip label and two draggable buttons that mark a
 * left and right slot bound. DayScheduler_Load sets the pixel width of one slot and places both
 * buttons. A drag runs in three steps: MouseDown sets a flag, MouseMove maps the cursor to a slot
 * and clamps it, and MouseUp clears the flag. Each text edit raises ValueChanged with the raw text
 * and the current bounds.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ScheduleEdit
{
    public delegate void InputValueChanged(object sender, InputEventArgs e);
    /// <summary>
    /// Carries the entered text unparsed, together with the left and right slot bounds in force
    /// when it was typed.
    /// </summary>
    public class InputEventArgs : EventArgs
    {
        string m_value;
        int m_Left;
        int m_Right;
        public InputEventArgs(string value, int left, int right)
        {
            m_value = value;
            m_Left = left;
            m_Right = right;
        }

        public string Value
        {
            get { return m_value; }
        }

        public int Left
        {
            get { return m_Left; }
        }

        public int Right
        {
            get { return m_Right; }
        }
    }
    public class DayScheduler : UserControl
    {
        System.ComponentModel.IContainer components;
        private TextBox textBox1;
        private Label lblPaint;
        private Button btnLeft;
        private Button btnRight;
        /// <summary>
        /// Left and right bounds start as the full range, 0 to MaxDays. The drag handlers keep
        /// right at least one slot above left.
        /// </summary>
        int m_nLeftValue = 0;
        int m_nRightValue = ScheduleDay.MaxDays;
        /// <summary>
        /// Pixels per slot, using integer division of the label width in DayScheduler_Load. Both
        /// button placement and drag mapping multiply or divide by it.
        /// </summary>
        int m_nWidth;
        bool m_bLeftDragActive = false;
        bool m_bRightDragActive = false;
        private ToolTip toolTip1;
        private ImageList ilMain;
        InputValueChanged OnValueChangedInput;
        // 화면 디자인 부분 
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lblPaint = new System.Windows.Forms.Label();
            this.btnLeft = new System.Windows.Forms.Button();
            this.btnRight = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ilMain = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(3, 3);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(47, 21);
            this.textBox1.TabIndex = 0;
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // lblPaint
            // 
            this.lblPaint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPaint.Location = new System.Drawing.Point(58, 3);
            this.lblPaint.Name = "lblPaint";
            this.lblPaint.Size = new System.Drawing.Size(192, 20);
            this.lblPaint.TabIndex = 2;
            // 
            // btnLeft
            // 
            this.btnLeft.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLeft.Location = new System.Drawing.Point(57, 3);
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.Size = new System.Drawing.Size(10, 20);
            this.btnLeft.TabIndex = 3;
            this.btnLeft.UseVisualStyleBackColor = true;
            this.btnLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnleft_MouseDown);
            this.btnLeft.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnleft_MouseMove);
            this.btnLeft.MouseHover += new System.EventHandler(this.btnleft_MouseHover);
            this.btnLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnleft_MouseUp);
            // 
            // btnRight
            // 
            this.btnRight.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnRight.Location = new System.Drawing.Point(226, 3);
            this.btnRight.Name = "btnRight";
            this.btnRight.Size = new System.Drawing.Size(10, 20);
            this.btnRight.TabIndex = 3;
            this.btnRight.UseVisualStyleBackColor = true;
            this.btnRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button1_MouseDown);
            this.btnRight.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btnRight_MouseMove);
            this.btnRight.MouseHover += new System.EventHandler(this.btnRight_MouseHover);
            this.btnRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnRight_MouseUp);
            // 
            // ilMain
            // 
            this.ilMain.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilMain.ImageSize = new System.Drawing.Size(16, 20);
            this.ilMain.TransparentColor = System.Drawing.Color.Fuchsia;
            // 
            // DayScheduler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnRight);
            this.Controls.Add(this.btnLeft);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.lblPaint);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DayScheduler";
            this.Size = new System.Drawing.Size(259, 29);
            this.Load += new System.EventHandler(this.DayScheduler_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public DayScheduler()
        {
            InitializeComponent();
        }

        private void DayScheduler_Load(object sender, EventArgs e)
        {
            InitImageList();

            // This must run before the Move calls below, which multiply by it. For example, if
            // MaxDays were 24, the 192-pixel label would give 8.
            m_nWidth = lblPaint.Size.Width / ScheduleDay.MaxDays;
            btnLeft.BackColor = System.Drawing.Color.LightBlue;
            btnRight.BackColor = System.Drawing.Color.LightBlue;

            MoveLeftButton();
            MoveRightButton();



        }

        private void InitImageList()
        {
            // SetKeyName uses indices 0 and 1, which match only while the list starts empty.
            ilMain.Images.Add(new Bitmap(SchedulePath.GetImageFile("arrow-left.bmp")));
            ilMain.Images.SetKeyName(0, "l");
            ilMain.Images.Add(new Bitmap(SchedulePath.GetImageFile("arrow-right.bmp")));
            ilMain.Images.SetKeyName(1, "r");
            btnLeft.ImageList = ilMain;
            btnLeft.ImageKey = "l";
            btnRight.ImageList = ilMain;
            btnRight.ImageKey = "r";

        }

        protected virtual void OnInputChanged(InputEventArgs e)
        {
            if (OnValueChangedInput != null)
            {
                OnValueChangedInput(this, e);
            }
        }

        private void MoveRightButton()
        {
            // Starts from the label's right edge minus the button width and moves left by |24 -
            // m_nRightValue| slots. With 8-pixel slots and a right bound of 20, that gives
            // 58+192-10-32 = 208.
            int basePt = (lblPaint.Location.X + lblPaint.Size.Width - btnRight.Size.Width);

            Point pt1 = new Point(basePt - Math.Abs(24 - m_nRightValue) * m_nWidth, lblPaint.Location.Y);
            btnRight.Location = pt1;
        }

        private void MoveLeftButton()
        {
            // Places the button at the label's left edge plus left-bound slots, e.g. 58+3*8 = 82.
            Point pt = new Point(lblPaint.Location.X + m_nLeftValue * m_nWidth, lblPaint.Location.Y);
            btnLeft.Location = pt;
        }

        private void btnleft_MouseHover(object sender, EventArgs e)
        {
            toolTip1.Show(m_nLeftValue.ToString(), btnLeft);
        }

        private void btnleft_MouseDown(object sender, MouseEventArgs e)
        {
            m_bLeftDragActive = true;
        }

        private void button1_MouseDown(object sender, MouseEventArgs e)
        {
            m_bRightDragActive = true;
        }

        private void btnRight_MouseHover(object sender, EventArgs e)
        {
            toolTip1.Show(m_nRightValue.ToString(), btnRight);
        }

        private void btnleft_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_bLeftDragActive)
            {
                // The mouse coordinates are relative to the button, so they go through screen
                // coordinates into the label's client space.
                Point pt = new Point(e.X, e.Y);
                pt = btnLeft.PointToScreen(pt);
                pt = lblPaint.PointToClient(pt);
                
                // Integer division picks the slot under the cursor, e.g. x=20 with 8-pixel slots
                // gives 2. The value is then clamped to the range and kept below the right bound.
                m_nLeftValue = pt.X / m_nWidth;
                if (m_nLeftValue < 0) m_nLeftValue = 0;
                if (m_nLeftValue > ScheduleDay.MaxDays)
                    m_nLeftValue = ScheduleDay.MaxDays;

                if (m_nLeftValue >= m_nRightValue - 1)
                    m_nLeftValue = m_nRightValue - 1;

                MoveLeftButton();

                toolTip1.ShowAlways = true;
                // The tooltip sits 20 pixels below the cursor so the pointer does not cover it.
                toolTip1.Show(m_nLeftValue.ToString(), btnLeft, 0, e.Y + 20);
                lblPaint.Refresh();
                btnLeft.Refresh();
            }
        }

        private void btnleft_MouseUp(object sender, MouseEventArgs e)
        {
            m_bLeftDragActive = false;
            toolTip1.Hide(btnLeft);
        }

        private void btnRight_MouseUp(object sender, MouseEventArgs e)
        {
            m_bRightDragActive = false;
            toolTip1.Hide(btnRight);
        }

        private void btnRight_MouseMove(object sender, MouseEventArgs e)
        {
            if (m_bRightDragActive)
            {
                Point pt = new Point(e.X, e.Y);
                pt = btnRight.PointToScreen(pt);
                pt = lblPaint.PointToClient(pt);
                // Measured from the label's right edge, e.g. width 192 and x 170 with 8-pixel
                // slots gives MaxDays - 22/8 = MaxDays - 2.
                m_nRightValue = ScheduleDay.MaxDays - (lblPaint.Size.Width - pt.X) / m_nWidth;
                if (m_nRightValue < 0) m_nRightValue = 0;
                if (m_nRightValue > ScheduleDay.MaxDays) 
                    m_nRightValue = ScheduleDay.MaxDays;

                // Keeps at least one slot between the bounds, mirroring the left-button rule.
                if (m_nRightValue <= m_nLeftValue + 1)
                    m_nRightValue = m_nLeftValue + 1;
                
                MoveRightButton();

                toolTip1.ShowAlways = true;
                toolTip1.Show(m_nRightValue.ToString(), btnRight, 0, e.Y + 20);
                lblPaint.Refresh();
                btnRight.Refresh();
            }
        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            // Fires on every keystroke with whatever text is present, including an empty string.
            InputEventArgs args = new InputEventArgs(textBox1.Text, m_nLeftValue, m_nRightValue);
            OnInputChanged(args);
        }


        /// <summary>
        /// The add and remove accessors are marked Synchronized. Subscribing and unsubscribing take
        /// a lock, while OnInputChanged reads the delegate without one.
        /// </summary>
        public event InputValueChanged ValueChanged
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { OnValueChangedInput += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { OnValueChangedInput -= value; }
        }

    }
}
