/*
 * Drives frmActivacion directly. Each test builds the window from the same argument array, calls
 * its private handlers by name through Ventanas.Invocar, and reads lblMensaje or the dialogs
 * collected by Ventanas.Ejecutar. Together they fix the attempt counter, how a failing serial
 * lookup is reported, how the server's rejection is shown on activation, and that closing the
 * internal activation from Principal returns to the caller.
 */
using System;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace elnevik.Tests
{
    public class ActivacionTests
    {
        /// <summary>
        /// Shared by every test in this class; the second element, CONTABILIDAD, reappears in the
        /// rejection text expected by ActivarMuestraElRechazoDelServidor.
        /// </summary>
        private static readonly object[] objetos = { "EMPRESA", "CONTABILIDAD", Ventanas.LLAVE, 3 };

        [Fact]
        public void BuscarSerieCuentaLosIntentos()
        {
            // Texts are copied out inside the action because the window is disposed before the
            // assertions run.
            var mensajes = new string[2];
            Ventanas.Ejecutar(() =>
            {
                frmActivacion ventana = new frmActivacion(objetos);
                ventana.Show();
                // Enter with the field still empty already spends an attempt, leaving 4. The
                // unknown serial below leaves 3, so every search counts whatever its outcome.
                Ventanas.Invocar(ventana, "tbNumeroSerie_KeyUp", new KeyEventArgs(Keys.Return));
                mensajes[0] = Ventanas.Control(ventana, "lblMensaje").Text;
                Ventanas.Control(ventana, "tbNumeroSerie").Text = "SERIE-INEXISTENTE";
                Ventanas.Invocar(ventana, "tbNumeroSerie_KeyUp", new KeyEventArgs(Keys.Return));
                mensajes[1] = Ventanas.Control(ventana, "lblMensaje").Text;
                ventana.Dispose();
            });

            Assert.Equal("Campo numero de serie vacio. Intentos restantes: 4", mensajes[0]);
            Assert.Equal("No se ha encontrado esta serie. Intentos restantes: 3", mensajes[1]);
        }

        [Fact]
        public void BuscarSerieConElServidorSinServicioNoRompeLaVentana()
        {
            string mensaje = null;
            // The listener returned by Ventanas.SinServicio for api/datos-serie/ is disposed at
            // the end of the using block, after the window has finished.
            using (HttpListener sinServicio = Ventanas.SinServicio("api/datos-serie/"))
            {
                Ventanas.Ejecutar(() =>
                {
                    frmActivacion ventana = new frmActivacion(objetos);
                    ventana.Show();
                    Ventanas.Control(ventana, "tbNumeroSerie").Text = "AAAA-1111";
                    Ventanas.Invocar(ventana, "tbNumeroSerie_KeyUp", new KeyEventArgs(Keys.Return));
                    mensaje = Ventanas.Control(ventana, "lblMensaje").Text;
                    ventana.Dispose();
                });
            }

            // A failing lookup is reported like a serial that does not exist and spends one
            // attempt of a fresh window, which again leaves 4.
            Assert.Equal("No se ha encontrado esta serie. Intentos restantes: 4", mensaje);
        }

        [Fact]
        public void ActivarMuestraElRechazoDelServidor()
        {
            var dialogos = Ventanas.Ejecutar(() =>
            {
                frmActivacion ventana = new frmActivacion(objetos);
                ventana.Show();
                Ventanas.LlenarCliente(ventana, "contacto@empresa.mx");
                Ventanas.Control(ventana, "tbNumeroSerie").Text = "AAAA-1111";
                Ventanas.Invocar(ventana, "btnActivar_Click", EventArgs.Empty);
                ventana.Dispose();
            });

            // Exactly one dialog is expected. Its text matches what ServidorLicencias answers to
            // POST api/Series with serie=AAAA-1111 and productoserie=CONTABILIDAD.
            Assert.Equal("La serie AAAA-1111 no es válida para CONTABILIDAD.", Ventanas.Texto(Assert.Single(dialogos)));
            // A rejected activation must not leave a configuration file behind.
            Assert.False(new Configuracion().validarExisteArchivo());
        }

        [Fact]
        public void CerrarLaActivacionInternaNoTerminaElPrograma()
        {
            bool regreso = false;
            var dialogos = Ventanas.Ejecutar(() =>
            {
                new Principal().activacion("EMPRESA", "CONTABILIDAD", 3);
                regreso = true;
            });

            //si el cierre terminara el programa, esta prueba no llegaria aqui
            Assert.True(regreso);
            // The only dialog opened is frmActivacionIterno, not the frmActivacion used by the
            // tests above.
            Assert.IsType<frmActivacionIterno>(Assert.Single(dialogos));
        }
    }
}
