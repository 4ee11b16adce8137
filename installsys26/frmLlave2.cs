/*
 * Reads a JSON key file, checks it against a RUC and lists its decrypted licenses in a grid. On
 * Load, ProcesarYMostrarLicencia deserializes the file, decrypts its ruc using that same RUC as
 * password and closes the form unless both match. Each license is then decrypted field by field
 * through DesencriptarTexto, bound to dgvSistemas and sized by ConfigurarColumnasGrid; any
 * exception shows a message and closes the form.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls; // Usamos el GroupPanel de DotNetBar
using Newtonsoft.Json;
using installsys26.estructura;
using FormulariosBase;

namespace installsys26
{
    public partial class frmLlave2 : FormulariosBase.frmBase
    {
        /// <summary>
        /// Both the expected RUC and the password for every decryption in this form.
        /// </summary>
        private string _rucClave;
        public string _rutaLlave;

        public frmLlave2(string rucTitular, string rutaLlave)
        {
            InitializeComponent();
            _rucClave = rucTitular;
            _rutaLlave = rutaLlave;

        }

        private void frmLlave2_Load(object sender, EventArgs e)
        {
            ProcesarYMostrarLicencia();
        }

        private void ProcesarYMostrarLicencia()
        {
            try
            {
                string rutaCompleta = _rutaLlave;

                // A missing file closes the form; the return stops further processing of the
                // closing form.
                if (!File.Exists(rutaCompleta))
                {
                    MessageBoxEx.Show("No se encontró la llave en la ruta: " + rutaCompleta, "Archivo Faltante", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                    return;
                }

                string json = File.ReadAllText(rutaCompleta);
                LlaveEncriptada data = JsonConvert.DeserializeObject<LlaveEncriptada>(json);

                // Validar que la clave coincida
                string rucDesencriptado = DesencriptarTexto(data.ruc, _rucClave);

                // Two failure cases: the decryptor's sentinel, or a decrypt that succeeds but
                // yields different text. A file whose ruc was encrypted under another password
                // usually fails padding and returns ERROR_DECRYPT.
                if (rucDesencriptado == "ERROR_DECRYPT" || rucDesencriptado != _rucClave)
                {
                    MessageBoxEx.Show("La clave RUC no es válida para este archivo de llave.", "Error de Seguridad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                    return;
                }

                // Asignar valores en pantalla
                txtRucDesc.Text = rucDesencriptado;

                // Each entry becomes an anonymous object whose property names become the grid
                // column names used by ConfigurarColumnasGrid. A field that fails to decrypt shows
                // ERROR_DECRYPT in its cell instead of stopping the loop.
                List<object> lista = new List<object>();
                foreach (var l in data.licencias)
                {
                    lista.Add(new
                    {
                        Sistema = DesencriptarTexto(l.sistema, _rucClave),
                        Version = DesencriptarTexto(l.version, _rucClave),
                        Presentacion = DesencriptarTexto(l.presentacion, _rucClave),
                        Modo = DesencriptarTexto(l.modo, _rucClave),
                        Tipo = DesencriptarTexto(l.tipo, _rucClave),
                        Terminales = DesencriptarTexto(l.terminales, _rucClave),
                        Serie = DesencriptarTexto(l.serie, _rucClave),
                        Inicio = DesencriptarTexto(l.fechaInicio, _rucClave),
                        Vencimiento = DesencriptarTexto(l.fechaVencimiento, _rucClave)
                    });
                }
                dgvSistemas.DataSource = lista;
                ConfigurarColumnasGrid();


                //Mostrar total de registros en el label
                int totalRegistros = dgvSistemas.Rows.Count;
                lblTotalRegistros.Text = $"Cantidad de registros: {totalRegistros}";


            }
            catch (Exception ex)
            {
                // Catches deserialization errors, a null deserialized object and missing grid
                // columns alike; the form closes after the message.
                MessageBoxEx.Show("Error crítico al procesar la llave: " + ex.Message, "Error Sistema");
                this.Close();
            }
        }

        private void ConfigurarColumnasGrid()
        {
            // Ajustar anchos si es necesario
            if (dgvSistemas.Columns.Count > 0)
            {
                // Indexing by name throws if a property is renamed in the anonymous type above;
                // the Count guard only covers an empty binding.
                dgvSistemas.Columns["Sistema"].Width = 150;
                dgvSistemas.Columns["Serie"].Width = 150;
                dgvSistemas.Columns["Terminales"].Width = 80;
                dgvSistemas.Columns["Modo"].Width = 100;
            }
        }

        /// <summary>
        /// Decrypts Base64 TripleDES text with a key derived from clave; returns empty for null or
        /// empty input and ERROR_DECRYPT on any failure.
        /// </summary>
        public string DesencriptarTexto(string textoEncriptado, string clave)
        {
            try
            {
                if (string.IsNullOrEmpty(textoEncriptado)) return string.Empty;
                using (SymmetricAlgorithm crypt = SymmetricAlgorithm.Create("TripleDES"))
                {
                    byte[] bytes = Convert.FromBase64String(textoEncriptado);
                    // The same 8-byte array serves as derivation salt and as the IV, so the
                    // encrypting side must have used identical values.
                    byte[] salt = new byte[8];
                    PasswordDeriveBytes derive = new PasswordDeriveBytes(clave, salt);
                    // Key length follows crypt.KeySize; TripleDES defaults to 192 bits, giving a
                    // 24-byte key derived from clave with MD5.
                    byte[] key = derive.CryptDeriveKey("TripleDES", "MD5", crypt.KeySize, salt);

                    using (var dec = crypt.CreateDecryptor(key, salt))
                    {
                        // TransformFinalBlock also removes padding; a wrong key normally fails
                        // here and falls to the catch.
                        byte[] clear = dec.TransformFinalBlock(bytes, 0, bytes.Length);
                        return Encoding.UTF8.GetString(clear);
                    }
                }
            }
            catch { return "ERROR_DECRYPT"; }
        }

        private void btnCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnInstalar_Click(object sender, EventArgs e)
        {
            MessageBoxEx.Show("Sistemas registrados correctamente.", "Installsys26", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Lets a caller that opened this form with ShowDialog read OK as the outcome.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void frmLlave_Load_1(object sender, EventArgs e)
        {
            ProcesarYMostrarLicencia();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
