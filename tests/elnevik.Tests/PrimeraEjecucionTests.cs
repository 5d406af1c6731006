/*
 * Covers the first run without a license file. Principal.llamadaInicial must open frmPrincipal,
 * and that window's trial request must validate its fields and show the server's rejection without
 * writing a configuration file. Dialogs are answered by the function passed to Ventanas.Ejecutar,
 * which here also clears the window's private cerrar field through reflection.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace elnevik.Tests
{
    public class PrimeraEjecucionTests
    {
        /// <summary>
        /// frmPrincipal takes a fifth element, left null in these tests.
        /// </summary>
        private static readonly object[] objetos = { "EMPRESA", "CONTABILIDAD", Ventanas.LLAVE, 3, null };

        [Fact]
        public void SinArchivoDeLicenciaAbreLaPrimeraEjecucion()
        {
            var dialogos = Ventanas.Ejecutar(() => new Principal().llamadaInicial("EMPRESA", "CONTABILIDAD", 3), dialogo =>
            {
                //cerrarla sin terminar el programa
                typeof(frmPrincipal).GetField("cerrar", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialogo, false);
                // The dialog is answered with Cancel only after cerrar has been cleared.
                return DialogResult.Cancel;
            });

            // Exactly one dialog, the first-run window, and no license file afterwards.
            Assert.IsType<frmPrincipal>(Assert.Single(dialogos));
            Assert.False(new Configuracion().validarExisteArchivo());
        }

        [Fact]
        public void SolicitarPruebaMuestraElRechazoDelServidor()
        {
            var dialogos = Ventanas.Ejecutar(() =>
            {
                frmPrincipal ventana = new frmPrincipal(objetos);
                ventana.Show();
                Ventanas.LlenarCliente(ventana, "contacto@empresa.mx");
                Ventanas.Invocar(ventana, "btnSolicitarPrueba_Click", EventArgs.Empty);
                ventana.Dispose();
            });

            // Matches the ServidorLicencias reply to POST api/Apiserialprueba with
            // producto=CONTABILIDAD, shown in a frmError.
            Assert.Equal("CONTABILIDAD: no hay series de prueba disponibles.", Ventanas.Texto(Assert.IsType<frmError>(Assert.Single(dialogos))));
            Assert.False(new Configuracion().validarExisteArchivo());
        }

        [Fact]
        public void SolicitarPruebaValidaLosCampos()
        {
            string mensaje = null;
            var dialogos = Ventanas.Ejecutar(() =>
            {
                frmPrincipal ventana = new frmPrincipal(objetos);
                ventana.Show();
                // The first click with empty fields produces the warning that is this test's only
                // dialog.
                Ventanas.Invocar(ventana, "btnSolicitarPrueba_Click", EventArgs.Empty);
                Ventanas.LlenarCliente(ventana, "correo-sin-arroba");
                // With a malformed address the complaint goes to lblMensaje instead of a dialog,
                // so the dialog count stays at one.
                Ventanas.Invocar(ventana, "btnSolicitarPrueba_Click", EventArgs.Empty);
                mensaje = Ventanas.Control(ventana, "lblMensaje").Text;
                ventana.Dispose();
            });

            Assert.Equal("Uno o mas campos vacios", Ventanas.Texto(Assert.Single(dialogos)));
            Assert.Equal("Correo no valido", mensaje);
        }
    }
}
