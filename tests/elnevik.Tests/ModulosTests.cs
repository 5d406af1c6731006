/*
 * Checks Principal.setuser against the user limit stored as numUsuarios and the usuarios.json
 * register kept in the base directory. setuser returns 1 when the user is let in and 0 when the
 * limit is reached. The register is shared between Principal instances through the file, and
 * entries whose proceso belongs to an exited process no longer count. The test starts /bin/true,
 * so it needs a system where that program exists.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace elnevik.Tests
{
    public class ModulosTests
    {
        [Fact]
        public void CuentaLosUsuariosHastaElMaximoDeLaLicencia()
        {
            string usuarios = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "usuarios.json");
            // Starts from an empty register; File.Delete does nothing when the file is missing.
            File.Delete(usuarios);
            Configuracion configuracion = new Configuracion();
            configuracion.eliminarConfiguracion();
            configuracion.escribirValorPorLlaveJson("numUsuarios", "2", Ventanas.LLAVE_PRINCIPAL);
            Principal principal = new Principal();

            // With a limit of 2, ANA and LUIS fill it (LUIS through a second instance), so PEDRO
            // gets 0, while ANA, already registered, still gets 1.
            Assert.Equal(1, principal.setuser("ANA", "admin"));
            Assert.Equal(1, new Principal().setuser("LUIS", "captura"));
            Assert.Equal(0, principal.setuser("PEDRO", "captura"));
            Assert.Equal(1, principal.setuser("ANA", "admin"));

            //usuarios registrados por un proceso que ya termino
            Process terminado = Process.Start(new ProcessStartInfo("/bin/true") { UseShellExecute = false });
            terminado.WaitForExit();
            // Both entries carry the id of the exited process, so with the limit still 2 both new
            // users fit.
            File.WriteAllText(usuarios,
                "[{\"usuario\":\"ANA\",\"tipo\":\"admin\",\"proceso\":" + terminado.Id + "},{\"usuario\":\"LUIS\",\"tipo\":\"captura\",\"proceso\":" + terminado.Id + "}]");

            Assert.Equal(1, principal.setuser("PEDRO", "captura"));
            Assert.Equal(1, principal.setuser("MARIA", "captura"));
            File.Delete(usuarios);
            configuracion.eliminarConfiguracion();
        }
    }
}
