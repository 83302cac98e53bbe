/*
 * Defines one selectable logo tile and the event arguments it sends. A Manu holds a picture box
 * whose stretched background shows its manufacturer's logo. Setting Type loads that logo and
 * precomputes a grayscale copy, and setting Index switches between the colored logo at position 0
 * and a grayed look elsewhere. Clicking the tile or its picture, or moving it to index 0, raises
 * Selected with the tile itself as SelectedManu, and EllipseSelect listens for that event.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Transitions;
using ManuSelect.Helper;
using ManuSelect.Model;

namespace ManuSelect
{
    public delegate void SelectedEventHandler(object sender, ManuSelectEventArgs e);
    public class ManuSelectEventArgs : EventArgs
    {
        Manu _selmanu;

        public Manu SelectedManu
        {
            get { return _selmanu; }
            set { _selmanu = value; }
        }
    }
    
    public class Manu : System.Windows.Forms.UserControl
    {
        private int m_Index;
        private ManuType m_Type;

        public event SelectedEventHandler Selected; // Represents the event to be raised ...
        protected virtual void OnSelected(ManuSelectEventArgs e)
        {
            if (Selected != null) // If there are any subscribers ...
            {
                Selected(this, e); // Raise event
            }
        }
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Size NormalSize;
        private Size EnlargeSize;
        private System.Windows.Forms.PictureBox label1;



        public Manu()
        {
            InitializeComponent();
            // NormalSize is the designer size of 175 by 53, so the enlarged size truncates 262.5
            // by 79.5 to 262 by 79.
            NormalSize = this.Size;
            EnlargeSize.Width = (int)(NormalSize.Width * 1.5);
            EnlargeSize.Height = (int)(NormalSize.Height * 1.5);

            

        }

        /// <summary>
        /// Position of the tile on the ring, where 0 is the front slot. Set Type first, because
        /// this setter shows NormalImage or GrayImage, and the Type setter is what fills them.
        /// </summary>
        public int Index
        {
            get { return m_Index; }
            set
            {
                // Change the index of the UserControl ...
                
                m_Index = value;

                if (m_Index == 0)
                {

                    label1.BackColor = Color.Transparent;
                    // Reaching index 0 raises Selected, so every rotation or reorder that brings a
                    // tile to the front notifies the listener before the colored logo is applied.
                    NotifyParent();
                    label1.BackgroundImage = NormalImage;
                }
                else
                {
                    // Tiles away from the front get a translucent gray backdrop behind the gray
                    // logo.
                    FadeOut();
                    label1.BackgroundImage = GrayImage;
                }
                

                this.Invalidate();
            }
        }

        private void Manu_Click(object sender, EventArgs e)
        {
            NotifyParent();
        }

        private void NotifyParent()
        {
            OnSelected(new ManuSelectEventArgs { SelectedManu = this });
        }

        private void label1_Click(object sender, EventArgs e)
        {
            NotifyParent();
        }

        private void label1_MouseEnter(object sender, EventArgs e)
        {
           
                if (Index!=0)
                {
                }
       
        }

        /// <summary>
        /// Animates width and height to one and a half times the designer size over 200 ms with the
        /// Transitions library; Shrink animates them back to NormalSize the same way.
        /// </summary>
        private void Enlarge()
        {
            Transition t = new Transition(new TransitionType_EaseInEaseOut(200));
            t.add(this, "Width", EnlargeSize.Width);
            t.add(this, "Height", EnlargeSize.Height);
            t.run();
        }

        private void label1_MouseLeave(object sender, EventArgs e)
        {

            if (Index != 0)
            {
            }
            
        }

        private void Shrink()
        {
            Transition t = new Transition(new TransitionType_EaseInEaseOut(200));
            t.add(this, "Width", NormalSize.Width);
            t.add(this, "Height", NormalSize.Height);
            t.run();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.label1.Location = new System.Drawing.Point(3, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(169, 46);
            this.label1.TabIndex = 0;
            this.label1.TabStop = false;
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // Manu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.label1);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "Manu";
            this.Size = new System.Drawing.Size(175, 53);
            this.Click += new System.EventHandler(this.Manu_Click);
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        public ManuType Type
        {
            get { return m_Type; }
            set
            {
                m_Type = value;
                // GetImage returns null for types without a logo, and MakeGrayscale3 reads the
                // image's size, so the type set here must have a logo.
                label1.BackgroundImage = ImageHelper.GetImage(m_Type);

                NormalImage = label1.BackgroundImage;
                GrayImage = ImageHelper.MakeGrayscale3(NormalImage);
            }
        }

        private void FadeOut()
        {
            label1.BackColor=Color.FromArgb(200, 200, 200, 200);
             

        }

        private Image _normal;

        public Image NormalImage
        {
            get { return _normal; }
            set { _normal = value; }
        }


        private Image _gray;

        public Image GrayImage
        {
            get { return _gray; }
            set { _gray = value; }
        }

    }
}
