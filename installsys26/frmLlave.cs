/*
 * Reads a license key file in JSON from a fixed path, checks it against the RUC given to the
 * constructor, and shows its decrypted contents. The file is deserialized into LlaveEncriptada,
 * and its ruc field is decrypted using that RUC as the password. Loading continues only if the
 * decrypted text equals the RUC itself. Each license entry is then decrypted field by field into a
 * grid. Any failure shows a message and closes the form, and the install button only reports
 * success and returns DialogResult.OK.
 */
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using installsys26.estructura;

namespace installsys26
{
    public class frmLlave : Office2007Form
    {
        #region Variables de Estado
        /// <summary>
        /// The RUC has two roles: it is the decryption password for every field, and it is the
        /// plaintext the file's ruc field must decrypt to.
        /// </summary>
        private string _rucClave;
        private readonly string _rutaPredeterminada = @"C:\Program Files\TELNONIX\4444444_20260128_102853.json";
        #endregion

        #region Controles UI
        private PanelEx pnlHeader;
        private LabelX lblTitulo;
        private PanelEx pnlContenedor;
        private GroupPanel groupTitular;
        private TextBoxX txtRucDesc;
        private LabelX lblRucDesc;
        private DataGridViewX dgvSistemas;

        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// The RUC is only stored here, and the key file is read later on Load, so _rucClave is
        /// always set before decryption runs.
        /// </summary>
        public frmLlave(string rucTitular)
        {
            InitializeComponent();
            _rucClave = rucTitular;
        }

        #region Eventos del Formulario
        private void frmLlave_Load(object sender, EventArgs e)
        {
            ProcesarYMostrarLicencia();
        }

