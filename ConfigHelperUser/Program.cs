using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Security.Principal;

namespace ConfigHelperUser
{
    internal class Program
    {
        // Configuración global
        private const string CARPETA_TELNONIX = @"C:\Program Files\TELNONIX";
        private const string ARCHIVO_RESULTADO = @"C:\Program Files\TELNONIX\cfg_result.txt";

        private const string USUARIO_TELNONIX = "TELNONIX";
        private const string PASSWORD_TELNONIX = "<PASSWORD>";

        private static void Main(string[] args)
        {
            try
            {
                if (args.Length == 0) return;
                EscribirLog("Iniciando modo: " + args[0]);

                switch (args[0].ToLower())
                {
                    case "terminal-conectar":
                        if (args.Length >= 3) ConfigurarTerminalConectar(args[1], args[2]);
                        break;

                    case "terminal-registrar":
                        if (args.Length >= 2) ConfigurarTerminalRegistrar(args[1]);
                        break;

                    default:
                        EscribirLog("Argumento desconocido: " + args[0]);
                        break;
                }
            }
            catch (Exception ex)
            {
                EscribirLog("ERROR crítico: " + ex.Message);
                EscribirResultado("ERROR: " + ex.Message);
            }
        }

        // --- MODO TERMINAL (Para PCs que abren el sistema) ---

        private static void ConfigurarTerminalConectar(string ip, string usuarioActual)
        {
            if (!Directory.Exists(CARPETA_TELNONIX))
                Directory.CreateDirectory(CARPETA_TELNONIX); // Por seguridad, la creamos si falta

            string ipSegura = LimpiarArgumento(ip).Replace(" ", string.Empty);
            string usuarioSeguro = LimpiarArgumento(usuarioActual);
            string ipCitada = CitarArgumento(ipSegura);

            // 1. Guardar credenciales del servidor en el Terminal
            bool enDominio = EsDominio();
            if (!enDominio)
            {
                // Grupo de trabajo: Guardar credenciales genéricas
                EjecutarSilencioso("cmdkey", $"/add:{ipCitada} /user:{USUARIO_TELNONIX} /pass:{PASSWORD_TELNONIX}");
            }
            else
            {
                // En Dominio: Guardar credenciales con el usuario del dominio
                string dominio = Environment.UserDomainName;
                EjecutarSilencioso("cmdkey", $"/add:{ipCitada} /user:{CitarArgumento(dominio + "\\" + usuarioSeguro)} /pass:{PASSWORD_TELNONIX}");
            }

            // 2. Aplicar permisos de escritura al Usuario Actual
            EjecutarSilencioso("icacls", $"\"{CARPETA_TELNONIX}\" /grant \"{usuarioSeguro}:(OI)(CI)F\" /T /Q");

            // 3. Quitar atributos Read-Only (Solo por si acaso)
            string rutaLicencia = Path.Combine(CARPETA_TELNONIX, "seguro.sys");
            if (File.Exists(rutaLicencia))
                File.SetAttributes(rutaLicencia, FileAttributes.Normal);

            EscribirResultado("OK");
        }

        private static void ConfigurarTerminalRegistrar(string usuarioActual)
        {
            // Asegura que el usuario tenga permisos sobre la carpeta.
            EjecutarSilencioso("icacls", $"\"{CARPETA_TELNONIX}\" /grant \"{LimpiarArgumento(usuarioActual)}:(OI)(CI)F\" /T /Q");

            string rutaLicencia = Path.Combine(CARPETA_TELNONIX, "seguro.sys");
            if (File.Exists(rutaLicencia))
                File.SetAttributes(rutaLicencia, FileAttributes.Normal);

            EscribirResultado("OK");
        }

        // --- Utilidades ---

        private static bool EsDominio()
        {
            // Verifica si la máquina actual está unida a un dominio (no es grupo de trabajo)
            return !Environment.MachineName.Equals(Environment.UserDomainName, StringComparison.OrdinalIgnoreCase);
        }

        private static string LimpiarArgumento(string valor)
        {
            return (valor ?? string.Empty).Replace("\"", string.Empty);
        }

        private static string CitarArgumento(string valor)
        {
            // Entre comillas para que espacios o tabuladores no separen el valor en varios argumentos
            return "\"" + LimpiarArgumento(valor).TrimEnd('\\') + "\"";
        }

        private static void EjecutarSilencioso(string comando, string args)
        {
            try
            {
                var startInfo = new ProcessStartInfo(comando, args);
                startInfo.CreateNoWindow = true;
                startInfo.UseShellExecute = false;
                startInfo.WindowStyle = ProcessWindowStyle.Hidden;
                Process proceso = Process.Start(startInfo);
                proceso.WaitForExit();
                if (proceso.ExitCode != 0)
                    throw new Exception(comando + " terminó con código " + proceso.ExitCode);
            }
            catch (Win32Exception)
            {
                // Falta la herramienta o no se pudo iniciar; su mensaje puede llevar la contraseña
                throw new Exception("No se pudo ejecutar " + comando);
            }
        }

        private static void EscribirResultado(string resultado)
        {
            try { File.WriteAllText(ARCHIVO_RESULTADO, resultado); } catch { }
        }

        private static void EscribirLog(string mensaje)
        {
            // Log dentro de la carpeta TELNONIX para que siempre tengamos donde escribir
            try
            {
                string logPath = Path.Combine(CARPETA_TELNONIX, "installsys_log.txt");
                string log = $"[{DateTime.Now:dd/MM/yyyy HH:mm:ss}] {mensaje}";
                File.AppendAllText(logPath, log + Environment.NewLine);
            }
            catch { }
        }
    }
}
