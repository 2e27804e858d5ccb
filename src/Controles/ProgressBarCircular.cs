/*
 * Draws progress as a red pie wedge sweeping clockwise from the right, covered by a smaller white
 * disc so only a red ring shows, with the percentage centered inside. UpdateProgress stores the
 * value and invalidates, and the Paint handler wired in InitializeComponent redraws from that
 * field.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZalveNo.Controles
{
    public class ProgressBarCircular : UserControl
    {
        int Progress;

        private System.ComponentModel.IContainer components = null;

        public ProgressBarCircular()
        {
            InitializeComponent();
            Progress = 0;
        }

        private void ProgressBarCircular_Paint(object sender, PaintEventArgs e)
        {
            // Translate
            e.Graphics.TranslateTransform(this.Width / 2, this.Height / 2);

            // Antialiasing
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            // Rojo
            Pen p = new Pen(Color.Red);
            // Inset 20 pixels from each edge around the centered origin; a 200x200 control gives a
            // 160-pixel square from -80 to 80.
            Rectangle r = new Rectangle(-this.Width / 2 + 20, -this.Height / 2 + 20, this.Width - 40, this.Height - 40);
            // Multiplying by 3.6 maps 0–100 to a sweep of 0–360 degrees; 50 gives 180, a half
            // circle.
            e.Graphics.DrawPie(p, r, 0, (int)(Progress * 3.6));
            e.Graphics.FillPie(new SolidBrush(Color.Red), r, 0, (int)(Progress * 3.6));

            // Blanco
            p = new Pen(Color.White);
            // Painted after the wedge, this disc inset 30 pixels covers its center, leaving a
            // 10-pixel red ring; r also centers the text below.
            r = new Rectangle(-this.Width / 2 + 30, -this.Height / 2 + 30, this.Width - 60, this.Height - 60);
            e.Graphics.DrawPie(p, r, 0, 360);
            e.Graphics.FillPie(new SolidBrush(Color.White), r, 0, 360);

            // Texto
            var format = new StringFormat();
            format.LineAlignment = StringAlignment.Center;
            format.Alignment = StringAlignment.Center;
            e.Graphics.DrawString(Progress.ToString() + "%", new Font("Arial", 20), new SolidBrush(Color.Red), r, format);
        }

        /// <summary>
        /// Llamar siempre para actualizar el porcentaje mostrado en el gráfico
        /// </summary>
        /// <param name="Progress">El porcentaje a mostrar</param>
        public void UpdateProgress(int Progress)
        {
            this.Progress = Progress;
            // Invalidate only schedules a repaint; the new value appears when Paint runs.
            this.Invalidate();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.Name = "ProgressBarCircular";
            this.Paint += new PaintEventHandler(this.ProgressBarCircular_Paint);
            this.ResumeLayout(false);
        }
    }
}
