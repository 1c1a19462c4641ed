namespace Alpha.Contable.Complementos
{
    partial class frmMenuAyuda
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tlMenu = new DevExpress.XtraTreeList.TreeList();
            this.colNombreMenu = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.lblDescripcion = new DevExpress.XtraEditors.LabelControl();
            this.meCuerpo = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.tlMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // tlMenu
            // 
            this.tlMenu.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colNombreMenu});
            this.tlMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.tlMenu.Name = "tlMenu";
            this.tlMenu.Size = new System.Drawing.Size(240, 460);
            this.tlMenu.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tlMenu_FocusedNodeChanged);
            // 
            // colNombreMenu
            // 
            this.colNombreMenu.Caption = "Menú";
            this.colNombreMenu.FieldName = "NombreMenu";
            this.colNombreMenu.Name = "colNombreMenu";
            this.colNombreMenu.VisibleIndex = 0;
            // 
            // lblDescripcion
            // 
            this.lblDescripcion.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblDescripcion.Location = new System.Drawing.Point(250, 10);
            this.lblDescripcion.Name = "lblDescripcion";
            this.lblDescripcion.Size = new System.Drawing.Size(430, 16);
            // 
            // meCuerpo
            // 
            this.meCuerpo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.meCuerpo.Location = new System.Drawing.Point(250, 36);
            this.meCuerpo.Name = "meCuerpo";
            this.meCuerpo.Properties.ReadOnly = true;
            this.meCuerpo.Size = new System.Drawing.Size(430, 414);
            // 
            // frmMenuAyuda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(690, 460);
            this.Controls.Add(this.meCuerpo);
            this.Controls.Add(this.lblDescripcion);
            this.Controls.Add(this.tlMenu);
            this.Name = "frmMenuAyuda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Menú de Ayuda";
            ((System.ComponentModel.ISupportInitialize)(this.tlMenu)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTreeList.TreeList tlMenu;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colNombreMenu;
        private DevExpress.XtraEditors.LabelControl lblDescripcion;
        private DevExpress.XtraEditors.MemoEdit meCuerpo;
    }
}
