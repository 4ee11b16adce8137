using DevComponents.DotNetBar;

namespace installsys26
{
    partial class frmInstallsys26 : FormulariosBase.frmBase
    {
        private System.ComponentModel.IContainer components = null;
        protected internal RibbonPanel RibbonPanel1;
        protected internal RibbonBar rbb1;
        protected internal ButtonItem btnAbrirLlave;
        protected internal ButtonItem btnSalir;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlContenedor = new DevComponents.DotNetBar.PanelEx();
            this.lblRuc = new DevComponents.DotNetBar.LabelX();
            this.txtRuc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.RibbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
            this.rbb1 = new DevComponents.DotNetBar.RibbonBar();
            this.btnAbrirLlave = new DevComponents.DotNetBar.ButtonItem();
            this.btnSalir = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonControl1.SuspendLayout();
            this.rpInicio.SuspendLayout();
            this.pnlContenedor.SuspendLayout();
            this.RibbonPanel1.SuspendLayout();
            this.SuspendLayout();

            // 
            // rpInicio
            // 
            this.rpInicio.Controls.Add(this.RibbonPanel1);

            // 
            // pnlContenedor
            // 
            this.pnlContenedor.Controls.Add(this.lblRuc);
            this.pnlContenedor.Controls.Add(this.txtRuc);
            this.pnlContenedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContenedor.Name = "pnlContenedor";
            this.pnlContenedor.TabIndex = 1;

            this.lblRuc.AutoSize = true;
            this.lblRuc.Location = new System.Drawing.Point(15, 22);
            this.lblRuc.Name = "lblRuc";
            this.lblRuc.TabIndex = 0;
            this.lblRuc.Text = "RUC del titular:";

            this.txtRuc.Location = new System.Drawing.Point(110, 20);
            this.txtRuc.Name = "txtRuc";
            this.txtRuc.Size = new System.Drawing.Size(185, 20);
            this.txtRuc.TabIndex = 1;

            // 
            // RibbonPanel1
            // 
            this.RibbonPanel1.Controls.Add(this.rbb1);
            this.RibbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RibbonPanel1.Name = "RibbonPanel1";
            this.RibbonPanel1.TabIndex = 0;

            // 
            // rbb1
            // 
            this.rbb1.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbb1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnAbrirLlave,
            this.btnSalir});
            this.rbb1.Name = "rbb1";
            this.rbb1.Size = new System.Drawing.Size(160, 91);
            this.rbb1.TabIndex = 0;

            // btnAbrirLlave
            this.btnAbrirLlave.Image = global::installsys26.Properties.Resources.find_in_file;
            this.btnAbrirLlave.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnAbrirLlave.Name = "btnAbrirLlave";
            this.btnAbrirLlave.Text = "Abrir llave";
            this.btnAbrirLlave.Click += new System.EventHandler(this.btnAbrirLlave_Click);

            // btnSalir
            this.btnSalir.Image = global::installsys26.Properties.Resources.salir;
            this.btnSalir.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);

            // 
            // frmInstallsys26 (FormulariosBase.frmBase)
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 180);
            this.Controls.Add(this.pnlContenedor);
            this.Name = "frmInstallsys26";
            this.Text = "Installsys26";
            this.Controls.SetChildIndex(this.pnlContenedor, 0);
            this.ribbonControl1.ResumeLayout(false);
            this.rpInicio.ResumeLayout(false);
            this.pnlContenedor.ResumeLayout(false);
            this.pnlContenedor.PerformLayout();
            this.RibbonPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.PanelEx pnlContenedor;
        private DevComponents.DotNetBar.LabelX lblRuc;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRuc;
    }
}