        private void ProcesarYMostrarLicencia()
        {
            try
            {
                if (!File.Exists(_rutaPredeterminada))
                {
                    MessageBoxEx.Show("No se encontró la llave en la ruta: " + _rutaPredeterminada,
                                      "Archivo Faltante", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                    return;
                }

                string jsonContent = File.ReadAllText(_rutaPredeterminada);
                LlaveEncriptada llaveData = JsonConvert.DeserializeObject<LlaveEncriptada>(jsonContent);

                // Desencriptar RUC Titular
                string rucEncriptado = llaveData.ruc;
                string rucDesencriptado = DesencriptarTexto(rucEncriptado, _rucClave);

                // A wrong RUC usually fails TripleDES padding and returns the sentinel. If the
                // padding happens to pass, the garbage text still differs from _rucClave, so both
                // cases are rejected.
                if (rucDesencriptado == "ERROR_DECRYPT" || rucDesencriptado != _rucClave)
                {
                    MessageBoxEx.Show("La clave RUC no es válida para este archivo de llave.",
                                      "Error de Seguridad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                    return;
                }

                txtRucDesc.Text = rucDesencriptado;

                // Procesar la lista automáticamente
                List<object> listaParaGrid = new List<object>();
                // A null list here, or a null llaveData from an empty or "null" file, throws, and
                // the catch below closes the form. A single field that fails to decrypt does not
                // stop the loop; its cell simply shows ERROR_DECRYPT.
                foreach (LlaveDetalle item in llaveData.licencias)
                {
                    // These property names become the grid's column names, and
                    // ConfigurarColumnasGrid looks columns up by these exact strings. Renaming one
                    // makes its indexer return null and throw.
                    listaParaGrid.Add(new
                    {
                        Sistema = DesencriptarTexto(item.sistema, _rucClave),
                        Version = DesencriptarTexto(item.version, _rucClave),
                        Presentacion = DesencriptarTexto(item.presentacion, _rucClave),
                        Modo = DesencriptarTexto(item.modo, _rucClave),
                        Tipo = DesencriptarTexto(item.tipo, _rucClave),
                        Terminales = DesencriptarTexto(item.terminales, _rucClave),
                        Serie = DesencriptarTexto(item.serie, _rucClave)
                    });
                }

                dgvSistemas.DataSource = listaParaGrid;
                // Columns exist only after DataSource is bound, so widths must be set after this
                // assignment.
                ConfigurarColumnasGrid();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show("Error crítico al procesar la llave: " + ex.Message, "Error Sistema");
                this.Close();
            }
        }

        private void ConfigurarColumnasGrid()
        {
            if (dgvSistemas.Columns.Count > 0)
            {
                dgvSistemas.Columns["Sistema"].Width = 150;
                dgvSistemas.Columns["Serie"].Width = 150;
                dgvSistemas.Columns["Terminales"].Width = 80;
                dgvSistemas.Columns["Modo"].Width = 100;
            }
        }
        #endregion

        #region Seguridad (Algoritmo Original)
        /// <summary>
        /// Decodes the Base64 text and derives a TripleDES key from the password with
        /// PasswordDeriveBytes.CryptDeriveKey using MD5. It then decrypts with the algorithm's
        /// default mode and padding and reads the bytes as UTF-8. Null or empty input returns an
        /// empty string. Bad Base64 or bad padding returns the ERROR_DECRYPT sentinel instead of
        /// throwing.
        /// </summary>
        public string DesencriptarTexto(string textoEncriptado, string clave)
        {
            try
            {
                if (string.IsNullOrEmpty(textoEncriptado)) return string.Empty;

                using (SymmetricAlgorithm sa = SymmetricAlgorithm.Create("TripleDES"))
                {
                    byte[] datosEncriptados = Convert.FromBase64String(textoEncriptado);
                    byte[] salt = new byte[8];
                    PasswordDeriveBytes pdb = new PasswordDeriveBytes(clave, salt);
                    byte[] key = pdb.CryptDeriveKey("TripleDES", "MD5", sa.KeySize, salt);

                    // The same 8-byte array is passed as both salt and IV; its length matches the
                    // TripleDES 64-bit block size.
                    using (ICryptoTransform decryptor = sa.CreateDecryptor(key, salt))
                    {
                        byte[] resultado = decryptor.TransformFinalBlock(datosEncriptados, 0, datosEncriptados.Length);
                        return Encoding.UTF8.GetString(resultado);
                    }
                }
            }
            catch
            {
                return "ERROR_DECRYPT";
            }
        }
        #endregion

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnInstalar_Click(object sender, EventArgs e)
        {
            MessageBoxEx.Show("Sistemas registrados correctamente.", "Installsys26", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Setting DialogResult lets a caller using ShowDialog tell a confirmed install from a
            // cancel or a close on error.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// This is the handler wired to Load in InitializeComponent.
        /// </summary>
        private void frmLlave_Load_1(object sender, EventArgs e)
        {
            ProcesarYMostrarLicencia();
        }



        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Inicialización de Componentes

        /// <summary>
        /// The Fill container is added before the Top header. Docking lays out the later-added
        /// header first, so the container takes the remaining area below it.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pnlHeader = new DevComponents.DotNetBar.PanelEx();
            this.lblTitulo = new DevComponents.DotNetBar.LabelX();
            this.pnlContenedor = new DevComponents.DotNetBar.PanelEx();
            this.groupTitular = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtRucDesc = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lblRucDesc = new DevComponents.DotNetBar.LabelX();
            this.dgvSistemas = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.pnlHeader.SuspendLayout();
            this.pnlContenedor.SuspendLayout();
            this.groupTitular.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSistemas)).BeginInit();

            // Form Setup
            this.SuspendLayout();
            this.Text = "Installsys26 - Desencriptador de Llave";
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.ClientSize = new System.Drawing.Size(1107, 513);
            this.Load += new System.EventHandler(this.frmLlave_Load_1);
            this.DoubleBuffered = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmLlave";

            // Header
            this.pnlHeader.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlHeader.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlHeader.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Margin = new System.Windows.Forms.Padding(4);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1107, 86);
            this.pnlHeader.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlHeader.Style.BackColor1.Color = System.Drawing.Color.FromArgb(128, 64, 0);
            this.pnlHeader.Style.BackColor2.Color = System.Drawing.Color.Tomato;
            this.pnlHeader.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlHeader.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlHeader.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlHeader.Style.GradientAngle = 90;
            this.pnlHeader.Dock = DockStyle.Top;
            this.pnlHeader.Height = 86;
            this.pnlHeader.TabIndex = 0;
            this.lblTitulo.Text = "<b><font size=\"+6\" color=\"#FFFFFF\">VISUALIZADOR DE LLAVE</font></b>";
            this.lblTitulo.Location = new System.Drawing.Point(16, 12);
            this.lblTitulo.Margin = new System.Windows.Forms.Padding(4);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(557, 62);
            this.lblTitulo.TabIndex = 0;
            this.lblTitulo.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.pnlHeader.Controls.Add(this.lblTitulo);

            // Contenedor Principal
            this.pnlContenedor.CanvasColor = System.Drawing.SystemColors.Control;
            this.pnlContenedor.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.pnlContenedor.DisabledBackColor = System.Drawing.Color.Empty;
            this.pnlContenedor.Dock = DockStyle.Fill;
            this.pnlContenedor.Location = new System.Drawing.Point(0, 86);
            this.pnlContenedor.Margin = new System.Windows.Forms.Padding(4);
            this.pnlContenedor.Name = "pnlContenedor";
            this.pnlContenedor.Size = new System.Drawing.Size(1107, 427);
            this.pnlContenedor.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pnlContenedor.Style.BackColor1.Color = System.Drawing.Color.FromArgb(240, 243, 246);
            this.pnlContenedor.Style.BackColor2.Color = System.Drawing.Color.FromArgb(240, 243, 246);
            this.pnlContenedor.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.pnlContenedor.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.pnlContenedor.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.pnlContenedor.Style.GradientAngle = 90;
            this.pnlContenedor.TabIndex = 1;

            // Group Titular
            this.groupTitular.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupTitular.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupTitular.DisabledBackColor = System.Drawing.Color.Empty;
            this.groupTitular.Location = new System.Drawing.Point(16, 18);
            this.groupTitular.Margin = new System.Windows.Forms.Padding(4);
            this.groupTitular.Name = "groupTitular";
            this.groupTitular.Size = new System.Drawing.Size(1078, 86);
            this.groupTitular.Text = "Información Desencriptada";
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

            this.lblRucDesc.AutoSize = true;
            this.lblRucDesc.BackColor = System.Drawing.Color.Transparent;
            this.lblRucDesc.Text = "RUC Identificado:";
            this.lblRucDesc.Location = new System.Drawing.Point(20, 15);
            this.lblRucDesc.Margin = new System.Windows.Forms.Padding(4);
            this.lblRucDesc.Name = "lblRucDesc";
            this.lblRucDesc.Size = new System.Drawing.Size(104, 17);
            this.lblRucDesc.TabIndex = 0;
            this.lblRucDesc.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;


            this.txtRucDesc.Location = new System.Drawing.Point(147, 12);
            this.txtRucDesc.Margin = new System.Windows.Forms.Padding(4);
            this.txtRucDesc.Name = "txtRucDesc";
            this.txtRucDesc.Size = new System.Drawing.Size(247, 22);
            this.txtRucDesc.TabIndex = 1;
            this.txtRucDesc.BackColor = System.Drawing.Color.White;
            this.txtRucDesc.DisabledBackColor = System.Drawing.Color.White;
            this.txtRucDesc.Border.Class = "TextBoxBorder";
            this.txtRucDesc.Border.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.txtRucDesc.ForeColor = System.Drawing.Color.Black;
            this.txtRucDesc.ReadOnly = true;

            this.groupTitular.Controls.Add(this.txtRucDesc);
            this.groupTitular.Controls.Add(this.lblRucDesc);
            this.groupTitular.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);

            // DataGridView
            this.dgvSistemas.Location = new System.Drawing.Point(16, 123);
            this.dgvSistemas.Margin = new System.Windows.Forms.Padding(4);
            this.dgvSistemas.Name = "dgvSistemas";
            this.dgvSistemas.Size = new System.Drawing.Size(1078, 283);
            this.dgvSistemas.TabIndex = 1;
            this.dgvSistemas.BackgroundColor = System.Drawing.Color.White;
            this.dgvSistemas.BorderStyle = BorderStyle.None;
            this.dgvSistemas.RowHeadersWidth = 51;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dgvSistemas.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSistemas.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSistemas.GridColor = System.Drawing.Color.FromArgb(200, 200, 200);

            this.pnlContenedor.Controls.Add(this.groupTitular);
            this.pnlContenedor.Controls.Add(this.dgvSistemas);

            // Agregar al Form
            this.Controls.Add(this.pnlContenedor);
            this.Controls.Add(this.pnlHeader);
            this.pnlHeader.ResumeLayout(false);
            this.pnlContenedor.ResumeLayout(false);
            this.groupTitular.ResumeLayout(false);
            this.groupTitular.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSistemas)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
