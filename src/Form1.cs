/*
 * Defines an empty Windows Forms window of 500 by 203 client pixels with font-based scaling. Its
 * Dispose also releases the designer component container.
 */
using System.Drawing;
using System.Windows.Forms;

namespace JalviNo.eShop.CloudVIpService
{
    public partial class Form1 : Form
    {
        private System.ComponentModel.IContainer components = null;

        public Form1()
        {
            this.InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            // The container is released only during managed disposal, and it is null unless
            // components are added.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 203);
            this.Name = "Form1";
            this.Text = "JalviNo.eShop.CloudVIpService";
            this.ResumeLayout(false);
        }
    }
}
