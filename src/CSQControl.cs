/*
 * Draws four outlined bars of rising height into a 24×24 bitmap and fills some of them in blue
 * depending on CSQValue. Each change to CSQValue redraws that bitmap and invalidates the control,
 * and OnPaint only copies the finished bitmap onto the screen.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace TTR_01
{
   public class CSQControl : UserControl
   {
      private const int _WH = 24;
      private System.ComponentModel.IContainer components;
      Bitmap bmSurface;
      private int _CSQValue;

      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null) { components.Dispose(); }
         if (disposing) { bmSurface.Dispose(); }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         this.SuspendLayout();
         // 
         // CSQControl
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.Name = "CSQControl";
         this.Size = new System.Drawing.Size(26, 26);
         this.ResumeLayout(false);
      }

      public CSQControl()
      {
         InitializeComponent();
         // The bitmap is _WH pixels square because the outlines cover x 0–5, 6–11, 12–17 and
         // 18–23, ending exactly at pixel 23.
         bmSurface = new Bitmap(_WH, _WH);
         // Turn on the DoubleBuffered property
         this.SetStyle(
             ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor |
             ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
         // Renders once here so the first paint already has the empty outlines.
         UpdateView();
      }

      [Category("Свойства")]
      [DefaultValue(0)]
      public int CSQValue
      {
         get { return _CSQValue; }
         set
         {
            // Every assignment re-renders and repaints, even when the value is unchanged.
            _CSQValue = value;
            UpdateView();
         }
      }

      private void UpdateView()
      {
         RenderSurface();
         Invalidate();
      }

      private void RenderSurface()
      {
         using (Graphics g = Graphics.FromImage(bmSurface))
         {
            // Clearing to transparent keeps leftover fills from the previous value from showing
            // through.
            g.Clear(Color.Transparent);
            g.SmoothingMode = SmoothingMode.HighQuality; // Antialiased

            using (Pen p = new Pen(Brushes.Black))
            {
               g.DrawRectangle(p, 0, 18, 5, 5);
               g.DrawRectangle(p, 6, 12, 5, 11);
               g.DrawRectangle(p, 12, 6, 5, 17);
               g.DrawRectangle(p, 18, 0, 5, 23);

               // Values of 99 or more leave every bar empty; for example, 15 fills the first two
               // bars and 26 fills all four.
               if (CSQValue < 99)
               {
                  if (CSQValue > 2) { g.FillRectangle(Brushes.Blue, 0, 18, 5, 5); }
                  if (CSQValue > 11) { g.FillRectangle(Brushes.Blue, 6, 12, 5, 11); }
                  if (CSQValue > 18) { g.FillRectangle(Brushes.Blue, 12, 6, 5, 17); }
                  if (CSQValue > 25) { g.FillRectangle(Brushes.Blue, 18, 0, 5, 23); }
               }
            }
         }
      }

      protected override void OnPaint(PaintEventArgs e)
      {
         Graphics g = e.Graphics;
         // The offset of (1,1) centres the 24-pixel bitmap in the 26×26 control.
         g.DrawImage(bmSurface, new Point(1, 1));
      }
   }
}
