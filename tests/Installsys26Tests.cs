/*
 * Tests the main window, and tests frmLlave2 on key files that are missing, that the given RUC
 * cannot decrypt, or that are not JSON, each case expecting the caption of the message box that it
 * shows. Parallel runs are turned off for the whole assembly because AbrirLlave closes any form
 * open in the process.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using installsys26;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class Installsys26Tests : IDisposable
    {
        private readonly string carpeta = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public Installsys26Tests()
        {
            Directory.CreateDirectory(carpeta);
        }

        public void Dispose()
        {
            Directory.Delete(carpeta, true);
        }

        [Fact]
        public void VentanaPrincipalMuestraRucYBotonesYSalirLaCierra()
        {
            var ventana = new frmInstallsys26();
            // Closing a form shown without ShowDialog disposes it, which the IsDisposed assertion
            // relies on.
            ventana.Show();

            Assert.IsType<TextBoxX>(ventana.Controls.Find("txtRuc", true).Single());
            Assert.Equal("Abrir llave", ventana.Controls.Find("btnAbrirLlave", true).Single().Text);
            // The cast holds because each ribbon item is a Windows Forms Button in the stub
            // library.
            var salir = (Button)ventana.Controls.Find("btnSalir", true).Single();
            Assert.Equal("Salir", salir.Text);

            salir.PerformClick();
            Assert.True(ventana.IsDisposed);
        }

        [Fact]
        public void LlaveFaltante()
        {
            Assert.Equal("Archivo Faltante", AbrirLlave(Path.Combine(carpeta, "no-existe.json")));
        }

        [Fact]
        public void LlaveQueElRucNoDesencripta()
        {
            string ruta = Path.Combine(carpeta, "llave.json");
            File.WriteAllText(ruta, "{\"ruc\":\"AAECAwQFBgc=\",\"licencias\":[]}");
            Assert.Equal("Error de Seguridad", AbrirLlave(ruta));
        }

        [Fact]
        public void LlaveQueNoEsJson()
        {
            string ruta = Path.Combine(carpeta, "llave.json");
            File.WriteAllText(ruta, "esto no es json");
            Assert.Equal("Error Sistema", AbrirLlave(ruta));
        }

        /// <summary>
        /// Opens frmLlave2 as the main window does, closes the message box that it shows and
        /// returns its caption. The viewer must close itself: what is still open after five
        /// seconds is closed, and the test fails instead of hanging.
        /// </summary>
        private static string AbrirLlave(string ruta)
        {
            string titulo = null;
            bool forzado = false;
            DateTime limite = DateTime.Now.AddSeconds(5);
            using (var visor = new frmLlave2("20123456789", ruta))
            using (var reloj = new Timer { Interval = 100 })
            {
                // A Windows Forms timer ticks on the UI thread, so these ticks run every 100 ms
                // inside the message loop that ShowDialog starts.
                reloj.Tick += (sender, e) =>
                {
                    // ToList copies the open forms first, since closing one changes
                    // Application.OpenForms during the loop.
                    foreach (Form abierta in Application.OpenForms.Cast<Form>().ToList())
                    {
                        // Forms from the Windows Forms assembly itself are taken as the message
                        // box, so they are recorded and closed; if several appear, titulo keeps
                        // the last caption.
                        if (abierta.GetType().Assembly == typeof(Form).Assembly)
                        {
                            titulo = abierta.Text;
                            abierta.Close();
                        }
                        else if (DateTime.Now > limite)
                        {
                            forzado = true;
                            abierta.Close();
                        }
                    }
                };
                reloj.Start();
                visor.ShowDialog();
            }
            Assert.False(forzado, "frmLlave2 stayed open");
            // Null when no message box appeared before the viewer closed.
            return titulo;
        }
    }
}
