/*
 * Checks the encrypted configuracion.json store shared by Configuracion and Principal. Values
 * written with Ventanas.LLAVE_PRINCIPAL must be readable through Principal's own accessors, and a
 * missing file or key must read as an empty string. A later write to a key replaces the earlier
 * one, and guardarDatosActivacion must leave the serial, the user count and a datos value readable
 * with Ventanas.LLAVE. Each test deletes the file first and last, since it lives in the shared
 * base directory.
 */
using System;
using System.IO;
using Xunit;

namespace elnevik.Tests
{
    public class ConfiguracionTests
    {
        private readonly Configuracion configuracion = new Configuracion();
        /// <summary>
        /// Path of the file both classes use, read here only to check that its raw text hides the
        /// serial.
        /// </summary>
        private readonly string archivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "configuracion.json");

        [Fact]
        public void GuardaCifradoYPrincipalLeeConSuLlave()
        {
            // Created before the file exists, yet its later reads see the new values, so Principal
            // reads the file on each call rather than at construction.
            Principal principal = new Principal();
            configuracion.eliminarConfiguracion();
            // With no file, both readers return "" rather than failing.
            Assert.Equal("", principal.getserie());
            Assert.Equal("", principal.solicitarExpansiones());

            configuracion.escribirValorPorLlaveJson("Serie", "SERIE-VIEJA", Ventanas.LLAVE_PRINCIPAL);
            // Written twice; getserie below must give the second value, ABC-123-XYZ.
            configuracion.escribirValorPorLlaveJson("Serie", "ABC-123-XYZ", Ventanas.LLAVE_PRINCIPAL);
            // A file holding only Serie still gives "" for the missing expansiones key.
            Assert.Equal("", principal.solicitarExpansiones());
            configuracion.escribirValorPorLlaveJson("expansiones", "NOMINA,INVENTARIO", Ventanas.LLAVE_PRINCIPAL);

            Assert.Equal("ABC-123-XYZ", principal.getserie());
            Assert.Equal("NOMINA,INVENTARIO", principal.solicitarExpansiones());
            // The serial is only reachable through decryption, never as plain text in the file.
            Assert.DoesNotContain("ABC-123-XYZ", File.ReadAllText(archivo));

            configuracion.eliminarConfiguracion();
            Assert.False(configuracion.validarExisteArchivo());
        }

        [Fact]
        public void GuardarDatosActivacionDejaSerieYUsuarios()
        {
            configuracion.eliminarConfiguracion();

            // Only the second and third arguments are checked: 5 comes back from obtenerusuario
            // and SERIE-1 from obtenerSerie, while datos reads "1".
            configuracion.guardarDatosActivacion("30", "5", "SERIE-1", Ventanas.LLAVE);

            Assert.Equal("SERIE-1", configuracion.obtenerSerie(Ventanas.LLAVE));
            Assert.Equal("5", configuracion.obtenerusuario(Ventanas.LLAVE));
            Assert.Equal("1", configuracion.obtenerValorPorLlaveJson("datos", Ventanas.LLAVE));
            configuracion.eliminarConfiguracion();
        }
    }
}
