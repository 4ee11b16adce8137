using DevComponents.DotNetBar;

namespace installsys26
{
    partial class frmLlave2 : FormulariosBase.frmBase
    {
        private System.ComponentModel.IContainer components = null;
        protected internal RibbonPanel RibbonPanel1;
        protected internal RibbonBar rbb1;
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
            this.lblTotalRegistros = new System.Windows.Forms.Label();
            this.groupTitular = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtRucDesc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblRucDesc = new DevComponents.DotNetBar.LabelX();
            this.dgvSistemas = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.RibbonPanel1 = new DevComponents.DotNetBar.RibbonPanel();
            this.rbb1 = new DevComponents.DotNetBar.RibbonBar();
            this.btnSalir = new DevComponents.DotNetBar.ButtonItem();
            this.ribbonControl1.SuspendLayout();
            this.rpInicio.SuspendLayout();
            this.pnlContenedor.SuspendLayout();
            this.groupTitular.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSistemas)).BeginInit();
            this.RibbonPanel1.SuspendLayout();
            this.SuspendLayout();

            //
            // 1. Configuración de RIBBON CONTROL
            // 
            this.ribbonControl1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ribbonControl1.Padding = new System.Windows.Forms.Padding(0);
            this.ribbonControl1.Size = new System.Drawing.Size(850, 148);
            this.ribbonControl1.SystemText.MaximizeRibbonText = "&Maximize the Ribbon";
            this.ribbonControl1.SystemText.MinimizeRibbonText = "Mi&nimize the Ribbon";
            this.ribbonControl1.SystemText.QatAddItemText = "&Add to Quick Access Toolbar";
            this.ribbonControl1.SystemText.QatCustomizeMenuLabel = "<b>Customize Quick Access Toolbar</b>";
            this.ribbonControl1.SystemText.QatCustomizeText = "&Customize Quick Access Toolbar...";
            this.ribbonControl1.SystemText.QatDialogAddButton = "&Add >>";
            this.ribbonControl1.SystemText.QatDialogCancelButton = "Cancel";
            this.ribbonControl1.SystemText.QatDialogCaption = "Customize Quick Access Toolbar";
            this.ribbonControl1.SystemText.QatDialogCategoriesLabel = "&Choose commands from:";
            this.ribbonControl1.SystemText.QatDialogOkButton = "OK";
            this.ribbonControl1.SystemText.QatDialogPlacementCheckbox = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControl1.SystemText.QatDialogRemoveButton = "&Remove";
            this.ribbonControl1.SystemText.QatPlaceAboveRibbonText = "&Place Quick Access Toolbar above the Ribbon";
            this.ribbonControl1.SystemText.QatPlaceBelowRibbonText = "&Place Quick Access Toolbar below the Ribbon";
            this.ribbonControl1.SystemText.QatRemoveItemText = "&Remove from Quick Access Toolbar";
            this.ribbonControl1.Controls.SetChildIndex(this.rpInicio, 0);

            // 
            // 1. Configuración de PANEL INICIO
            // 
            this.rpInicio.Controls.Add(this.RibbonPanel1);
            this.rpInicio.Location = new System.Drawing.Point(0, 57);
            this.rpInicio.Padding = new System.Windows.Forms.Padding(0);
            this.rpInicio.Size = new System.Drawing.Size(850, 91);
            this.rpInicio.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rpInicio.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rpInicio.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            
            // 
            // pnlContenedor
            // 
            this.pnlContenedor.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlContenedor.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlContenedor.Controls.Add(this.lblTotalRegistros);
            this.pnlContenedor.Controls.Add(this.groupTitular);
            this.pnlContenedor.Controls.Add(this.dgvSistemas);
            this.pnlContenedor.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlContenedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlContenedor.Location = new System.Drawing.Point(5, 149);
            this.pnlContenedor.Name = "pnlContenedor";
            this.pnlContenedor.Size = new System.Drawing.Size(850, 340);
            this.pnlContenedor.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlContenedor.Style.BackColor1.Color = System.Drawing.Color.FromArgb(240, 243, 246);
            this.pnlContenedor.Style.BackColor2.Color = System.Drawing.Color.FromArgb(240, 243, 246);
            this.pnlContenedor.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlContenedor.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlContenedor.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlContenedor.Style.GradientAngle = 90;
            this.pnlContenedor.TabIndex = 14;
            
            this.lblTotalRegistros.AutoSize = true;
            this.lblTotalRegistros.Location = new System.Drawing.Point(694, 283);
            this.lblTotalRegistros.Name = "lblTotalRegistros";
            this.lblTotalRegistros.Size = new System.Drawing.Size(85, 13);
            this.lblTotalRegistros.TabIndex = 2;
            this.lblTotalRegistros.Text = "Total registros: 0";
            
            // 
            // groupTitular
            // 
            this.groupTitular.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.groupTitular.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupTitular.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupTitular.Controls.Add(this.txtRucDesc);
            this.groupTitular.Controls.Add(this.lblRucDesc);
            this.groupTitular.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupTitular.Location = new System.Drawing.Point(12, 19);
            this.groupTitular.Name = "groupTitular";
            this.groupTitular.Size = new System.Drawing.Size(808, 70);
            this.groupTitular.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupTitular.Style.BackColorGradientAngle = 90;
            this.groupTitular.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupTitular.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupTitular.Style.BorderBottomWidth = 1;
            this.groupTitular.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupTitular.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupTitular.Style.BorderLeftWidth = 1;
            this.groupTitular.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupTitular.Style.BorderRightWidth = 1;
            this.groupTitular.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupTitular.Style.BorderTopWidth = 1;
            this.groupTitular.Style.CornerDiameter = 4;
            this.groupTitular.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupTitular.Style.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.groupTitular.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupTitular.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupTitular.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.groupTitular.TabIndex = 0;
            this.groupTitular.Text = "Información Desencriptada";
            
            this.txtRucDesc.BackColor = System.Drawing.Color.White;
            this.txtRucDesc.Border.Class = "TextBoxBorder";
            this.txtRucDesc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRucDesc.DisabledBackColor = System.Drawing.Color.White;
            this.txtRucDesc.ForeColor = System.Drawing.Color.Black;
            this.txtRucDesc.Location = new System.Drawing.Point(110, 10);
            this.txtRucDesc.Name = "txtRucDesc";
            this.txtRucDesc.ReadOnly = true;
            this.txtRucDesc.Size = new System.Drawing.Size(185, 20);
            this.txtRucDesc.TabIndex = 1;
            
            this.lblRucDesc.AutoSize = true;
            this.lblRucDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblRucDesc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblRucDesc.Location = new System.Drawing.Point(15, 12);
            this.lblRucDesc.Name = "lblRucDesc";
            this.lblRucDesc.Size = new System.Drawing.Size(89, 15);
            this.lblRucDesc.TabIndex = 0;
            this.lblRucDesc.Text = "RUC Identificado:";
            
            // 
            // dgvSistemas
            // 
            this.dgvSistemas.Anchor = ((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | (System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.dgvSistemas.BackgroundColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.dgvSistemas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            columnHeaderStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeaderStyle1.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            columnHeaderStyle1.ForeColor = System.Drawing.Color.Black;
            columnHeaderStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeaderStyle1.SelectionForeColor = System.Drawing.Color.Black;
            columnHeaderStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSistemas.ColumnHeadersDefaultCellStyle = columnHeaderStyle1;
            this.dgvSistemas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            defaultCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle1.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            defaultCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle1.ForeColor = System.Drawing.Color.Black;
            defaultCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            defaultCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvSistemas.DefaultCellStyle = defaultCellStyle1;
            this.dgvSistemas.EnableHeadersVisualStyles = false;
            this.dgvSistemas.GridColor = System.Drawing.Color.FromArgb(208, 215, 229);
            this.dgvSistemas.Location = new System.Drawing.Point(12, 104);
            this.dgvSistemas.Name = "dgvSistemas";
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            rowHeaderStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle1.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle1.ForeColor = System.Drawing.Color.Black;
            rowHeaderStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle1.SelectionForeColor = System.Drawing.Color.Black;
            rowHeaderStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSistemas.RowHeadersDefaultCellStyle = rowHeaderStyle1;
            this.dgvSistemas.RowHeadersWidth = 51;
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            defaultCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.dgvSistemas.RowsDefaultCellStyle = defaultCellStyle2;
            this.dgvSistemas.Size = new System.Drawing.Size(826, 205);
            this.dgvSistemas.TabIndex = 1;
            
            // 
            // RibbonPanel1
            // 
            this.RibbonPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.RibbonPanel1.Controls.Add(this.rbb1);
            this.RibbonPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RibbonPanel1.Location = new System.Drawing.Point(0, 0);
            this.RibbonPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.RibbonPanel1.Name = "RibbonPanel1";
            this.RibbonPanel1.Size = new System.Drawing.Size(850, 91);
            this.RibbonPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RibbonPanel1.StyleMouseDown.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RibbonPanel1.StyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.RibbonPanel1.TabIndex = 3;
            
            // 
            // rbb1
            // 
            this.rbb1.AutoOverflowEnabled = true;
            this.rbb1.BackgroundMouseOverStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbb1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbb1.ContainerControlProcessDialogKey = true;
            this.rbb1.Dock = System.Windows.Forms.DockStyle.Left;
            this.rbb1.DragDropSupport = true;
            this.rbb1.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.btnSalir});
            this.rbb1.Location = new System.Drawing.Point(0, 0);
            this.rbb1.Margin = new System.Windows.Forms.Padding(0);
            this.rbb1.Name = "rbb1";
            this.rbb1.Size = new System.Drawing.Size(55, 91);
            this.rbb1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.rbb1.TabIndex = 0;
            this.rbb1.TitleStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.rbb1.TitleStyleMouseOver.CornerType = DevComponents.DotNetBar.eCornerType.Square;
                        
            // btnSalir 
            this.btnSalir.Image = global::installsys26.Properties.Resources.salir;
            this.btnSalir.ImagePosition = DevComponents.DotNetBar.eImagePosition.Top;
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.SubItemsExpandWidth = 14;
            this.btnSalir.Text = "Salir";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            
            // 
            // frmLlave2 (FormulariosBase.frmBase)
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 491);
            this.Controls.Add(this.pnlContenedor);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximumSize = new System.Drawing.Size(860, 526);
            this.Name = "frmLlave2";
            this.Text = "frmLlave2";
            this.WindowState = System.Windows.Forms.FormWindowState.Normal;
            this.Load += new System.EventHandler(this.frmLlave2_Load);
            this.Controls.SetChildIndex(this.ribbonControl1, 0);
            this.Controls.SetChildIndex(this.pnlContenedor, 0);
            this.ribbonControl1.ResumeLayout(false);
            this.ribbonControl1.PerformLayout();
            this.rpInicio.ResumeLayout(false);
            this.pnlContenedor.ResumeLayout(false);
            this.pnlContenedor.PerformLayout();
            this.groupTitular.ResumeLayout(false);
            this.groupTitular.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSistemas)).EndInit();
            this.RibbonPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevComponents.DotNetBar.PanelEx pnlContenedor;
        private DevComponents.DotNetBar.Controls.GroupPanel groupTitular;
        private DevComponents.DotNetBar.Controls.TextBoxX txtRucDesc;
        private DevComponents.DotNetBar.LabelX lblRucDesc;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvSistemas;
        private System.Windows.Forms.Label lblTotalRegistros;

        
    }
}
