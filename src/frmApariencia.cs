/*
 * A form whose content is a public DevExpress collection of 32×32 images. The images are loaded
 * from the form's embedded resource stream, and individual entries are given key names so they can
 * be looked up by index or by key.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Alpha.Contable.Complementos.Properties;

namespace Alpha.Contable.Complementos
{
    public class frmApariencia : Form
    {
        private IContainer components = null;
        public DevExpress.Utils.ImageCollection imageCollection1;

        public frmApariencia()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vista

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmApariencia));
            this.imageCollection1 = new DevExpress.Utils.ImageCollection();            
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();            
            this.SuspendLayout();
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            this.imageCollection1.Images.SetKeyName(0, "AddToLibrary_32x32.png");
            this.imageCollection1.Images.SetKeyName(1, "Edit_32x32.png");
            this.imageCollection1.Images.SetKeyName(2, "goma.png");
            this.imageCollection1.Images.SetKeyName(3, "GenerateData_32x32.png");
            this.imageCollection1.Images.SetKeyName(4, "Back_32x32.png");
            this.imageCollection1.Images.SetKeyName(5, "Forward_32x32.png");
            this.imageCollection1.Images.SetKeyName(6, "Export_32x32.png");
            this.imageCollection1.Images.SetKeyName(7, "Print_32x32.png");
            this.imageCollection1.Images.SetKeyName(8, "Close_32x32.png");
            this.imageCollection1.Images.SetKeyName(9, "Preview_32x32.png");
            this.imageCollection1.Images.SetKeyName(10, "CloseDetails_32x32.png");
            this.imageCollection1.Images.SetKeyName(12, "SaveAndClose_32x32.png");
            this.imageCollection1.Images.SetKeyName(13, "save-as-32x32.png");
            this.imageCollection1.Images.SetKeyName(14, "close-32x32.png");
            this.imageCollection1.Images.SetKeyName(15, "copiar.png");

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Name = "frmApariencia";
            this.Text = "frmApariencia";            
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();            
            this.ResumeLayout(false);
        }

        #endregion
    }
}
