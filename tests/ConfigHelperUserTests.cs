using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs the built ConfigHelperUser.exe under mono, as its users do, in a fresh working
    /// directory with the cmdkey and icacls stand-ins first on PATH. On Linux the program's
    /// folder and result file are plain names in the working directory.
    /// </summary>
    public class ConfigHelperUserTests : IDisposable
    {
        private static readonly string binarios = AppDomain.CurrentDomain.BaseDirectory;
        private static readonly string programa = Path.Combine(binarios, "ConfigHelperUser.exe");
        /// <summary>
        /// A new random directory for each instance, and xUnit builds a new instance for each test,
        /// so tests do not share files.
        /// </summary>
        private readonly string trabajo = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public ConfigHelperUserTests()
        {
            Directory.CreateDirectory(trabajo);
        }

        public void Dispose()
        {
            Directory.Delete(trabajo, true);
        }

        [Fact]
        public void ConectarGuardaCredencialYDaPermisos()
        {
            string seguro = Path.Combine(Carpeta, "seguro.sys");
            Directory.CreateDirectory(Carpeta);
            File.WriteAllText(seguro, "");
            // Marked read-only so that the last assertion can prove that terminal-conectar clears
            // the attribute.
            File.SetAttributes(seguro, FileAttributes.ReadOnly);

            // The quotes keep Juan Perez as one argument, which must reach icacls intact, with its
            // space.
            Ejecutar("terminal-conectar 127.0.0.1 \"Juan Perez\"");

            Assert.Equal("OK", File.ReadAllText(Resultado));
            Assert.Equal(new[]
            {
                "cmdkey /add:127.0.0.1 /user:" + Constante("USUARIO_TELNONIX") + " /pass:",
                "icacls " + Constante("CARPETA_TELNONIX") + " /grant Juan Perez:(OI)(CI)F /T /Q",
            }, Llamadas());
            Assert.False(File.GetAttributes(seguro).HasFlag(FileAttributes.ReadOnly));
        }

        [Fact]
        public void RegistrarDaPermisos()
        {
            Directory.CreateDirectory(Carpeta);

            Ejecutar("terminal-registrar usuario");

            Assert.Equal("OK", File.ReadAllText(Resultado));
            Assert.Equal(new[] { "icacls " + Constante("CARPETA_TELNONIX") + " /grant usuario:(OI)(CI)F /T /Q" }, Llamadas());
        }

        [Fact]
        public void RegistrarSinCarpetaDevuelveElErrorDeIcacls()
        {
            // Carpeta is not created here, so the test expects the result file to report icacls's
            // failure, exit code 2.
            Ejecutar("terminal-registrar usuario");

            Assert.Equal("ERROR: icacls terminó con código 2", File.ReadAllText(Resultado));
        }

        [Fact]
        public void ArgumentoDesconocidoSoloSeRegistraEnElLog()
        {
            Directory.CreateDirectory(Carpeta);

            Ejecutar("terminal-otro");

            Assert.Contains("Argumento desconocido: terminal-otro", File.ReadAllText(Path.Combine(Carpeta, "installsys_log.txt")));
            Assert.False(File.Exists(Resultado));
        }

        [Fact]
        public void ConectarSinUsuarioNoHaceNada()
        {
            Ejecutar("terminal-conectar 127.0.0.1");

            Assert.False(File.Exists(Resultado));
            Assert.Empty(Llamadas());
        }

        private string Carpeta => Path.Combine(trabajo, Constante("CARPETA_TELNONIX"));

        private string Resultado => Path.Combine(trabajo, Constante("ARCHIVO_RESULTADO"));

        private string[] Llamadas()
        {
            string log = Path.Combine(trabajo, "stubs.log");
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }

        private static string Constante(string nombre)
        {
            Type tipo = Type.GetType("ConfigHelperUser.Program, ConfigHelperUser");
            // GetRawConstantValue reads the literal of a const field without running any code; a
            // wrong name makes GetField return null, and the test then fails with
            // NullReferenceException.
            return (string)tipo.GetField(nombre, BindingFlags.NonPublic | BindingFlags.Static).GetRawConstantValue();
        }

        private void Ejecutar(string argumentos)
        {
            var inicio = new ProcessStartInfo("mono", "\"" + programa + "\" " + argumentos)
            {
                UseShellExecute = false,
                WorkingDirectory = trabajo,
            };
            // The stubs folder sits four levels above the test binaries; the colon separator only
            // works on Unix-like systems.
            inicio.EnvironmentVariables["PATH"] = Path.GetFullPath(Path.Combine(binarios, "../../../../stubs")) + ":" + Environment.GetEnvironmentVariable("PATH");
            using (Process proceso = Process.Start(inicio))
            {
                // There is no timeout, so a program that never exits stalls the test run.
                proceso.WaitForExit();
            }
        }
    }
}
