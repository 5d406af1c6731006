/*
 * Exercises the start-up status checks. frmEstado is opened twice offline to show that each
 * offline start is counted in the persisted peticion value and that the start past the limit is
 * refused. frmEstadoInterno and Principal.verificarEstadoInterno are checked for the message shown
 * when the serial is missing on the server or the service fails, and for releasing the no-internet
 * notice.
 */
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace elnevik.Tests
{
    public class EstadoTests
    {
        [Fact]
        public void SinInternetCuentaLosIniciosYRechazaAlPasarElLimite()
        {
            var mensajes = new string[2];
            var peticiones = new string[2];
            Ventanas.Ejecutar(() =>
            {
                // Two starts on separate windows; the count must survive between them, so it is
                // kept in the configuration file rather than in the window.
                for (int inicio = 0; inicio < 2; inicio++)
                {
                    // With 1 as the last element, the first offline start is accepted (peticion 1,
                    // no message) and the second is refused (peticion 2).
                    frmEstado ventana = new frmEstado(new object[] { "EMPRESA", "CONTABILIDAD", Ventanas.LLAVE, 1 });
                    Ventanas.SinConexion(ventana);
                    ventana.Show();
                    Label mensaje = (Label)Ventanas.Control(ventana, "lblMensaje");
                    // A hidden label counts as no message, so only a visible rejection makes the
                    // first assertion fail.
                    mensajes[inicio] = mensaje.Visible ? mensaje.Text : "";
                    peticiones[inicio] = new Configuracion().obtenerValorPorLlaveJson("peticion", Ventanas.LLAVE);
                    ventana.Dispose();
                }
            });
            // Deleted before the assertions, so a failing assertion cannot leave the counter
            // behind for later tests.
            new Configuracion().eliminarConfiguracion();

            Assert.Equal(new[] { "1", "2" }, peticiones);
            Assert.Equal("", mensajes[0]);
            Assert.StartsWith("Se agotaron los inicios sin conexión a internet.", mensajes[1]);
        }

        [Fact]
        public void EstadoInternoDiceQueLaSerieNoEstaEnElServidor()
        {
            // ServidorLicencias answers GET api/Apiserialserie/ with Estatus 0, which the window
            // is expected to show as a serial not found.
            var dialogos = Ventanas.Ejecutar(() => new Principal().verificarEstadoInterno("EMPRESA", "CONTABILIDAD"));

            Form ventana = Assert.IsType<frmEstadoInterno>(Assert.Single(dialogos));
            Assert.Equal("No se encontró la serie en el servidor.", Ventanas.Control(ventana, "lblMensaje").Text);
        }

        [Fact]
        public void EstadoInternoSinInternetLiberaElAviso()
        {
            var dialogos = Ventanas.Ejecutar(() =>
            {
                // The argument order differs from frmEstado: key first, then company and product.
                frmEstadoInterno ventana = new frmEstadoInterno(new object[] { Ventanas.LLAVE, "EMPRESA", "CONTABILIDAD" });
                Ventanas.SinConexion(ventana);
                ventana.Show();
                ventana.Dispose();
            });

            // The single dialog is the no-internet form, and it must already be disposed once the
            // status window is.
            Assert.True(Assert.IsType<frmSininternet>(Assert.Single(dialogos)).IsDisposed);
        }

        [Fact]
        public void EstadoInternoConElServidorSinServicioNoTerminaElPrograma()
        {
            using (HttpListener sinServicio = Ventanas.SinServicio("api/Apiserialserie/"))
            {
                // A service failure must give the same message as a missing serial, and Ejecutar
                // must return instead of the process ending.
                var dialogos = Ventanas.Ejecutar(() => new Principal().verificarEstadoInterno("EMPRESA", "CONTABILIDAD"));

                Form ventana = Assert.IsType<frmEstadoInterno>(Assert.Single(dialogos));
                Assert.Equal("No se encontró la serie en el servidor.", Ventanas.Control(ventana, "lblMensaje").Text);
            }
        }
    }
}
